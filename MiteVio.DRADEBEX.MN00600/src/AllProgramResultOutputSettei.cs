// 一括出力の設定ダイアログ（出荷物に無かったため、呼び出し元 MN00600.ExecuteAllProgramResultOutput が
// 渡すもの・受け取るものから書いた最小の形です）。
// LIST_KIND   : 0 = プログラム, 1 = リザルト（呼び出し元はファイル名 "_プログラムリスト" / "_リザルトリスト" に使う）
// OUTPUT_KIND : 0 = 全種別を１ファイル, 1 = 種別ごとに１ファイル
using System;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN00600
{
    /// <summary>
    /// The calling code reads the user's choice only through LIST_KIND and OUTPUT_KIND. The two
    /// buttons close the dialog by setting DialogResult, and Enter and Esc map to them through
    /// AcceptButton and CancelButton.
    /// </summary>
    public class AllProgramResultOutputSettei : Form
    {
        private GroupBox groupBoxList;
        private RadioButton radioButtonProgram;
        private RadioButton radioButtonResult;
        private GroupBox groupBoxOutput;
        private RadioButton radioButtonAll;
        private RadioButton radioButtonSyubetu;
        private Button btnOK;
        private Button btnCancel;

        public AllProgramResultOutputSettei()
        {
            InitializeComponent();
        }

        /// <summary>出力するリスト (0:プログラム 1:リザルト)</summary>
        public int LIST_KIND
        {
            // Each radio pair shares a group box, so only one of the two can be checked. Any state
            // other than Program checked reads as 1 (Result).
            get { return radioButtonProgram.Checked ? 0 : 1; }
        }

        /// <summary>出力単位 (0:全て 1:種別ごと)</summary>
        public int OUTPUT_KIND
        {
            // "全て" starts checked, so an untouched dialog yields 0 here.
            get { return radioButtonAll.Checked ? 0 : 1; }
        }

        private void InitializeComponent()
        {
            this.groupBoxList = new GroupBox();
            this.radioButtonProgram = new RadioButton();
            this.radioButtonResult = new RadioButton();
            this.groupBoxOutput = new GroupBox();
            this.radioButtonAll = new RadioButton();
            this.radioButtonSyubetu = new RadioButton();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.groupBoxList.SuspendLayout();
            this.groupBoxOutput.SuspendLayout();
            this.SuspendLayout();
            // groupBoxList
            this.groupBoxList.Controls.Add(this.radioButtonProgram);
            this.groupBoxList.Controls.Add(this.radioButtonResult);
            this.groupBoxList.Location = new System.Drawing.Point(12, 12);
            this.groupBoxList.Name = "groupBoxList";
            this.groupBoxList.Size = new System.Drawing.Size(300, 56);
            this.groupBoxList.Text = "出力リスト";
            this.radioButtonProgram.Location = new System.Drawing.Point(16, 22);
            this.radioButtonProgram.Name = "radioButtonProgram";
            this.radioButtonProgram.Size = new System.Drawing.Size(120, 24);
            this.radioButtonProgram.Text = "プログラム";
            this.radioButtonProgram.Checked = true;
            this.radioButtonResult.Location = new System.Drawing.Point(150, 22);
            this.radioButtonResult.Name = "radioButtonResult";
            this.radioButtonResult.Size = new System.Drawing.Size(120, 24);
            this.radioButtonResult.Text = "リザルト";
            // groupBoxOutput
            this.groupBoxOutput.Controls.Add(this.radioButtonAll);
            this.groupBoxOutput.Controls.Add(this.radioButtonSyubetu);
            this.groupBoxOutput.Location = new System.Drawing.Point(12, 76);
            this.groupBoxOutput.Name = "groupBoxOutput";
            this.groupBoxOutput.Size = new System.Drawing.Size(300, 56);
            this.groupBoxOutput.Text = "出力単位";
            this.radioButtonAll.Location = new System.Drawing.Point(16, 22);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(120, 24);
            this.radioButtonAll.Text = "全て";
            this.radioButtonAll.Checked = true;
            this.radioButtonSyubetu.Location = new System.Drawing.Point(150, 22);
            this.radioButtonSyubetu.Name = "radioButtonSyubetu";
            this.radioButtonSyubetu.Size = new System.Drawing.Size(120, 24);
            this.radioButtonSyubetu.Text = "種別ごと";
            // btnOK
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(136, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 28);
            this.btnOK.Text = "OK";
            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(228, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 28);
            this.btnCancel.Text = "キャンセル";
            // AllProgramResultOutputSettei
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 182);
            this.Controls.Add(this.groupBoxList);
            this.Controls.Add(this.groupBoxOutput);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AllProgramResultOutputSettei";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "一括出力";
            this.groupBoxList.ResumeLayout(false);
            this.groupBoxOutput.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
