/*
 * Defines the recording-unit flagment values as static fields, built once in the static
 * constructor from the "RecordingUnits" code group. If reading that group or any of its values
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
    public class KIROKUKUBUN : AbstractStaticFlagment<KIROKUKUBUN, int>
    {
        /// <summary>
        /// 秒を示す
        /// </summary>
        public static KIROKUKUBUN SECOND;
        /// <summary>
        /// 時間を示す
        /// </summary>
        public static KIROKUKUBUN TIME;
        /// <summary>
        /// メートルを示す
        /// </summary>
        public static KIROKUKUBUN METERS;
        /// <summary>
        /// 得点
        /// </summary>
        public static KIROKUKUBUN SCORE;

        static KIROKUKUBUN()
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
                // first and all four fields are then reassigned, leaving none from the partial
                // run.
                clearMaps();
                SECOND = createVirtualInstance(1, true);
                TIME = createVirtualInstance(2);
                METERS = createVirtualInstance(3);
                SCORE = createVirtualInstance(4);
            }
        }

        private KIROKUKUBUN(string _AppId, string _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault) { }

        private static KIROKUKUBUN createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static KIROKUKUBUN createInstance(GenericCodeValue _value, Boolean _isDefault)
        {
            // Maps the code value's Id to the application id, Title to the view name and Code to
            // the database number.
            return new KIROKUKUBUN(_value.Id, _value.Title, _value.Code, _isDefault);
        }
        //【テーブル定義書で0が入ってたので予約語にならない様データベースに登録してある値以外でやっておく】
        private static KIROKUKUBUN createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static KIROKUKUBUN createVirtualInstance(int id, Boolean _isDefault)
        {
            // Both names are the fixed prefix followed by the id, e.g. 3 gives the prefix plus "3"
            // and database number 3.
            return new KIROKUKUBUN("テスト" + id, "テスト" + id, id, _isDefault);
        }
    }
}
