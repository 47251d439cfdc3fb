/*
 * Builds its own controls in code and edits one historical record in a modal dialog. On entry,
 * OnPageChanged binds the competition list for the current meet and the comment master list. It
 * then restores the passed selections, record value, measurement mode and text fields, and empties
 * the incoming store. The record value and mode are kept in fields and displayed through
 * ShowKiroku, which reruns whenever the competition, the mode or the value changes.
 * buttonKiroku_Click hands the value to CM01000 for editing. buttonOK_Click writes everything back
 * into the stored SharedData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM01100
{
    /// <summary>
    /// 歴代記録編集（ダイアログ）
    /// 出荷物に無かったため、呼び出し元 MN00400（歴代記録タブの新規・修正）が渡す値と受け取る値
    /// （KYOGINO、COMMENTNO、KIROKU、INPUT_MODE、HIDUKE、SYOZOKUTIMEI、SYOZOKUMEI、SENSYUMEI、SABU_LIST→SABUNO）
    /// から書いた最も簡単な形。競技は競技会の競技一覧（SQL_SEL0203）、コメントはコメントマスタ（SQL_SEL0117）
    /// から選び、記録は記録入力ダイアログ CM01000 で入れる。部門（SABUNO）は渡されたものをそのまま戻し、
    /// ラップ（LAP_LIST）と混成の記録（KONSEI_LIST）は編集しない（戻さないので、修正では登録済みのものが残る）。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM01100")]
    public class CM01100 : Form, IPage
    {
        /// <summary>
        /// These controls are created and positioned in InitializeComponent; the parallel arrays
        /// there pair each label with its input by index.
        /// </summary>
        private Label labelKyogi;
        private Label labelComment;
        private Label labelKiroku;
        private Label labelHiduke;
        private Label labelSensyu;
        private Label labelSyozoku;
        private Label labelSyozokuti;
        private Label labelSokutei;
        private ComboBox comboBoxKyogi;
        private ComboBox comboBoxComment;
        private TextBox textBoxKiroku;
        private Button buttonKiroku;
        private TextBox textBoxHiduke;
        private TextBox textBoxSensyu;
        private TextBox textBoxSyozoku;
        private TextBox textBoxSyozokuti;
        private ComboBox comboBoxSokutei;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Holds the SharedData received on entry; buttonOK_Click writes results back into this
        /// same object after it has been cleared.
        /// </summary>
        private SharedData sharedData;
        /// <summary>
        /// Holds the raw record value as passed in or as returned by CM01000. It is converted to
        /// decimal only for display, and null shows as blank.
        /// </summary>
        private object kiroku;
        /// <summary>
        /// Holds the measurement-division code, always reset to the Auto or Manual code by the mode
        /// combo handler.
        /// </summary>
        private int sokutei;
        /// <summary>
        /// Holds the first element of SABU_LIST, or null when no array was passed, and is returned
        /// unchanged as SABUNO.
        /// </summary>
        private object sabuno;

        /// <summary>
        /// No data is bound here. The lists are loaded on each entry, so the competition list
        /// follows CompetitionBundler.Current at that time.
        /// </summary>
        public CM01100()
        {
            InitializeComponent();
        }

        #region IPage メンバ

        public string PageId
        {
            get { return "CM01100"; }
        }

        public string PageName
        {
            get { return "歴代記録編集"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            if (e.OccurredEvent != PageHostEvent.Entered)
            {
                return;
            }

            // The reference is kept because OK writes to this same store after the Clear at the
            // end of this method.
            this.sharedData = e.SharedData;
            SQL_SEL0203Parameters param = new SQL_SEL0203Parameters();
            param.TAIKAINO = CompetitionBundler.Current.Number;
            // Binding the data source can raise SelectedIndexChanged and so ShowKiroku. The value
            // itself is read from KIROKUTANI's source row, KIROKUKUBUN, when shown.
            this.comboBoxKyogi.DataSource = CompetitionManagement.ExecuteSQL_SEL0203(param).Items;
            this.comboBoxKyogi.DisplayMember = "KYOGIMEI";
            this.comboBoxKyogi.ValueMember = "KYOGINO";
            this.comboBoxComment.DataSource = MasterMaintenance.ExecuteSQL_SEL0117().Items;
            this.comboBoxComment.DisplayMember = "COMMENTMEI";
            this.comboBoxComment.ValueMember = "COMMENTNO";

            // 修正（MODE 1）では選択行の値が入っている。新規では何も無い
            this.comboBoxKyogi.SelectedIndex = -1;
            // SelectedValue is set only when a value was passed, so a new entry keeps both combos
            // unselected.
            if (e.SharedData.Volatilly["KYOGINO"] != null)
            {
                this.comboBoxKyogi.SelectedValue = e.SharedData.Volatilly["KYOGINO"];
            }
            this.comboBoxComment.SelectedIndex = -1;
            if (e.SharedData.Volatilly["COMMENTNO"] != null)
            {
                this.comboBoxComment.SelectedValue = e.SharedData.Volatilly["COMMENTNO"];
            }
            this.kiroku = e.SharedData.Volatilly["KIROKU"];
            this.sokutei = Convert.ToInt32(e.SharedData.Volatilly["INPUT_MODE"]);
            // 測定区分は CM02900 と同じく 電気 (0)・手動 (1) から選ぶ。新規は電気
            this.comboBoxSokutei.SelectedIndex = this.sokutei == GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual").Code ? 1 : 0;
            // Assigning an unchanged SelectedIndex raises no event, so the handler is called
            // directly. It rewrites sokutei from the index, turning any INPUT_MODE other than the
            // Manual code into the Auto code.
            this.comboBoxSokutei_SelectedIndexChanged(this.comboBoxSokutei, EventArgs.Empty);
            // Anything that is not an object array, including a missing key, leaves sabuno null.
            object[] sabuList = e.SharedData.Volatilly["SABU_LIST"] as object[];
            this.sabuno = sabuList != null ? sabuList[0] : null;
            this.textBoxHiduke.Text = Convert.ToString(e.SharedData.Volatilly["HIDUKE"]);
            this.textBoxSensyu.Text = Convert.ToString(e.SharedData.Volatilly["SENSYUMEI"]);
            this.textBoxSyozoku.Text = Convert.ToString(e.SharedData.Volatilly["SYOZOKUMEI"]);
            this.textBoxSyozokuti.Text = Convert.ToString(e.SharedData.Volatilly["SYOZOKUTIMEI"]);
            this.ShowKiroku();

            // 共有データはホストが消さないので、読んだ値が次の新規に残らないよう消す
            e.SharedData.Volatilly.Clear();
        }

        #endregion

        /// <summary>
        /// 記録を選択中の競技の記録区分で表示する
        /// </summary>
        private void ShowKiroku()
        {
            SQL_SEL0203Unit kyogi = this.comboBoxKyogi.SelectedItem as SQL_SEL0203Unit;
            // Shows blank when there is no value or no selected competition. Otherwise it formats
            // the value by the competition's KIROKUKUBUN and the current mode.
            this.textBoxKiroku.Text = this.kiroku == null || kyogi == null ? string.Empty : new EventRecord(Convert.ToDecimal(this.kiroku)).ToString(kyogi.KIROKUKUBUN, this.sokutei);
        }

        private void comboBoxKyogi_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowKiroku();
        }

        private void comboBoxSokutei_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 maps to the Manual code and every other index to Auto. The display refreshes
            // so the value is reformatted for the new mode.
            this.sokutei = GenericCodeMap.GroupOf("MeasurementDivision").GetValue(this.comboBoxSokutei.SelectedIndex == 1 ? "Manual" : "Auto").Code;
            this.ShowKiroku();
        }

        /// <summary>
        /// 記録：記録入力ダイアログ CM01000 で記録を入れる
        /// </summary>
        private void buttonKiroku_Click(object sender, EventArgs e)
        {
            SQL_SEL0203Unit kyogi = this.comboBoxKyogi.SelectedItem as SQL_SEL0203Unit;
            // Without a competition there is no record unit to pass, so the button does nothing.
            if (kyogi == null)
            {
                return;
            }

            SharedData cm01000 = PrimaryGears.GetSharedData("CM01000");
            cm01000.Volatilly.SetValue("KIROKUTANI", kyogi.KIROKUKUBUN);
            cm01000.Volatilly.SetValue("KIROKU", this.kiroku);
            cm01000.Volatilly.SetValue("SOKUTEI", this.sokutei);
            // CM01000's store is fetched again after the dialog returns, and the value and mode
            // are read from it only on OK. The mode combo is not moved to match.
            if (DialogResult.OK == PrimaryGears.ShowDialog("CM01000"))
            {
                cm01000 = PrimaryGears.GetSharedData("CM01000");
                this.kiroku = cm01000.Volatilly["KIROKU"];
                this.sokutei = Convert.ToInt32(cm01000.Volatilly["SOKUTEI"]);
                this.ShowKiroku();
            }
        }

        /// <summary>
        /// OK：入力を呼び出し元へ戻す
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Nothing is validated here; unselected combos pass back whatever SelectedValue
            // returns for no selection.
            this.sharedData.Volatilly.SetValue("KYOGINO", this.comboBoxKyogi.SelectedValue);
            this.sharedData.Volatilly.SetValue("SABUNO", this.sabuno);
            this.sharedData.Volatilly.SetValue("COMMENTNO", this.comboBoxComment.SelectedValue);
            this.sharedData.Volatilly.SetValue("KIROKU", this.kiroku);
            this.sharedData.Volatilly.SetValue("INPUT_MODE", this.sokutei);
            this.sharedData.Volatilly.SetValue("HIDUKE", this.textBoxHiduke.Text);
            this.sharedData.Volatilly.SetValue("SENSYUMEI", this.textBoxSensyu.Text);
            this.sharedData.Volatilly.SetValue("SYOZOKUMEI", this.textBoxSyozoku.Text);
            this.sharedData.Volatilly.SetValue("SYOZOKUTIMEI", this.textBoxSyozokuti.Text);
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The incoming store was already emptied on entry, so after Cancel the caller finds
            // none of the values it passed in.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Lays out eight rows from four index-matched arrays 34 pixels apart. For row 2 (記録), the
        /// label is at y 87 and the input at y 82. The record box is narrowed to 184, ending at x
        /// 284, so buttonKiroku fits at (292, 82) on the same row. The record box is read-only
        /// because its value changes only through CM01000.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelKyogi = new Label();
            this.labelComment = new Label();
            this.labelKiroku = new Label();
            this.labelHiduke = new Label();
            this.labelSensyu = new Label();
            this.labelSyozoku = new Label();
            this.labelSyozokuti = new Label();
            this.labelSokutei = new Label();
            this.comboBoxKyogi = new ComboBox();
            this.comboBoxComment = new ComboBox();
            this.textBoxKiroku = new TextBox();
            this.buttonKiroku = new Button();
            this.textBoxHiduke = new TextBox();
            this.textBoxSensyu = new TextBox();
            this.textBoxSyozoku = new TextBox();
            this.textBoxSyozokuti = new TextBox();
            this.comboBoxSokutei = new ComboBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            Label[] labels = { this.labelKyogi, this.labelComment, this.labelKiroku, this.labelHiduke, this.labelSensyu, this.labelSyozoku, this.labelSyozokuti, this.labelSokutei };
            string[] titles = { "競技", "コメント", "記録", "日付", "選手名", "所属名", "所属地名", "測定" };
            Control[] inputs = { this.comboBoxKyogi, this.comboBoxComment, this.textBoxKiroku, this.textBoxHiduke, this.textBoxSensyu, this.textBoxSyozoku, this.textBoxSyozokuti, this.comboBoxSokutei };
            string[] names = { "comboBoxKyogi", "comboBoxComment", "textBoxKiroku", "textBoxHiduke", "textBoxSensyu", "textBoxSyozoku", "textBoxSyozokuti", "comboBoxSokutei" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(16, 19 + i * 34);
                labels[i].Size = new Size(80, 20);
                labels[i].Text = titles[i];
                inputs[i].Location = new Point(100, 16 + i * 34);
                inputs[i].Name = names[i];
                inputs[i].Size = new Size(280, 24);
                this.Controls.Add(labels[i]);
                this.Controls.Add(inputs[i]);
            }
            this.comboBoxKyogi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxKyogi.SelectedIndexChanged += new EventHandler(this.comboBoxKyogi_SelectedIndexChanged);
            this.comboBoxComment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSokutei.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSokutei.Items.AddRange(new object[] { "電気", "手動" });
            this.comboBoxSokutei.SelectedIndexChanged += new EventHandler(this.comboBoxSokutei_SelectedIndexChanged);
            this.textBoxKiroku.ReadOnly = true;
            this.textBoxKiroku.Size = new Size(184, 24);
            // 
            // buttonKiroku
            // 
            this.buttonKiroku.Location = new Point(292, 82);
            this.buttonKiroku.Name = "buttonKiroku";
            this.buttonKiroku.Size = new Size(88, 28);
            this.buttonKiroku.Text = "記録入力";
            this.buttonKiroku.Click += new EventHandler(this.buttonKiroku_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(196, 292);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(88, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(292, 292);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(88, 28);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // CM01100
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(400, 336);
            this.Controls.Add(this.buttonKiroku);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM01100";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "歴代記録編集";
            this.ResumeLayout(false);
        }
    }
}
