/*
 * Builds the three competition states as static instances of this type. The static constructor
 * reads each one from a code group and passes its id, title and code through the private factories
 * to the base constructor. If anything in that path throws, clearMaps is called and all three
 * fields are rebuilt from the fixed numbers 1, 0 and 2 instead.
 */
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using System;

namespace MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment
{
    /// <summary>
    /// 大会状態を示すフラグメント
    /// </summary>
    public class TAIKAIFLG : AbstractStaticFlagment<TAIKAIFLG, int>
    {
        /// <summary>
        /// 開催済を示す
        /// </summary>
        public static TAIKAIFLG OPEN;
        /// <summary>
        /// 未開催を示す
        /// </summary>
        public static TAIKAIFLG NOT_OPEN;
        /// <summary>
        /// 閉会済を示す
        /// </summary>
        public static TAIKAIFLG ALREADY_CLOSED;

        /// <summary>
        /// Loads the "CompetitionState" group; NOT_OPEN is the default in both paths.
        /// </summary>
        static TAIKAIFLG()
        {
            try
            {

                // A failure in any of these four lines, such as a missing key, sends control to
                // the catch, which reassigns all three fields.
                GenericCodeGroup codeGroup = GenericCodeMap.GroupOf("CompetitionState");
                OPEN = createInstance(codeGroup.GetValue("Opened"));
                NOT_OPEN = createInstance(codeGroup.GetValue("NotOpen"), true);
                ALREADY_CLOSED = createInstance(codeGroup.GetValue("AlreadyClosed"));
            }
            catch (Exception)
            {
                clearMaps();
                OPEN = createVirtualInstance(1);
                // NOT_OPEN falls back to 0, unlike the other flag classes, which avoid 0 in their
                // fallbacks.
                NOT_OPEN = createVirtualInstance(0, true);
                ALREADY_CLOSED = createVirtualInstance(2);
            }
        }

        private TAIKAIFLG(string _AppId, string _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault) { }

        private static TAIKAIFLG createInstance(GenericCodeValue _value)
        {
            // The one-argument overloads pass false, so NOT_OPEN, created through the two-argument
            // calls, is the only default.
            return createInstance(_value, false);
        }

        private static TAIKAIFLG createInstance(GenericCodeValue _value, Boolean _isDefault)
        {
            return new TAIKAIFLG(_value.Id, _value.Title, _value.Code, _isDefault);
        }
        //【テーブル定義書で0が入ってたので予約語にならない様データベースに登録してある値以外でやっておく】
        private static TAIKAIFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static TAIKAIFLG createVirtualInstance(int id, Boolean _isDefault)
        {
            // For example, id 2 gives "テスト2" as both the app id and the label, with 2 as the
            // stored number.
            return new TAIKAIFLG("テスト" + id, "テスト" + id, id, _isDefault);
        }
    }
}
