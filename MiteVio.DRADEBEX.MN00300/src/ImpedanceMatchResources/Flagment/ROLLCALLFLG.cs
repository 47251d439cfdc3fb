/*
 * Defines the roll-call state flagment values as static fields, built once in the static
 * constructor from the "RollCallState" code group. If reading the group or any value throws, all
 * four fields are rebuilt from fixed numbers instead, so the type still initializes without the
 * code map.
 */
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using System;

namespace MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment
{
    /// <summary>
    /// 各表記状態を示すフラグメント
    /// </summary>
    public class ROLLCALLFLG : AbstractStaticFlagment<ROLLCALLFLG, int>
    {
        /// <summary>
        /// 設定済を示す
        /// </summary>
        public static ROLLCALLFLG COMPLETED;
        /// <summary>
        /// 全設定済を示す
        /// </summary>
        public static ROLLCALLFLG COMPLETEDALL;
        /// <summary>
        /// 未設定を示す
        /// </summary>
        public static ROLLCALLFLG INCOMPLETE;
        /// <summary>
        /// 編集中を示す
        /// </summary>
        public static ROLLCALLFLG NOWMODIFING;

        static ROLLCALLFLG()
        {
            try
            {

                GenericCodeGroup codeGroup = GenericCodeMap.GroupOf("RollCallState");
                COMPLETED = createInstance(codeGroup.GetValue("Completed"));
                COMPLETEDALL = createInstance(codeGroup.GetValue("CompletedAll"));
                // INCOMPLETE is the only value flagged as default, both here and in the catch
                // branch.
                INCOMPLETE = createInstance(codeGroup.GetValue("Incomplete"), true);
                NOWMODIFING = createInstance(codeGroup.GetValue("NowModifing"));
            }
            catch (Exception)
            {
                // clearMaps runs before rebuilding because an exception can occur after some
                // fields were created. The numbers 1, 2, 6 and 9 match those KYOGIFLG gives its
                // same-named states.
                clearMaps();
                COMPLETED = createVirtualInstance(1);
                COMPLETEDALL = createVirtualInstance(2);
                INCOMPLETE = createVirtualInstance(6, true);
                NOWMODIFING = createVirtualInstance(9);
            }
        }

        private ROLLCALLFLG(string _AppId, string _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault) { }

        private static ROLLCALLFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static ROLLCALLFLG createInstance(GenericCodeValue _value, Boolean _isDefault)
        {
            // Id becomes the application id, Title the view name and Code the database number.
            return new ROLLCALLFLG(_value.Id, _value.Title, _value.Code, _isDefault);
        }
        //【テーブル定義書で0が入ってたので予約語にならない様データベースに登録してある値以外でやっておく】
        private static ROLLCALLFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static ROLLCALLFLG createVirtualInstance(int id, Boolean _isDefault)
        {
            // Both names are the fixed prefix followed by the id, e.g. 6 for INCOMPLETE.
            return new ROLLCALLFLG("テスト" + id, "テスト" + id, id, _isDefault);
        }

    }
}
