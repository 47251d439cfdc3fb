/*
 * TextBox that checks its text as a signed decimal number and rewrites valid input into a
 * one-decimal form. The check runs in Validate, reached through TryAssertion while the box has
 * focus or through OnLostFocus; after a TryAssertion, the alreadyChecked flag makes the next
 * lost-focus event skip it once. On invalid text InnerValidation shows a warning and raises
 * InputError, so the hosting form can refocus the box. In Ordinary mode the text is checked and
 * reformatted; in StrokeMustCheck mode it is only checked, on each printable key press.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

namespace MiteVio.DRADEBEX.CM06000
{
    /// <summary>
    /// 小数値の入力を行うTextBoxです。適切な値を検出できなかった場合に
    /// 警告ダイアログを出力するとともに、値を0として返します。
    /// 
    /// 正しく値を取得することができるのは有効なドメイン内の値です。
    /// 先頭に-,+あるいは何もつかないものとします。
    /// ドメインに含まれる文字列は小数点のみです。
    /// </summary>
    public sealed class FloatingPointTextBoxEX : TextBox
    {
        /// <summary>キー入力モードを取得・設定します。</summary>
        private KeyInputMode keyInputMode;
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
                try
                {
                    string input;

                    // Text[0] throws on empty text, and the catch turns that into 0.0. A leading
                    // '+' is removed before conversion and a '-' is kept.
                    switch (this.Text[0])
                    {
                        case '+':
                            input = this.Text.Substring(1, this.Text.Length - 1);
                            break;
                        case '-':
                            input = this.Text;
                            break;
                        default:
                            input = this.Text;
                            break;
                    }

                    return Convert.ToDouble(input);
                }
                catch
                {
                    return 0.0;
                }
            }
        }

        /// <summary>正しくない値が入力された時に発生するイベントです。</summary>
        private EventHandler inputErrorHandler;
        [Browsable(true)]
        public event EventHandler InputError
        {
            add { inputErrorHandler += value; }
            remove { inputErrorHandler -= value; }
        }

        /// <summary>TextBox以外を押した場合に、検査中のフラグを管理する。通常の場合にはFalseとなります。</summary>
        private bool alreadyChecked = false;

        /// <summary>フォームデザイナで配置したFloatingPointTextBoxEXのクラスを新しく生成します。</summary>
        public FloatingPointTextBoxEX()
            : base()
        {
            // Starts outside the Tab order.
            this.TabStop = false;
        }

        /// <summary>入力エラーの発生を通知するイベントを発生させます。</summary>
        private void RaiseInputErrorEvent()
        {
            if (inputErrorHandler != null)
            {
                inputErrorHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>入力された値に対しバリデーションを行います。値が不正な場合は警告ダイアログを表示します。</summary>
        private bool InnerValidation(out double value)
        {
            // An optional sign, then digits with at most one '.' that must have digits on both
            // sides. "12", "-1.5" and "+0.25" match; "1.", ".5" and "1.2.3" do not.
            // double.TryParse must also accept the text.
            Regex regexp = new Regex(@"^[+-]?(([0-9]+\.?[0-9]+)|[0-9]+)$");
            Match result = regexp.Match(Text);
            if ((!result.Success) ||
                (result.Value.Length != Text.Length) ||
                (!double.TryParse(Text, out value)))
            {
                PrimaryGears.ShowWarning("CRCTRL_MSG01",
                    "有効な整数、あるいは小数の値を入力して下さい。" + "\r\n" +
                    "なお、入力が可能であるのは先頭の符号（+/-）、数値、一つの小数点のみです。");

                RaiseInputErrorEvent();
                value = 0.0;
                return false;
            }

            return true;
        }

        /// <summary>入力された値を小数1桁までで切り上げ正規化します。</summary>
        protected bool Validate()
        {
            bool success = false;

            // Non-empty text is checked only in Ordinary mode. In any other mode non-empty text
            // makes Validate return false without checking or reformatting, and empty text is
            // always accepted.
            if (!(string.IsNullOrEmpty(this.Text)) 
                && this.keyInputMode == KeyInputMode.Ordinary)
            {
                double value;
                success = InnerValidation(out value);
                if (success)
                {
                    int index = this.Text.IndexOf('.');
                    if (index != -1)
                    {
                        int len = this.Text.Length - (index + 1);
                        // Two or more decimal places are rounded up to one. "1.23" gives
                        // ceiling(12.3) / 10 = 1.3. "-1.25" gives ceiling(-12.5) / 10 = -1.2,
                        // because ceiling moves toward positive infinity.
                        if (len >= 2)
                        {
                            value = Math.Ceiling(value * 10.0) / 10.0;
                        }
                    }

                    // Positive values get an explicit '+' and every value is written with one
                    // decimal: "5" becomes "+5.0", "0" becomes "0.0", and "-0.5" stays "-0.5".
                    this.Text = string.Format(
                        "{0}{1:F1}",
                        (value > 0.0 ? "+" : string.Empty),
                        value);
                }
            }
            else if (string.IsNullOrEmpty(this.Text))
            {
                success = true;
            }
            return success;
        }

        /// <summary>TextBoxがフォーカスを持っている時、不正な値が入力されていないかをチェックします。</summary>
        public bool TryAssertion()
        {
            bool success = false;

            // Without focus nothing is checked and false is returned, so the caller treats the
            // input as not accepted.
            if (this.Focused)
            {
                // Set before Validate so that the next lost-focus event skips the check just made
                // here.
                this.alreadyChecked = true;
                success = this.Validate();
            }

            return success;
        }

        /// <summary>TextBoxからフォーカスが外れた時に数値のチェックを行います。</summary>
        protected override void OnLostFocus(EventArgs e)
        {
            // alreadyChecked suppresses exactly one lost-focus check after TryAssertion and is
            // reset on that event.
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

        /// <summary>キーストローク入力で不正な文字が入力されていないかをチェックします。</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Every printable key press checks the whole current Text, so a warning can appear
            // while the user is still typing. The key itself is not blocked, and control keys such
            // as Backspace are exempt.
            if (this.keyInputMode == KeyInputMode.StrokeMustCheck
                && !char.IsControl(e.KeyChar))
            {
                double value;
                this.InnerValidation(out value);
            }

            base.OnKeyPress(e);
        }
    }
}
