namespace MiteVio.DRADEBEX.CM05300 {
    partial class CM05300 {
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.DataGridView dataGridMain;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private CoreGadgets.CustomControl.NumeralTextBox textBoxHour;
        private System.Windows.Forms.Label label3;
        private CoreGadgets.CustomControl.NumeralTextBox textBoxMin;
        private System.Windows.Forms.Label label4;
        private CoreGadgets.CustomControl.NumeralTextBox textBoxSec2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxNumber;
        private System.Windows.Forms.Panel panelHour;
        private System.Windows.Forms.Panel panelSec;
        private CoreGadgets.CustomControl.NumeralTextBox textBoxMsec;
        private CoreGadgets.CustomControl.NumeralTextBox textBoxSec;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonInput;
        private CoreGadgets.CustomControl.NumeralTextBox textBoxMilli2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLapno;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLapmei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKiroku;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.ComboBox comboBoxSokutei;
        private System.Windows.Forms.Label label9;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonOk = new System.Windows.Forms.Button();
            this.dataGridMain = new System.Windows.Forms.DataGridView();
            this.colLapno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLapmei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.panelHour = new System.Windows.Forms.Panel();
            this.textBoxMilli2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.textBoxHour = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.textBoxSec2 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.textBoxMin = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.panelSec = new System.Windows.Forms.Panel();
            this.textBoxMsec = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.textBoxSec = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonInput = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.comboBoxSokutei = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).BeginInit();
            this.panelHour.SuspendLayout();
            this.panelSec.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(292, 326);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 25);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.TabStop = false;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // dataGridMain
            // 
            this.dataGridMain.AllowUserToAddRows = false;
            this.dataGridMain.AllowUserToDeleteRows = false;
            this.dataGridMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLapno,
            this.colLapmei,
            this.colNumber,
            this.colKiroku});
            this.dataGridMain.Location = new System.Drawing.Point(364, 12);
            this.dataGridMain.MultiSelect = false;
            this.dataGridMain.Name = "dataGridMain";
            this.dataGridMain.ReadOnly = true;
            this.dataGridMain.RowHeadersVisible = false;
            this.dataGridMain.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridMain.RowTemplate.Height = 21;
            this.dataGridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridMain.Size = new System.Drawing.Size(292, 297);
            this.dataGridMain.TabIndex = 1;
            this.dataGridMain.TabStop = false;
            this.dataGridMain.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridMain);
            this.dataGridMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridMain_KeyPress);
            this.dataGridMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridMain_KeyDown);
            // 
            // colLapno
            // 
            this.colLapno.HeaderText = "ラップNo";
            this.colLapno.Name = "colLapno";
            this.colLapno.ReadOnly = true;
            this.colLapno.Visible = false;
            // 
            // colLapmei
            // 
            this.colLapmei.HeaderText = "ﾗｯﾌﾟ";
            this.colLapmei.Name = "colLapmei";
            this.colLapmei.ReadOnly = true;
            this.colLapmei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNumber
            // 
            this.colNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colNumber.Name = "colNumber";
            this.colNumber.ReadOnly = true;
            this.colNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNumber.Width = 68;
            // 
            // colKiroku
            // 
            this.colKiroku.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colKiroku.HeaderText = "記録";
            this.colKiroku.Name = "colKiroku";
            this.colKiroku.ReadOnly = true;
            this.colKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKiroku.Width = 119;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "ナンバー";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "記　録";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "時間";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(131, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "分";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(203, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "秒";
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBoxNumber.Location = new System.Drawing.Point(81, 92);
            this.textBoxNumber.MaxLength = 5;
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Size = new System.Drawing.Size(110, 22);
            this.textBoxNumber.TabIndex = 3;
            this.textBoxNumber.TabStop = false;
            // 
            // panelHour
            // 
            this.panelHour.Controls.Add(this.textBoxMilli2);
            this.panelHour.Controls.Add(this.textBoxHour);
            this.panelHour.Controls.Add(this.textBoxSec2);
            this.panelHour.Controls.Add(this.label3);
            this.panelHour.Controls.Add(this.textBoxMin);
            this.panelHour.Controls.Add(this.label4);
            this.panelHour.Controls.Add(this.label5);
            this.panelHour.Location = new System.Drawing.Point(81, 132);
            this.panelHour.Name = "panelHour";
            this.panelHour.Size = new System.Drawing.Size(282, 31);
            this.panelHour.TabIndex = 4;
            this.panelHour.Visible = false;
            // 
            // textBoxMilli2
            // 
            this.textBoxMilli2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxMilli2.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Number;
            this.textBoxMilli2.Location = new System.Drawing.Point(233, 3);
            this.textBoxMilli2.MaxLength = 2;
            this.textBoxMilli2.Name = "textBoxMilli2";
            this.textBoxMilli2.Size = new System.Drawing.Size(43, 22);
            this.textBoxMilli2.TabIndex = 4;
            this.textBoxMilli2.TabStop = false;
            // 
            // textBoxHour
            // 
            this.textBoxHour.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxHour.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Number;
            this.textBoxHour.Location = new System.Drawing.Point(3, 3);
            this.textBoxHour.MaxLength = 2;
            this.textBoxHour.Name = "textBoxHour";
            this.textBoxHour.Size = new System.Drawing.Size(36, 22);
            this.textBoxHour.TabIndex = 3;
            this.textBoxHour.TabStop = false;
            // 
            // textBoxSec2
            // 
            this.textBoxSec2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxSec2.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Number;
            this.textBoxSec2.Location = new System.Drawing.Point(161, 3);
            this.textBoxSec2.MaxLength = 2;
            this.textBoxSec2.Name = "textBoxSec2";
            this.textBoxSec2.Size = new System.Drawing.Size(36, 22);
            this.textBoxSec2.TabIndex = 3;
            this.textBoxSec2.TabStop = false;
            // 
            // textBoxMin
            // 
            this.textBoxMin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxMin.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Number;
            this.textBoxMin.Location = new System.Drawing.Point(89, 3);
            this.textBoxMin.MaxLength = 2;
            this.textBoxMin.Name = "textBoxMin";
            this.textBoxMin.Size = new System.Drawing.Size(36, 22);
            this.textBoxMin.TabIndex = 3;
            this.textBoxMin.TabStop = false;
            // 
            // panelSec
            // 
            this.panelSec.Controls.Add(this.textBoxMsec);
            this.panelSec.Controls.Add(this.textBoxSec);
            this.panelSec.Controls.Add(this.label8);
            this.panelSec.Location = new System.Drawing.Point(81, 132);
            this.panelSec.Name = "panelSec";
            this.panelSec.Size = new System.Drawing.Size(276, 31);
            this.panelSec.TabIndex = 4;
            this.panelSec.Visible = false;
            // 
            // textBoxMsec
            // 
            this.textBoxMsec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxMsec.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Number;
            this.textBoxMsec.Location = new System.Drawing.Point(82, 3);
            this.textBoxMsec.MaxLength = 2;
            this.textBoxMsec.Name = "textBoxMsec";
            this.textBoxMsec.Size = new System.Drawing.Size(43, 22);
            this.textBoxMsec.TabIndex = 3;
            this.textBoxMsec.TabStop = false;
            // 
            // textBoxSec
            // 
            this.textBoxSec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxSec.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Number;
            this.textBoxSec.Location = new System.Drawing.Point(3, 3);
            this.textBoxSec.MaxLength = 4;
            this.textBoxSec.Name = "textBoxSec";
            this.textBoxSec.Size = new System.Drawing.Size(43, 22);
            this.textBoxSec.TabIndex = 3;
            this.textBoxSec.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(52, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 15);
            this.label8.TabIndex = 2;
            this.label8.Text = "秒";
            // 
            // buttonInput
            // 
            this.buttonInput.Location = new System.Drawing.Point(84, 186);
            this.buttonInput.Name = "buttonInput";
            this.buttonInput.Size = new System.Drawing.Size(80, 25);
            this.buttonInput.TabIndex = 7;
            this.buttonInput.TabStop = false;
            this.buttonInput.Text = "入力";
            this.buttonInput.UseVisualStyleBackColor = true;
            this.buttonInput.Click += new System.EventHandler(this.OnClickButtonInput);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(170, 186);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(80, 25);
            this.buttonClear.TabIndex = 6;
            this.buttonClear.TabStop = false;
            this.buttonClear.Text = "ｸﾘｱ";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // comboBoxSokutei
            // 
            this.comboBoxSokutei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSokutei.FormattingEnabled = true;
            this.comboBoxSokutei.Location = new System.Drawing.Point(81, 29);
            this.comboBoxSokutei.Name = "comboBoxSokutei";
            this.comboBoxSokutei.Size = new System.Drawing.Size(100, 23);
            this.comboBoxSokutei.TabIndex = 5;
            this.comboBoxSokutei.TabStop = false;
            this.comboBoxSokutei.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChangedDataGridMain);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 15);
            this.label9.TabIndex = 7;
            this.label9.Text = "入力方法";
            // 
            // CM05300
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(665, 364);
            this.ControlBox = false;
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonInput);
            this.Controls.Add(this.textBoxNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridMain);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.panelSec);
            this.Controls.Add(this.panelHour);
            this.Controls.Add(this.comboBoxSokutei);
            this.Controls.Add(this.label9);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CM05300";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ラップ";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).EndInit();
            this.panelHour.ResumeLayout(false);
            this.panelHour.PerformLayout();
            this.panelSec.ResumeLayout(false);
            this.panelSec.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
