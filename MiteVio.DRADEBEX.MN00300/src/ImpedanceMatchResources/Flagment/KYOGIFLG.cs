/*
 * Defines the event-state flagment values as static fields, built once in the static constructor
 * from the "EventState" code group, with one id, title and database code per field. If reading the
 * group or any of its values throws, all seven fields are rebuilt from fixed numbers instead, so
 * the type still initializes without the code map.
 */
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using System;

namespace MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment
{
    /// <summary>
    /// 各表記状態を示すフラグメント
    /// </summary>
    public class KYOGIFLG : AbstractStaticFlagment<KYOGIFLG, int>
    {
        /// <summary>
        /// 設定済を示す
        /// </summary>
        public static KYOGIFLG COMPLETED;
        /// <summary>
        /// 全設定済を示す
        /// </summary>
        public static KYOGIFLG COMPLETEDALL;
        /// <summary>
        /// 未設定を示す
        /// </summary>
        public static KYOGIFLG INCOMPLETE;
        /// <summary>
        /// 協議中を示す
        /// </summary>
        public static KYOGIFLG UNDERDISCUSSION;
        /// <summary>
        /// 編集中を示す
        /// </summary>
        public static KYOGIFLG NOWMODIFING;
        /// <summary>
        /// 準決勝を示す
        /// </summary>
        public static KYOGIFLG BEST8;
        /// <summary>
        /// 順位決定を示す
        /// </summary>
        public static KYOGIFLG ORDERED;

        static KYOGIFLG()
        {
            try
            {

                GenericCodeGroup codeGroup = GenericCodeMap.GroupOf("EventState");
                COMPLETED = createInstance(codeGroup.GetValue("Completed"));
                COMPLETEDALL = createInstance(codeGroup.GetValue("CompletedAll"));
                // INCOMPLETE is the only value flagged as default, both here and in the catch
                // branch.
                INCOMPLETE = createInstance(codeGroup.GetValue("Incomplete"), true);
                UNDERDISCUSSION = createInstance(codeGroup.GetValue("UnderDiscussion"));
                NOWMODIFING = createInstance(codeGroup.GetValue("NowModifing"));
                BEST8 = createInstance(codeGroup.GetValue("Best8"));
                ORDERED = createInstance(codeGroup.GetValue("Ordered"));
            }
            catch (Exception)
            {
                // clearMaps runs before rebuilding because an exception can occur after some
                // fields were created. The fixed numbers 1, 2, 6, 7, 9, 10 and 11 skip 3 to 5 and
                // 8, and ROLLCALLFLG uses the same numbers for its same-named states.
                clearMaps();
                COMPLETED = createVirtualInstance(1);
                COMPLETEDALL = createVirtualInstance(2);
                INCOMPLETE = createVirtualInstance(6, true);
                UNDERDISCUSSION = createVirtualInstance(7);
                NOWMODIFING = createVirtualInstance(9);
                BEST8 = createVirtualInstance(10);
                ORDERED = createVirtualInstance(11);
            }
        }

        private KYOGIFLG(string _AppId, string _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault) { }

        private static KYOGIFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static KYOGIFLG createInstance(GenericCodeValue _value, Boolean _isDefault)
        {
            // Id becomes the application id, Title the view name and Code the database number.
            return new KYOGIFLG(_value.Id, _value.Title, _value.Code, _isDefault);
        }
        //【テーブル定義書で0が入ってたので予約語にならない様データベースに登録してある値以外でやっておく】
        private static KYOGIFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static KYOGIFLG createVirtualInstance(int id, Boolean _isDefault)
        {
            // Both names are the fixed prefix followed by the id, e.g. 9 for NOWMODIFING.
            return new KYOGIFLG("テスト" + id, "テスト" + id, id, _isDefault);
        }

    }
}
