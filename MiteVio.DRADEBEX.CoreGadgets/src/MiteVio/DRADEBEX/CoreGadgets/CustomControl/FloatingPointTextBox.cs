/*
 * A text box for signed decimal values. Key presses are filtered to digits, signs and the point,
 * and the full text is checked and rewritten with one decimal place when focus leaves or when
 * TryAssertion is called. A failed check shows a warning through PrimaryGears.ShowWarning and
 * raises InputError. TryAssertion called while the box has focus sets a flag, so the LostFocus
 * that follows does not check and warn a second time.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
    /// <summary>
    /// 小数値（風速など）の入力を行うTextBoxです。適切な値を検出できなかった場合に
    /// 警告ダイアログを出力するとともに、InputError を発生させます。
    /// 先頭に-,+あるいは何もつかない数値と、一つの小数点のみを受け付けます。
    /// 正しい値は小数1桁までで切り上げ、正の値には "+" を付けて表示します（"1.25" は "+1.3"）。
    /// StrokeMustCheck ではキーストロークごとに検査します。
    /// </summary>
    public class FloatingPointTextBox : TextBox
    {
        private KeyInputMode keyInputMode = KeyInputMode.Ordinary;
        private EventHandler inputErrorHandler;
        /// <summary>
        /// Set by TryAssertion while the box has focus and cleared by the next OnLostFocus, which
        /// then skips its own check.
        /// </summary>
        private bool alreadyChecked = false;

        public FloatingPointTextBox()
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

        /// <summary>入力した値を小数値として返します。値が正しくない場合は0.0を返します。</summary>
        [Browsable(false)]
        public double Value
        {
            get
            {
                double value;
                return double.TryParse(this.Text, out value) ? value : 0.0;
            }
        }

        /// <summary>正しくない値が入力された時に発生するイベントです。</summary>
        [Browsable(true)]
        public event EventHandler InputError
        {
            add { inputErrorHandler += value; }
            remove { inputErrorHandler -= value; }
        }

        private void RaiseInputErrorEvent()
        {
            if (inputErrorHandler != null)
            {
                inputErrorHandler(this, EventArgs.Empty);
            }
        }

        private bool InnerValidation(string text, out double value)
        {
            // Takes an optional sign followed either by digits alone or by digits, an optional
            // point and at least one more digit; "12", "-1.5" and "+10" pass, while ".5" and "5."
            // fail.
            Regex regexp = new Regex(@"^[+-]?(([0-9]+\.?[0-9]+)|[0-9]+)$");
            if (!regexp.IsMatch(text) || !double.TryParse(text, out value))
            {
                // Every failure warns and raises InputError before returning, including the
                // per-keystroke checks made from OnKeyPress.
                PrimaryGears.ShowWarning("CRCTRL_MSG01",
                    "有効な整数、あるいは小数の値を入力して下さい。" + "\r\n" +
                    "なお、入力が可能であるのは先頭の符号（+/-）、数値、一つの小数点のみです。");
                RaiseInputErrorEvent();
                value = 0.0;
                return false;
            }
            return true;
        }

        /// <summary>入力された値を検査し、小数1桁までで切り上げ正規化します。空欄は正しい値です。</summary>
        private bool Validate()
        {
            if (string.IsNullOrEmpty(this.Text)) return true;

            double value;
            if (!InnerValidation(this.Text, out value)) return false;

            // Rounding up is applied only when two or more digits follow the point; with one or no
            // digits the value is only reformatted.
            int index = this.Text.IndexOf('.');
            if (index != -1 && this.Text.Length - (index + 1) >= 2)
            {
                // Math.Ceiling rounds toward positive infinity, so 1.25 becomes 1.3 but -1.25
                // becomes -1.2.
                value = Math.Ceiling(value * 10.0) / 10.0;
            }
            // Positive values get a leading "+" and F1 always shows one decimal, so "3" becomes
            // "+3.0", "-2" becomes "-2.0" and "0" becomes "0.0".
            this.Text = string.Format("{0}{1:F1}", (value > 0.0 ? "+" : string.Empty), value);
            return true;
        }

        /// <summary>不正な値が入力されていないかをチェックします。false は不正な値です。</summary>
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
            // The result is not used, so focus still leaves and a failing text stays as typed
            // after the warning.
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

        /// <summary>数値・符号・小数点以外のキー入力を取り消し、StrokeMustCheck では入力後の値を検査します。</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as Backspace always pass through unchecked.
            char c = e.KeyChar;
            if (!char.IsControl(c))
            {
                if (!((c >= '0' && c <= '9') || c == '+' || c == '-' || c == '.'))
                {
                    e.Handled = true;
                }
                else if (this.keyInputMode == KeyInputMode.StrokeMustCheck)
                {
                    // Builds the text as it would be after the key replaces the current selection,
                    // so the check sees the result and not the key alone.
                    string next = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, c.ToString());
                    double value;
                    // Partial entries that cannot be valid yet, such as a lone sign or a text
                    // ending in a point like "1.", are let through so typing can continue; any
                    // other failing text is refused after the warning.
                    if (next != "+" && next != "-" && !next.EndsWith(".") && !this.InnerValidation(next, out value))
                    {
                        e.Handled = true;
                    }
                }
            }
            base.OnKeyPress(e);
        }
    }
}
