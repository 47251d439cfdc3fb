/*
 * An integer text box. OnKeyPress drops characters other than digits (and ASCII letters in the
 * HalfWidthAlphabetKeyNumpad mode). The text is checked with int.TryParse on focus loss or
 * TryAssertion, and a failure warns through PrimaryGears.ShowWarning. Unlike the decimal box, it
 * raises no event and never rewrites the text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
    /// <summary>
    /// 整数値の入力を行うTextBoxです。数字以外のキー入力を受け付けず、
    /// 適切な値を検出できなかった場合は警告ダイアログを出力するとともに、値を0として返します。
    /// HalfWidthAlphabetKeyNumpad（Both）では半角英字も受け付けます。
    /// </summary>
    public class NumeralTextBox : TextBox
    {
        /// <summary>
        /// Defaults to Numeral; only HalfWidthAlphabetKeyNumpad changes behaviour here, and any
        /// other value acts like Numeral.
        /// </summary>
        private KeyInputMode keyInputMode = KeyInputMode.Numeral;

        /// <summary>TryAssertion で検査した後のフォーカス喪失では再検査しません。</summary>
        private bool alreadyChecked = false;

        public NumeralTextBox()
            : base()
        {
            this.ImeMode = ImeMode.Disable;
        }

        /// <summary>キー入力モードを取得・設定します。</summary>
        [Browsable(true)]
        public KeyInputMode KeyInputMode
        {
            get { return keyInputMode; }
            set { keyInputMode = value; }
        }

        /// <summary>入力した値を整数値として返します。値が正しくない場合は0を返します。</summary>
        [Browsable(false)]
        public int Value
        {
            get
            {
                int value;
                // Text beyond int's range, such as "99999999999", also fails int.TryParse and
                // reads as 0.
                return int.TryParse(this.Text, out value) ? value : 0;
            }
        }

        private bool AcceptsAlphabet
        {
            get { return keyInputMode == KeyInputMode.HalfWidthAlphabetKeyNumpad; }
        }

        /// <summary>入力された値に対しバリデーションを行います。値が不正な場合は警告ダイアログを表示します。</summary>
        private bool Validate()
        {
            // In the letter mode any text counts as valid, since a value with letters could never
            // parse.
            if (string.IsNullOrEmpty(this.Text) || AcceptsAlphabet) return true;

            int value;
            // Keys are filtered, but pasted text or a value above 2147483647 can still reach here
            // and fail.
            if (!int.TryParse(this.Text, out value))
            {
                PrimaryGears.ShowWarning("CRCTRL_MSG02", "有効な整数の値を入力して下さい。");
                return false;
            }
            return true;
        }

        /// <summary>不正な値が入力されていないかをチェックします。</summary>
        public bool TryAssertion()
        {
            if (this.Focused)
            {
                this.alreadyChecked = true;
            }
            return this.Validate();
        }

        /// <summary>TextBoxからフォーカスが外れた時に数値のチェックを行います。</summary>
        protected override void OnLostFocus(EventArgs e)
        {
            if (!(this.alreadyChecked))
            {
                this.Validate();
            }
            else
            {
                this.alreadyChecked = false;
            }
            base.OnLostFocus(e);
        }

        /// <summary>数字（と許される英字）以外のキー入力を取り消します。</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c))
            {
                bool digit = c >= '0' && c <= '9';
                // Only ASCII letters count; full-width letters and signs are refused, so a
                // negative number cannot be typed.
                bool alphabet = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
                if (!digit && !(AcceptsAlphabet && alphabet))
                {
                    e.Handled = true;
                }
            }
            base.OnKeyPress(e);
        }
    }
}
