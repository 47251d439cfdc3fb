namespace MiteVio.DRADEBEX.CoreGadgets.ParameterMap
{
    /// <summary>
    /// 画面で共通に使う定数です。
    /// </summary>
    public static class CommonParameterMap
    {
        /// <summary>1分の秒数</summary>
        public const int SECONDS_PER_MINUTE = 60;
    }
}
