// 組追加ダイアログ: the caller's (CM01700.AthleteButtons btnAddKumi_Click) form, missing from the tree, written in its
// plainest working form from what the caller hands it (組数, 種目区分, last heat's 開始/招集/場所) and
// takes back (KUMI_CHANGE, KAISI, SYOSYU, BASYO).
namespace MiteVio.DRADEBEX.CM01700
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.CoreGadgets;

    /// <summary>
    /// 組追加
    /// </summary>
    public class frmAddKumi : Form
    {
        /// <summary>
        /// Each input box backs one of the public properties below.
        /// </summary>
        private Label labelKumi;
        private NumericUpDown inputKumi;
        private Label labelKaisi;
        private TextBox inputKaisi;
        private Label labelSyosyu;
        private TextBox inputSyosyu;
        private Label labelBasyo;
        private TextBox inputBasyo;
        private Button buttonOk;
        private Button buttonCancel;

        /// <summary>
        /// 組追加
        /// </summary>
        /// <param name="intParamKumiSuu">現在の組数</param>
        /// <param name="intParamSyumokuKubun">種目区分</param>
        /// <param name="strParamKaisi">最終組の開始時刻</param>
        /// <param name="strParamSyosyu">最終組の招集時刻</param>
        /// <param name="strParamBasyo">最終組の場所</param>
        public frmAddKumi(int intParamKumiSuu, int intParamSyumokuKubun, string strParamKaisi, string strParamSyosyu, string strParamBasyo)
        {
            InitializeComponent();
            // With 5 heats, the range is 6 to 999 and the value starts at 6. Math.Max keeps
            // Maximum at least Minimum once the count reaches 999 or more.
            this.inputKumi.Minimum = intParamKumiSuu + 1;
            this.inputKumi.Maximum = Math.Max(intParamKumiSuu + 1, 999);
            this.inputKumi.Value = intParamKumiSuu + 1;
            // The text boxes start with the last heat's values and give back whatever is typed.
            this.inputKaisi.Text = strParamKaisi;
            this.inputSyosyu.Text = strParamSyosyu;
            this.inputBasyo.Text = strParamBasyo;
        }

        /// <summary>追加後の組（最終組）</summary>
        public int KUMI_CHANGE
        {
            // Reads the control when called, so it returns the chosen value even after the dialog
            // has closed.
            get { return Convert.ToInt32(this.inputKumi.Value); }
        }

        /// <summary>開始時刻</summary>
        public string KAISI
        {
            get { return this.inputKaisi.Text; }
        }

        /// <summary>招集時刻</summary>
        public string SYOSYU
        {
            get { return this.inputSyosyu.Text; }
        }

        /// <summary>場所</summary>
        public string BASYO
        {
            get { return this.inputBasyo.Text; }
        }

        /// <summary>
        /// Lays out the controls in code. buttonOk and buttonCancel carry DialogResult OK and
        /// Cancel and serve as AcceptButton and CancelButton, so Enter and Esc close the dialog
        /// just as clicking them does.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelKumi = new Label();
            this.inputKumi = new NumericUpDown();
            this.labelKaisi = new Label();
            this.inputKaisi = new TextBox();
            this.labelSyosyu = new Label();
            this.inputSyosyu = new TextBox();
            this.labelBasyo = new Label();
            this.inputBasyo = new TextBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();

            this.labelKumi.Text = "組";
            this.labelKumi.Location = new Point(12, 15);
            this.labelKumi.Size = new Size(80, 20);
            this.inputKumi.Name = "inputKumi";
            this.inputKumi.Location = new Point(100, 12);
            this.inputKumi.Size = new Size(80, 22);

            this.labelKaisi.Text = "開始時刻";
            this.labelKaisi.Location = new Point(12, 45);
            this.labelKaisi.Size = new Size(80, 20);
            this.inputKaisi.Name = "inputKaisi";
            this.inputKaisi.Location = new Point(100, 42);
            this.inputKaisi.Size = new Size(120, 22);

            this.labelSyosyu.Text = "招集時刻";
            this.labelSyosyu.Location = new Point(12, 75);
            this.labelSyosyu.Size = new Size(80, 20);
            this.inputSyosyu.Name = "inputSyosyu";
            this.inputSyosyu.Location = new Point(100, 72);
            this.inputSyosyu.Size = new Size(120, 22);

            this.labelBasyo.Text = "場所";
            this.labelBasyo.Location = new Point(12, 105);
            this.labelBasyo.Size = new Size(80, 20);
            this.inputBasyo.Name = "inputBasyo";
            this.inputBasyo.Location = new Point(100, 102);
            this.inputBasyo.Size = new Size(180, 22);

            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Text = "OK";
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(124, 140);
            this.buttonOk.Size = new Size(75, 28);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(205, 140);
            this.buttonCancel.Size = new Size(75, 28);

            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(294, 180);
            this.Controls.AddRange(new Control[] { this.labelKumi, this.inputKumi, this.labelKaisi, this.inputKaisi,
                this.labelSyosyu, this.inputSyosyu, this.labelBasyo, this.inputBasyo, this.buttonOk, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddKumi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "組追加";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
