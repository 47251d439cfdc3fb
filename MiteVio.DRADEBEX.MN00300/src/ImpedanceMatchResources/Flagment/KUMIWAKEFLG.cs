/*
 * Defines four flagment values as static fields, built once in the static constructor from the
 * same "RecordingUnits" group and keys that KIROKUKUBUN reads. If reading that group or any value
 * throws, all four fields are rebuilt from fixed numbers instead, so the type still initializes
 * without the code map.
 */
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using System;

namespace MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment
{
    /// <summary>
    /// 記録単位を示すフラグメント
    /// </summary>
    public class KUMIWAKEFLG : AbstractStaticFlagment<KUMIWAKEFLG, int>
    {
        /// <summary>
        /// 秒を示す
        /// </summary>
        public static KUMIWAKEFLG SECOND;
        /// <summary>
        /// 時間を示す
        /// </summary>
        public static KUMIWAKEFLG TIME;
        /// <summary>
        /// メートルを示す
        /// </summary>
        public static KUMIWAKEFLG METERS;
        /// <summary>
        /// 得点
        /// </summary>
        public static KUMIWAKEFLG SCORE;

        static KUMIWAKEFLG()
        {
            try
            {
                GenericCodeGroup codeGroup = GenericCodeMap.GroupOf("RecordingUnits");
                // SECOND is the only value built with the default flag, in both branches.
                SECOND = createInstance(codeGroup.GetValue("Seconds"), true);
                TIME = createInstance(codeGroup.GetValue("Time"));
                METERS = createInstance(codeGroup.GetValue("Meters"));
                SCORE = createInstance(codeGroup.GetValue("Score"));
            }
            catch (Exception)
            {
                // An exception may come after some fields were already built, so clearMaps runs
                // first and every field is then reassigned with numbers 1 to 4, leaving none from
                // the partial run.
                clearMaps();
                SECOND = createVirtualInstance(1, true);
                TIME = createVirtualInstance(2);
                METERS = createVirtualInstance(3);
                SCORE = createVirtualInstance(4);
            }
        }

        private KUMIWAKEFLG(string _AppId, string _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault) { }

        private static KUMIWAKEFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static KUMIWAKEFLG createInstance(GenericCodeValue _value, Boolean _isDefault)
        {
            // Maps the code value's Id to the application id, Title to the view name and Code to
            // the database number.
            return new KUMIWAKEFLG(_value.Id, _value.Title, _value.Code, _isDefault);
        }
        //【テーブル定義書で0が入ってたので予約語にならない様データベースに登録してある値以外でやっておく】
        private static KUMIWAKEFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static KUMIWAKEFLG createVirtualInstance(int id, Boolean _isDefault)
        {
            // Both names are the fixed prefix followed by the id, e.g. 2 gives the prefix plus "2"
            // and database number 2.
            return new KUMIWAKEFLG("テスト" + id, "テスト" + id, id, _isDefault);
        }
    }
}
