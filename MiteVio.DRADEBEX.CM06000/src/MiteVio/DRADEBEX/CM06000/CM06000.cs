/*
 * Dialog page that collects one numeric text value and passes it to the shared data of page
 * MN01000. Each time the page is entered (Transing), the box is emptied and focused. The value
 * leaves through the 登録 button or through Enter. Enter first lets FloatingPointTextBoxEX validate
 * and reformat the text, then reuses buttonToroku_Click. That handler runs a character and length
 * check, writes the text under the key Furyoku and sets DialogResult.OK; an empty box ends the
 * dialog with Cancel instead. Exceptions in every handler are only logged, never passed on.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;



namespace MiteVio.DRADEBEX.CM06000
{
    [PageDefinition(PageType.Dialog, "CM06000")]
    public partial class CM06000 : Form, IPage
    {
        // --------------------------------------------------------------------
        // IPageプロパティの実装
        // --------------------------------------------------------------------
        /// <summary>このページのページIDを取得します。</summary>
        public string PageId
        {
            get
            {
                // The same string appears in the PageDefinition attribute on the class; both
                // identify this dialog.
                return "CM06000";
            }
        }

        /// <summary>このページのページ名を取得します。</summary>
        public string PageName
        {
            get
            {
                return "風力入力";
            }
        }

        /// <summary>このページのコントロールを取得します。</summary>
        public Control Control
        {
            get
            {
                return this;
            }
        }


        // --------------------------------------------------------------------
        //
        // 処理
        //
        // --------------------------------------------------------------------

        // --------------------------------------------------------------------
        // ■ フォーム
        // --------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM06000()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ページが遷移した時に発生するイベントハンドラです。
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            switch (e.OccurredEvent)
            {
                case PageHostEvent.Transing:
                    // Resetting on every entry means text from an earlier visit is never shown
                    // again, and focusing plus selecting all lets the user type at once.
                    this.textBoxFuryoku.Text = "";
                    this.ActiveControl = this.textBoxFuryoku;
                    this.textBoxFuryoku.SelectAll();
                    break;
                case PageHostEvent.Backing:
                    break;
            }
        }

        /// <summary>
        /// 登録が押下された時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonToroku_Click(object sender, EventArgs e)
        {
            try
            {
                // InputValidation shows its own warning before returning false, so this branch
                // only has to keep the dialog open.
                if (!this.InputValidation())
                {
                    // None keeps the dialog open for correction.
                    this.DialogResult = DialogResult.None;
                }
                else
                {
                    // Empty text passes both checks, because the character loop has nothing to
                    // test and the length is 0, so it is handled here as a cancel and nothing is
                    // stored.
                    if (this.textBoxFuryoku.Text.Equals(""))
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                    else
                    {
                        // The text is stored as a string in the volatile area of MN01000's shared
                        // data, not as a number. After the Enter path it is the text box's
                        // reformatted form, for example "+1.3".
                        SharedData sd = PrimaryGears.GetSharedData("MN01000");
                        sd.Volatilly.SetValue("Furyoku", this.textBoxFuryoku.Text);
                        // Setting a result other than None closes the form when it is shown
                        // modally; textBoxFuryoku_KeyDown also reads this value to decide whether
                        // to close it itself.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is only logged and DialogResult is not changed here, so the Enter
                // path does not close the dialog.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 風力入力内容チェック
        /// </summary>
        /// <returns></returns>
        private bool InputValidation()
        {
            // 文字列判定
            if (!CharacterCheck(textBoxFuryoku.Text))
            {
                PrimaryGears.ShowWarning("CM06000_MSG02", "使用できない文字が含まれています");
                return false;
            }

            // バイト数
            if (!ByteCheck(textBoxFuryoku.Text))
            {
                PrimaryGears.ShowWarning("CM06000_MSG03", "桁数がオーバーしています");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 文字列判定メソッド
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool CharacterCheck(string str)
        {
            // Each character must be a digit, '.', '-' or '+'. Their position and count are not
            // checked here, so "1-2" passes. Example: "+12.5" returns true, while "12a" returns
            // false when the loop reaches 'a'.
            for (int i = 0; i < str.Length; i++)
            {
                if (Char.ToString(str[i]) == "1" ||
                    Char.ToString(str[i]) == "2" ||
                    Char.ToString(str[i]) == "3" ||
                    Char.ToString(str[i]) == "4" ||
                    Char.ToString(str[i]) == "5" ||
                    Char.ToString(str[i]) == "6" ||
                    Char.ToString(str[i]) == "7" ||
                    Char.ToString(str[i]) == "8" ||
                    Char.ToString(str[i]) == "9" ||
                    Char.ToString(str[i]) == "0" ||
                    Char.ToString(str[i]) == "." ||
                    Char.ToString(str[i]) == "-" ||
                    Char.ToString(str[i]) == "+")
                {
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// バイト数判定メソッド
        /// </summary>
        /// <returns></returns>
        private bool ByteCheck(string str)
        {
            // Counts characters, not bytes: at most 10, the same limit as the MaxLength set on
            // textBoxFuryoku in the designer.
            if (str.Length > 10)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// クリアボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing only empties the box; the dialog stays open and the shared data is not
                // touched.
                this.textBoxFuryoku.Clear();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 風力テキストボックスに規定値以外が入力された時に発生するイベントハンドラです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxFuryoku_InputError(object sender, EventArgs e)
        {
            try
            {
                // Raised by FloatingPointTextBoxEX after it has shown its warning; refocusing and
                // selecting the whole text lets the user retype the value straight away.
                this.textBoxFuryoku.Focus();
                this.textBoxFuryoku.SelectAll();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 風力テキストボックスでEnterキーが押されたときに発生するイベントハンドラです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxFuryoku_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so this handler sees keys pressed in any of its
                // controls; Keys.Enter and Keys.Return are the same key code.
                if ((e.KeyCode == Keys.Enter) ||
                    (e.KeyCode == Keys.Return))
                {
                    // Enter pressed while any other control is active is ignored by this handler.
                    if (this.ActiveControl.Equals(this.textBoxFuryoku))
                    {
                        // An empty box ends the dialog with Cancel, the same rule
                        // buttonToroku_Click applies to empty text.
                        if (string.IsNullOrEmpty(this.textBoxFuryoku.Text))
                        {
                            this.DialogResult = DialogResult.Cancel;
                            this.Close();
                        }

                        // TryAssertion validates and reformats the text, so "1.23" becomes "+1.3".
                        // It also marks the text as checked, so the lost-focus event that follows
                        // does not validate it a second time. It returns false when the text is
                        // invalid or the box does not have focus.
                        if (this.textBoxFuryoku.TryAssertion())
                        {
                            // buttonToroku_Click sets OK only when it stored the value, so a
                            // failure inside it is detected below and the dialog stays open.
                            this.buttonToroku_Click(this, new EventArgs());
                            if (this.DialogResult == DialogResult.OK)
                            {
                                this.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 風力入力ページでキー入力が行われた時に発生するハンドラです.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CM06000_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enterキーが押された場合には、KEYPRESSは継続させない
                if (e.KeyChar == '\r')
                {
                    // With KeyPreview the form receives the KeyPress before the text box. Marking
                    // '\r' handled keeps the Enter character out of the box, since the KeyDown
                    // handler already acts on Enter.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }
    }
}
