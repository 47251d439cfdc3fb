/*
 * Builds the SYUMOKUKUBUN instances SECOND, TIME, METERS and SCORE once, in the static
 * constructor. They come from the same RecordingUnits group and keys that KUMIWAKEFLG reads, so
 * both types carry values from identical code entries yet remain distinct types. SECOND is the
 * default. A failure anywhere in the lookup clears the maps and switches every field to fallback
 * instances numbered 1 to 4.
 */
namespace MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment
{
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;

    /// <summary>
    /// 種目区分のフラグメンターです。
    /// </summary>
    public class SYUMOKUKUBUN : AbstractStaticFlagment<SYUMOKUKUBUN>
    {
        /// <summary>
        /// パブリック既定値生成のみ行います。
        /// </summary>
        static SYUMOKUKUBUN()
        {
            try
            {
                // A static constructor runs once, before the first access to any static member, so
                // this lookup, and the fallback if it throws, happens only once per application
                // domain.
                GenericCodeGroup code = GenericCodeMap.GroupOf("RecordingUnits");
                SECOND = createInstance(code.GetValue("Seconds"), true);
                TIME = createInstance(code.GetValue("Time"));
                METERS = createInstance(code.GetValue("Meters"));
                SCORE = createInstance(code.GetValue("Score"));
            }
            catch (Exception)
            {
                // Reached on any exception from the lookup. The maps are cleared before the fields
                // below are reassigned, so no field keeps an instance built before the failure.
                clearMaps();
                SECOND = createVirtualInstance(1, true);
                TIME = createVirtualInstance(2);
                METERS = createVirtualInstance(3);
                SCORE = createVirtualInstance(4);
            }
        }

        /// <summary>
        /// 標準フラグメンターを初期化し、自身を初期化します。
        /// </summary>
        private SYUMOKUKUBUN(
            string _AppId,
            string _ViewName,
            int _NumberOnDataBase,
            bool _isDefault
        )
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        {
        }

        private static SYUMOKUKUBUN createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static SYUMOKUKUBUN createInstance(
            GenericCodeValue _value,
            bool _isDefault)
        {
            // Maps Id to AppId, Title to ViewName and Code to the database number. _isDefault is
            // true only for SECOND.
            return new SYUMOKUKUBUN(
                _value.Id,
                _value.Title,
                _value.Code,
                _isDefault
            );
        }

        private static SYUMOKUKUBUN createVirtualInstance(
            int id)
        {
            return createVirtualInstance(id, false);
        }

        private static SYUMOKUKUBUN createVirtualInstance(
            int id,
            bool _isDefault
        )
        {
            return new SYUMOKUKUBUN(
                "テスト" + id,
                "テスト" + id,
                id,
                _isDefault
            );
        }


        /// <summary>
        /// 秒
        /// </summary>
        public static SYUMOKUKUBUN SECOND;

        /// <summary>
        /// タイム
        /// </summary>
        public static SYUMOKUKUBUN TIME;

        /// <summary>
        /// メートル
        /// </summary>
        public static SYUMOKUKUBUN METERS;

        /// <summary>
        /// 得点
        /// </summary>
        public static SYUMOKUKUBUN SCORE;
    }
}
