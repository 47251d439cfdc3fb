namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
    /// <summary>
    /// 数値入力欄の文字列を検査する拡張メソッドです。
    /// </summary>
    public static class NumeralExtensions
    {
        /// <summary>
        /// 文字列が整数（NumeralTextBox が受け付ける値）かどうかを返します。空文字列と null は false です。
        /// </summary>
        public static bool IsNumeric(this string text)
        {
            int value;
            return !string.IsNullOrEmpty(text) && int.TryParse(text, out value);
        }
    }
}
