/*
 * Lists the input modes that the custom text boxes read. Several names alias one value, so they
 * compare equal, and a switch can use only one name per value.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
    /// <summary>
    /// 入力欄が受け付けるキー入力の種類です。画面ごとに別の名前で呼ばれるため、同じ値に複数の名前があります。
    /// </summary>
    public enum KeyInputMode
    {
        /// <summary>通常の入力。値はフォーカスが外れた時に検査します。</summary>
        Ordinary = 0,
        Default = Ordinary,
        Normal = Ordinary,
        Basic = Ordinary,

        /// <summary>キーストロークごとに値を検査します。</summary>
        StrokeMustCheck = 1,

        /// <summary>数字のみを受け付けます。</summary>
        Numeral = 2,
        Number = Numeral,
        NumberOnly = Numeral,
        Numeric = Numeral,
        Integer = Numeral,

        /// <summary>数字と半角英字（テンキー含む）を受け付けます。</summary>
        HalfWidthAlphabetKeyNumpad = 3,
        Both = HalfWidthAlphabetKeyNumpad,
    }
}
