/*
 * Implements a modal child page that edits one condition record. On ShowPage it loads the values
 * from the host's shared data into the pickers, combo boxes and text boxes. On OK it validates
 * them, writes them into the shared data of MN01100 and closes with DialogResult.OK. A READONLY
 * flag switches between an editable layout with OK and Cancel and a view-only layout, where
 * read-only text boxes cover the date, time and combo controls and button1 closes the dialog.
 * Enter moves focus between inputs, and validation stops at the first failing field with a single
 * warning.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets;


namespace MiteVio.DRADEBEX.CM03300
{
    [PageDefinition(PageType.ChildForm, "CM03300")]
    public partial class CM03300 : Form, IPage
    {
        /// <summary>検索条件を示すデータベースキー値。</summary>
        private int recordID;
        /// <summary>
        /// Read from the TAIKAI key on ShowPage and written back unchanged as Taikai on OK, just as
        /// recordID is written back as Id.
        /// </summary>
        private int taikaiNo;
        /// <summary>
        /// Set on each ShowPage. When it is true, CM03300_KeyDown ignores Enter, so focus stays on
        /// button1.
        /// </summary>
        private bool _IsReadOnly = false;

        #region IPageメンバの実装

        /// <summary>このページのページIDを取得します。</summary>
        public string PageId
        {
            get { return "CM03300"; }
        }

        /// <summary>このページのページ名を取得します。</summary>
        public string PageName
        {
            get { return "コンディション編集"; }
        }

        /// <summary>このページの実装であるコントロールを取得します。</summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>他のページから何らかのイベントが発生したことを通知します。</summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only ShowPage does work. Shutdown is accepted and ignored.
            switch (e.OccurredEvent)
            {
                //イベントの発生源がホスト要求の場合
                case PageHostEvent.ShowPage:

                    // データベースキー値を取得
                    recordID = Convert.ToInt32(e.SharedData.Volatilly["ID"]);
                    // Convert.ToInt32 gives 0 when a key holds null, so a missing ID or TAIKAI
                    // becomes 0 rather than throwing.
                    taikaiNo = Convert.ToInt32(e.SharedData.Volatilly["TAIKAI"]);
                    //検索条件の初期表示
                    // The date and time are parsed as the .NET picker's Text does (Mono's reads
                    // only its own pattern), so a stored yyyy/MM/dd date and MN01100's "9:00" read back.
                    this.dateTimePickerCondition.Value = DateTime.Parse(e.SharedData.Volatilly["HIDUKE"] as string);
                    // DateTime.Parse throws when HIDUKE or JIKOKU is null or unparseable, so the
                    // opening page must supply both. The time picker keeps only the time part for
                    // display, e.g. "9:00" shows as 09:00 under HH:mm.
                    this.timeUpDownCondition.Value = DateTime.Parse(e.SharedData.Volatilly["JIKOKU"] as string);
                    // The combo boxes are DropDownList, so assigning Text only selects an entry
                    // when the same string is among the configured items.
                    this.comboBoxTenki.Text = e.SharedData.Volatilly["TENKI"] as string;
                    this.textBoxKion.Text = e.SharedData.Volatilly["KION"] as string;
                    this.comboBoxFuko.Text = e.SharedData.Volatilly["FUKO"] as string;
                    this.textBoxFusoku.Text = e.SharedData.Volatilly["FUSOKU"] as string;
                    this.textBoxSitudo.Text = e.SharedData.Volatilly["SITUDO"] as string;
                    this.textBoxWbgt.Text = e.SharedData.Volatilly["WBGT"] as string;
                    this.textBoxKiatu.Text = e.SharedData.Volatilly["KIATU"] as string;
                    this.textBoxBasyo.Text = e.SharedData.Volatilly["BASYO"] as string;
                    // Runs after the pickers and combos are filled, so each mirror box shows the
                    // control's formatted text, e.g. the time as HH:mm, rather than the raw shared
                    // value.
                    this.textBoxReadOnly1.Text = this.dateTimePickerCondition.Text;
                    this.textBoxReadOnly2.Text = this.timeUpDownCondition.Text;
                    this.textBoxReadOnly3.Text = this.comboBoxTenki.Text;
                    this.textBoxReadOnly4.Text = this.comboBoxFuko.Text;

                    // ReadOnly状態を画面に反映する
                    if (e.SharedData.Volatilly["READONLY"] != null)
                    {
                        // Any non-null value goes through Convert.ToBoolean. A missing key leaves
                        // the form editable.
                        _IsReadOnly = Convert.ToBoolean(e.SharedData.Volatilly["READONLY"]);
                    }
                    else
                    {
                        _IsReadOnly = false;
                    }
                    // Must run before focus is chosen, because it decides which of button1 and the
                    // editable controls are visible.
                    ChangeEnabled(this.Controls, _IsReadOnly);

                    if (_IsReadOnly == true)
                    {
                        // In read-only mode button1 is the only visible button, so Enter or Space
                        // closes the dialog at once with its Cancel result.
                        this.ActiveControl = this.button1;
                    }
                    else
                    {
                        this.ActiveControl = this.dateTimePickerCondition;
                    }

                    // The pressure field is shown first and then hidden again when the Kiatu print
                    // setting is 0 or negative, so the setting alone decides its visibility on
                    // every ShowPage.
                    textBoxKiatu.Visible = true;
                    lblKiatsu.Visible = true;
                    lblKiatsu_Tani.Visible = true;

                    int pKiatu = Convert.ToInt32(PrimaryGears.PrintSettings["Print"]["Kiatu"].Value);
                    if(pKiatu <= 0)
                    {
                        lblKiatsu.Visible = false;
                        lblKiatsu_Tani.Visible = false;
                        textBoxKiatu.Visible = false;
                    }

                    break;

                // 制御スレッド停止時.
                case PageHostEvent.Shutdown:

                    break;
            }


        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM03300()
        {
            // Each combo list comes from one comma-separated setting in the Condition section,
            // e.g. "a,b,c" gives three items. Empty entries such as a trailing comma are kept as
            // blank items.
            InitializeComponent();

            // 天気
            this.comboBoxTenki.Items.AddRange(
                PrimaryGears.MissionSettings.GetValue("Condition", "Weather").Split(
                new char[] { ',' }));

            // 風向
            this.comboBoxFuko.Items.AddRange(
                PrimaryGears.MissionSettings.GetValue("Condition", "WindDirection").Split(
                new char[] { ',' }));

        }

        /// <summary>
        /// 共有データに送信する
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            
            //入力チェック
            if (!InputValidation())
            {
                // Resetting to None keeps the dialog open after a failed check.
                this.DialogResult = DialogResult.None;
                // Returning before anything is written leaves the shared data unchanged when
                // validation fails.
                return;
            }

            // Hiduke and the other keys are written in mixed case to MN01100's shared data, not to
            // the upper-case keys this page read on ShowPage.
            SharedData GamenData = PrimaryGears.GetSharedData("MN01100");
            // Stored as yyyy/MM/dd, the form the condition readers parse (the picker's text
            // follows the culture, e.g. 12/13/2026 under Mono).
            GamenData.Volatilly.SetValue("Hiduke", dateTimePickerCondition.Value.ToString("yyyy/MM/dd"));
            // Stored as the picker's HH:mm text, e.g. "09:05". Only the date is reformatted with a
            // fixed pattern.
            GamenData.Volatilly.SetValue("Jikoku", timeUpDownCondition.Text);
            GamenData.Volatilly.SetValue("Tenki", comboBoxTenki.Text);
            GamenData.Volatilly.SetValue("Kion", textBoxKion.Text);
            GamenData.Volatilly.SetValue("Fuko", comboBoxFuko.Text);
            GamenData.Volatilly.SetValue("Fusoku", textBoxFusoku.Text);
            GamenData.Volatilly.SetValue("Situdo", textBoxSitudo.Text);
            GamenData.Volatilly.SetValue("Wbgt", textBoxWbgt.Text);
            GamenData.Volatilly.SetValue("Kiatu", textBoxKiatu.Text);
            GamenData.Volatilly.SetValue("Basyo", textBoxBasyo.Text);
            // Id and Taikai pass the keys from ShowPage back out, so MN01100 can tell which record
            // was edited.
            GamenData.Volatilly.SetValue("Id", recordID);
            GamenData.Volatilly.SetValue("Taikai", taikaiNo);
            // Set last, after every value is stored. A modal form closes as soon as DialogResult
            // is set to anything but None.
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// コンディション編集画面にてEnterキーでフォーカスを移動する
        /// </summary>
        private void CM03300_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // 参照の場合はそのまま
                if (_IsReadOnly == true)
                {
                    return;
                }

                // KeyPreview is on, so this runs for keys pressed in any child control. The next
                // control follows TabIndex order, with tabStopOnly false because every input has
                // TabStop turned off, and focus wraps around from the last control to the first.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    // 次のコントロールへフォーカスを移動する
                    this.SelectNextControl(this.ActiveControl, true, false, true, true);
                    // Selecting the existing text lets the next keystroke replace it instead of
                    // appending to it.
                    if (this.ActiveControl is TextBox)
                    {
                        (this.ActiveControl as TextBox).SelectAll();
                    }
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// コンディション編集画面にてフォームの状態を制御する
        /// </summary>
        private void CM03300_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Marking Enter as handled keeps the character from reaching the focused control,
                // since CM03300_KeyDown has already moved focus.
                if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Return)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// コンディション編集画面にてフォーム上のコントロールの使用可不可を切り分ける
        /// </summary>
        private void ChangeEnabled(Control.ControlCollection target, bool isReadOnly)
        {
            foreach (Control item in target)
            {
                if (item is Panel)
                {
                    // The two button panels are identified by Name and only have their visibility
                    // switched. Their buttons' Enabled state is never changed, so each panel's
                    // buttons work whenever the panel is shown.
                    if (item.Name.Equals("panelOKAndCancel"))
                    {
                        item.Visible = !isReadOnly;
                    }
                    else if (item.Name.Equals("panelOKOnly"))
                    {
                        item.Visible = isReadOnly;
                    }
                    else
                    {
                        // Recursion covers any other panel, so controls nested inside it get the
                        // same read-only treatment.
                        ChangeEnabled((item as Panel).Controls, isReadOnly); // 再帰呼び出し
                    }
                }
                else if (item is Button || item is CheckBox || item is RadioButton)
                {
                    item.Enabled = !isReadOnly;
                }
                else if (item is TextBox)
                {
                    (item as TextBox).ReadOnly = isReadOnly;
                }
                else if (item is ComboBox)
                {
                    // Combo boxes are hidden rather than disabled. textBoxReadOnly3 and
                    // textBoxReadOnly4 sit at the same positions and show the selected text
                    // instead.
                    item.Visible = !isReadOnly;
                }
                // Checked separately from the type branches, so the mirror text boxes are first
                // set read-only as TextBoxes and then shown only in read-only mode. They come
                // before the pickers in Controls, so they are drawn on top of them.
                if (item.Name.StartsWith("textBoxReadOnly"))
                {
                    item.Visible = isReadOnly;
                }
            }
        }


        /// <summary>
        /// 入力値のチェックを行う
        /// </summary>
        /// <remarks>
        /// 以下の項目による単項目チェックを行う
        /// 項目のチェック、項目毎のバイト数制限
        /// </remarks>
        private bool InputValidation()
        {
            // Checks run in a fixed order, first every field's characters and then every field's
            // length, and stop at the first failure. Blank numeric fields pass both checks.
            if (dateTimePickerCondition.Text.Equals(string.Empty))
            {
                //日付が入力されていません
                PrimaryGears.ShowWarning("CM03300_MSG01", "日付が入力されていません");
                return false;
            }
            if (timeUpDownCondition.Text.Equals(string.Empty))
            {
                //時刻が入力されていません
                PrimaryGears.ShowWarning("CM03300_MSG02", "時刻が入力されていません");
                return false;
            }

            //項目のチェック
            if (!CharacterCheck(textBoxKion.Text))
            {
                //気温に使用できない文字が含まれています
                PrimaryGears.ShowWarning("CM03300_MSG03", "気温に使用できない文字が含まれています");
                return false;
            }

            if (!CharacterCheck(textBoxFusoku.Text))
            {
                //風速に使用できない文字が含まれています
                PrimaryGears.ShowWarning("CM03300_MSG04", "風速に使用できない文字が含まれています");
                return false;
            }

            if (!CharacterCheck(textBoxSitudo.Text))
            {
                //湿度に使用できない文字が含まれています
                PrimaryGears.ShowWarning("CM03300_MSG05", "湿度に使用できない文字が含まれています");
                return false;
            }

            if (!CharacterCheck(textBoxWbgt.Text))
            {
                //暑さ指数(WBGT)に使用できない文字が含まれています
                PrimaryGears.ShowWarning("CM03300_MSG11", "暑さ指数(WBGT)に使用できない文字が含まれています");
                return false;
            }

            // Runs even when the pressure field is hidden, so a value loaded into it on ShowPage
            // must still pass.
            if (!CharacterCheck(textBoxKiatu.Text))
            {
                //気圧に使用できない文字が含まれています
                PrimaryGears.ShowWarning("CM03300_MSG06", "気圧に使用できない文字が含まれています");
                return false;
            }

            //バイト数チェック
            if (!ByteCheck(textBoxKion.Text))
            {
                //気温の桁数がオーバーしています
                PrimaryGears.ShowWarning("CM03300_MSG07", "気温の桁数がオーバーしています");
                return false;
            }

            // For example, Fusoku "123456789012" has 12 characters and fails here, after every
            // character check has already passed.
            if (!ByteCheck(textBoxFusoku.Text))
            {
                //風速の桁数がオーバーしています
                PrimaryGears.ShowWarning("CM03300_MSG08", "風速の桁数がオーバーしています");
                return false;
            }

            if (!ByteCheck(textBoxSitudo.Text))
            {
                //湿度の桁数がオーバーしています
                PrimaryGears.ShowWarning("CM03300_MSG09", "湿度の桁数がオーバーしています");
                return false;
            }
            if (!ByteCheck(textBoxWbgt.Text))
            {
                //暑さ指数(WBGT)の桁数がオーバーしています
                PrimaryGears.ShowWarning("CM03300_MSG11", "暑さ指数(WBGT)の桁数がオーバーしています");
                return false;
            }

            if (!ByteCheck(textBoxKiatu.Text))
            {
                //気圧の桁数がオーバーしています
                PrimaryGears.ShowWarning("CM03300_MSG10", "気圧の桁数がオーバーしています");
                return false;
            }

            // Returns true only after all five numeric fields have passed both checks.
            return true;
        }

        /// <summary>
        ///文字列を数字、.,-のチェックを行う。
        /// </summary>

        private bool CharacterCheck(string str)
        {
            // Each character is tested on its own, so the result does not show whether the text
            // parses as a number. For example, "-1.5" passes and "1,5" fails on the comma.
            for (int i = 0; i < str.Length; i++)
            {

                char c = str[i];
                // Only ASCII digits, '.', '-' and '+' are allowed, so full-width digits fail. The
                // numeric boxes disable the IME, which keeps full-width input out.
                if (c == '1' || c == '2' || c == '3' || c == '4' || c == '5' || c == '6' || c == '7' || c == '8' || c == '9' || c == '0' || c == '.' || c == '-' || c == '+')
                {
                    continue;
                }
                else
                {
                    return false;
                }
            }
            // An empty string skips the loop and passes.
            return true;
        }

        /// <summary>
        ///文字列上限桁数のバイト数のチェックを行う。
        /// </summary>

        private bool ByteCheck(string str)
        {

            // Compares the number of UTF-16 characters with 10. For example, "12.5" (4) passes and
            // "12345678901" (11) fails.
            if (str.Length <= 10)
            {
                return true;
            }
            else
            {
                return false;
            }


        }



    }
}
