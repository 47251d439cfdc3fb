/*
 * Provides the three competition states as shared TAIKAIFLG instances, built once in the static
 * constructor from the CompetitionState code group; TBL_TAIKAI stores one of them in its TAIKAIFLG
 * column. NOT_OPEN is the default state. When the lookup throws, clearMaps runs and the fallback
 * numbers become NOT_OPEN 0, OPEN 1 and ALREADY_CLOSED 2, so this fallback starts at zero, unlike
 * the recording-unit flags.
 */
namespace MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment
{
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;

    /// <summary>
    /// 競技会開始終了スイッチフラグメンターです。
    /// </summary>
    public class TAIKAIFLG : AbstractStaticFlagment<TAIKAIFLG>
    {
        /// <summary>
        /// パブリック既定値生成のみ行います。
        /// </summary>
        static TAIKAIFLG()
        {
            try
            {
                // Any exception here, such as a null group or value surfacing when dereferenced,
                // falls through to the fallback set.
                GenericCodeGroup code = GenericCodeMap.GroupOf("CompetitionState");
                OPEN = createInstance(code.GetValue("Opened"));
                NOT_OPEN = createInstance(code.GetValue("NotOpen"), true);
                ALREADY_CLOSED = createInstance(code.GetValue("AlreadyClosed"));
            }
            catch (Exception)
            {
                clearMaps();
                OPEN = createVirtualInstance(1);
                // Zero goes to NOT_OPEN, the default, so this fallback gets AppId and ViewName
                // "テスト0".
                NOT_OPEN = createVirtualInstance(0, true);
                ALREADY_CLOSED = createVirtualInstance(2);
            }
        }

        /// <summary>
        /// 標準フラグメンターを初期化し、自身を初期化します。
        /// </summary>
        private TAIKAIFLG(
            string _AppId,
            string _ViewName,
            int _NumberOnDataBase,
            bool _isDefault
        )
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        {
        }

        private static TAIKAIFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static TAIKAIFLG createInstance(
            GenericCodeValue _value,
            bool _isDefault)
        {
            return new TAIKAIFLG(
                _value.Id,
                _value.Title,
                _value.Code,
                _isDefault
            );
        }

        private static TAIKAIFLG createVirtualInstance(
            int id)
        {
            return createVirtualInstance(id, false);
        }

        private static TAIKAIFLG createVirtualInstance(
            int id,
            bool _isDefault
        )
        {
            return new TAIKAIFLG(
                "テスト" + id,
                "テスト" + id,
                id,
                _isDefault
            );
        }

        /// <summary>
        /// 確定
        /// </summary>
        public static TAIKAIFLG OPEN;

        /// <summary>
        /// 未確定
        /// </summary>
        public static TAIKAIFLG NOT_OPEN;

        /// <summary>
        /// 終了確定
        /// </summary>
        public static TAIKAIFLG ALREADY_CLOSED;
    }
}
