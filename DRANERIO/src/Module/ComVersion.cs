namespace DRANERIO.DRANERIO.Module
{
    /// <summary>
    /// The version dialog shows these at load, replacing the placeholder texts set in its designer.
    /// </summary>
    class ComVersion
    {
        /// <summary>
        /// アプリケーション名
        /// </summary>
        public static readonly string CNST_APPLICATION_NAME = "SYVORIA-スマートフォン向けHTML出力アプリケーション";

        /// <summary>
        /// バージョン
        /// </summary>
        public static readonly string CNST_VERSION = "1.0.4.2";

        /// <summary>
        /// 著作権表記
        /// </summary>
        public static readonly string CNST_COPYRIGHT = "(C) Sample Sports Corporation";
    }
}
