namespace MiteVio.DRADEBEX.CoreGadgets.ApplicationFramework
{
    /// <summary>
    /// 入力値の確認に使う値です。
    /// </summary>
    public static class InputChecker
    {
        /// <summary>値が無い(NULL)ことを表す記録の値(データアクセスの単位が NULL に入れる値)です。</summary>
        public const decimal Missing = decimal.MinValue;
    }
}
