/*
 * Defines four record-unit values as static instances, created in the static constructor from a
 * code group read through GenericCodeMap, with SECOND marked as the default. If reading the group
 * or building any instance throws, the maps are cleared and four placeholder instances with
 * numbers 1 to 4 are registered instead, again with SECOND as the default.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment
{
    /// <summary>
    /// 記録区分
    /// </summary>
    public class KIROKUKUBUN : AbstractStaticFlagment<KIROKUKUBUN>
    {
        /// <summary>
        /// 秒
        /// </summary>
        public static KIROKUKUBUN SECOND;

        /// <summary>
        /// 時間
        /// </summary>
        public static KIROKUKUBUN TIME;

        /// <summary>
        /// メートル
        /// </summary>
        public static KIROKUKUBUN METERS;

        /// <summary>
        /// 得点
        /// </summary>
        public static KIROKUKUBUN SCORE;

        /// <summary>
        /// 静的初期化
        /// </summary>
        static KIROKUKUBUN()
        {
            try
            {
                GenericCodeGroup codeMap =
                    GenericCodeMap.GroupOf(
                        "RecordingUnits"
                    );

                // Each GenericCodeValue supplies id, title and code. A code or id repeated between
                // entries makes the base constructor's map insertion throw, which sends control to
                // the fallback.
                SECOND = createInstance(codeMap.GetValue("Seconds"), true);
                TIME = createInstance(codeMap.GetValue("Time"));
                METERS = createInstance(codeMap.GetValue("Meters"));
                SCORE = createInstance(codeMap.GetValue("Score"));
            }
            catch (Exception)
            {
                // Without clearing, entries registered before the failure would stay next to the
                // placeholders and could clash with their numbers or ids, which would throw again
                // inside the catch.
                clearMaps();
                SECOND = createVirtualInstance(1, true);
                TIME = createVirtualInstance(2);
                METERS = createVirtualInstance(3);
                SCORE = createVirtualInstance(4);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_AppId"></param>
        /// <param name="_ViewName"></param>
        /// <param name="_NumberOnDataBase"></param>
        /// <param name="_isDefault"></param>
        private KIROKUKUBUN(String _AppId, String _ViewName, int _NumberOnDataBase, bool _isDefault) :
            base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        {

        }

        private static KIROKUKUBUN createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static KIROKUKUBUN createInstance(GenericCodeValue _value, bool _isDefault)
        {
            return new KIROKUKUBUN(
                _value.Id,
                _value.Title,
                _value.Code,
                _isDefault
            );
        }

        private static KIROKUKUBUN createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static KIROKUKUBUN createVirtualInstance(int id, bool _isDefault)
        {
            // Id and view name are the same text, the fixed prefix followed by the number, so
            // number 3 gives that prefix followed by 3 for both.
            return new KIROKUKUBUN(
                "テスト" + id,
                "テスト" + id,
                id,
                _isDefault
            );
        }
    }
}
