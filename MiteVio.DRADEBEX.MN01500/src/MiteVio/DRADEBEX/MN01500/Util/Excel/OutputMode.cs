namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{
    /// <summary>
    /// The ResultData default and most constructors use Details unless a mode is passed.
    /// </summary>
    public enum OutputMode
    {
        /// <summary>
        /// 詳細フォーマット
        /// </summary>
        Details = 0,
        /// <summary>
        /// 簡易フォーマット
        /// </summary>
        Simplicity = 1,
    }
}
