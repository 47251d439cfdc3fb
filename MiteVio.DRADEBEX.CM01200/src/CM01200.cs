/*
 * Edits one 所属 record as a modal dialog, exchanging values with the caller through the host's
 * SharedData.Volatilly store. When the page is entered, OnPageChanged binds the location combo to
 * the SEL021c rows, copies the incoming values into the fields and clears the store. OK checks
 * that a location is chosen, writes the fields back into the same store and closes the dialog with
 * DialogResult.OK. OnPageChanged must run before OK, because sharedData is only set there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM01200
{
    /// <summary>
    /// 所属編集（ダイアログ）
    /// 出荷物に無かったため、呼び出し元 MN00400（所属タブの新規・修正）が渡す値と受け取る値
    /// （SYOZOKUMEI、SYOZOKUKANA、SYOZOKURYAKU、SYOZOKUSEISIKIMEI、SYOZOKUENG、SYOZOKUTINO）から書いた
    /// 最も簡単な形。所属地の一覧は呼び出し元の他に使われていない SQL_SEL021c（TBL_SYOZOKUTI）から取る。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM01200")]
    public class CM01200 : Form, IPage
    {
        private Label labelMei;
        private Label labelKana;
        private Label labelRyaku;
        private Label labelSeisiki;
        private Label labelEng;
        private Label labelTi;
        private TextBox textBoxMei;
        private TextBox textBoxKana;
        private TextBox textBoxRyaku;
        private TextBox textBoxSeisiki;
        private TextBox textBoxEng;
        private ComboBox comboBoxTi;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Null until the Entered event arrives; buttonOK_Click writes through it.
        /// </summary>
        private SharedData sharedData;

        public CM01200()
        {
            InitializeComponent();
        }

        #region IPage メンバ

        public string PageId
        {
            get { return "CM01200"; }
        }

        public string PageName
        {
            get { return "所属編集"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Other host events are ignored, so the fields and the store are only touched on
            // entry.
            if (e.OccurredEvent != PageHostEvent.Entered)
            {
                return;
            }

            this.sharedData = e.SharedData;
            // Binding a DataSource selects its first row, which is why the selection is reset to
            // -1 further down.
            this.comboBoxTi.DataSource = CompetitionManagement.ExecuteSQL_SEL021c().Items;
            this.comboBoxTi.DisplayMember = "SYOZOKUTIMEI";
            this.comboBoxTi.ValueMember = "SYOZOKUTINO";

            // 修正（MODE 1）では選択行の値が入っている。新規では何も無い
            this.textBoxMei.Text = Convert.ToString(e.SharedData.Volatilly["SYOZOKUMEI"]);
            this.textBoxKana.Text = Convert.ToString(e.SharedData.Volatilly["SYOZOKUKANA"]);
            this.textBoxRyaku.Text = Convert.ToString(e.SharedData.Volatilly["SYOZOKURYAKU"]);
            this.textBoxSeisiki.Text = Convert.ToString(e.SharedData.Volatilly["SYOZOKUSEISIKIMEI"]);
            this.textBoxEng.Text = Convert.ToString(e.SharedData.Volatilly["SYOZOKUENG"]);
            // Starts a new record with no location, so OK refuses it until one is picked.
            this.comboBoxTi.SelectedIndex = -1;
            if (e.SharedData.Volatilly["SYOZOKUTINO"] != null)
            {
                this.comboBoxTi.SelectedValue = e.SharedData.Volatilly["SYOZOKUTINO"];
            }

            // 共有データはホストが消さないので、読んだ値が次の新規に残らないよう消す
            e.SharedData.Volatilly.Clear();
        }

        #endregion

        /// <summary>
        /// OK：入力を呼び出し元へ戻す
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // 所属地の無い所属は、所属地と結ぶ一覧（組分、競技者一覧など）に出ない
            if (this.comboBoxTi.SelectedValue == null)
            {
                // Returns without setting DialogResult, so the dialog stays open for correction.
                PrimaryGears.ShowWarning("CM01200_MSG00", "所属地を選択してください");
                return;
            }
            this.sharedData.Volatilly.SetValue("SYOZOKUMEI", this.textBoxMei.Text);
            this.sharedData.Volatilly.SetValue("SYOZOKUKANA", this.textBoxKana.Text);
            this.sharedData.Volatilly.SetValue("SYOZOKURYAKU", this.textBoxRyaku.Text);
            this.sharedData.Volatilly.SetValue("SYOZOKUSEISIKIMEI", this.textBoxSeisiki.Text);
            this.sharedData.Volatilly.SetValue("SYOZOKUENG", this.textBoxEng.Text);
            // Stores the bound SYOZOKUTINO value, not the displayed SYOZOKUTIMEI text.
            this.sharedData.Volatilly.SetValue("SYOZOKUTINO", this.comboBoxTi.SelectedValue);
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each row i puts its input at y = 16 + i*34 and its label 3 px lower; for example, row 5
        /// (the combo) sits at y = 186, above the buttons at y = 224.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMei = new Label();
            this.labelKana = new Label();
            this.labelRyaku = new Label();
            this.labelSeisiki = new Label();
            this.labelEng = new Label();
            this.labelTi = new Label();
            this.textBoxMei = new TextBox();
            this.textBoxKana = new TextBox();
            this.textBoxRyaku = new TextBox();
            this.textBoxSeisiki = new TextBox();
            this.textBoxEng = new TextBox();
            this.comboBoxTi = new ComboBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            Label[] labels = { this.labelMei, this.labelKana, this.labelRyaku, this.labelSeisiki, this.labelEng, this.labelTi };
            string[] titles = { "所属名", "カナ", "略称", "正式名", "英語名", "所属地" };
            Control[] inputs = { this.textBoxMei, this.textBoxKana, this.textBoxRyaku, this.textBoxSeisiki, this.textBoxEng, this.comboBoxTi };
            string[] names = { "textBoxMei", "textBoxKana", "textBoxRyaku", "textBoxSeisiki", "textBoxEng", "comboBoxTi" };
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
            this.comboBoxTi.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(196, 224);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(88, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(292, 224);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(88, 28);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // CM01200
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(400, 268);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM01200";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "所属編集";
            this.ResumeLayout(false);
        }
    }
}
