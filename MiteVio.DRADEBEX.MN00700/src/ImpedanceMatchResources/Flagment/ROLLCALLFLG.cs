/*
 * Defines four roll-call states as static instances built in the static constructor from a code
 * group read through GenericCodeMap, with INCOMPLETE as the default. On any exception the maps are
 * cleared and placeholders with database numbers 1, 2, 6 and 9 are registered instead, again with
 * INCOMPLETE as the default.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment
{
    /// <summary>
    /// 出欠アイコンタイプ
    /// </summary>
    public class ROLLCALLFLG : AbstractStaticFlagment<ROLLCALLFLG>
    {

        /// <summary>
        /// 出席
        /// </summary>
        public static ROLLCALLFLG COMPLETED;
        /// <summary>
        /// 全選手出席
        /// </summary>
        public static ROLLCALLFLG COMPLETEDALL;

        /// <summary>
        /// 未入力
        /// </summary>
        public static ROLLCALLFLG INCOMPLETE;

        /// <summary>
        /// 修正中
        /// </summary>
        public static ROLLCALLFLG NOWMODIFING;

        /// <summary>
        /// 静的初期化
        /// </summary>
        static ROLLCALLFLG()
        {
            try
            {
                GenericCodeGroup codeMap =
                    GenericCodeMap.GroupOf(
                        "RollCallState"
                    );

                COMPLETED = createInstance(codeMap.GetValue("Completed"));
                COMPLETEDALL = createInstance(codeMap.GetValue("CompletedAll"));
                // The default flag goes to the third entry here, unlike the record-unit type,
                // where the first entry is the default.
                INCOMPLETE = createInstance(codeMap.GetValue("Incomplete"), true);
                NOWMODIFING = createInstance(codeMap.GetValue("NowModifing"));
            }
            catch (Exception e)
            {
                // Anything registered before the exception must go first; otherwise a placeholder
                // could repeat an existing number or id and make Dictionary.Add throw inside the
                // catch.
                clearMaps();
                COMPLETED = createVirtualInstance(1);
                COMPLETEDALL = createVirtualInstance(2);
                // The placeholder numbers are not consecutive. In fallback mode valueOfDB(6)
                // returns INCOMPLETE, while valueOfDB(3) throws ArgumentOutOfRangeException.
                INCOMPLETE = createVirtualInstance(6, true);
                NOWMODIFING = createVirtualInstance(9);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_AppId"></param>
        /// <param name="_ViewName"></param>
        /// <param name="_NumberOnDataBase"></param>
        /// <param name="_isDefault"></param>
        private ROLLCALLFLG(String _AppId, String _ViewName, int _NumberOnDataBase, bool _isDefault) :
            base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        {

        }

        private static ROLLCALLFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static ROLLCALLFLG createInstance(GenericCodeValue _value, bool _isDefault)
        {
            return new ROLLCALLFLG(
                _value.Id,
                _value.Title,
                _value.Code,
                _isDefault
            );
        }

        private static ROLLCALLFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static ROLLCALLFLG createVirtualInstance(int id, bool _isDefault)
        {
            // Both text values are the prefix followed by the number, so each placeholder's id and
            // view name are identical.
            return new ROLLCALLFLG(
                "テスト" + id,
                "テスト" + id,
                id,
                _isDefault
            );
        }
    }
}
