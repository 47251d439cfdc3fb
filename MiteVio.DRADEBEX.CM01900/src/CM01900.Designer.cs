namespace MiteVio.DRADEBEX.CM01900 {
    partial class CM01900 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.rightCheckBox = new System.Windows.Forms.CheckBox();
            this.leftCheckBox = new System.Windows.Forms.CheckBox();
            this.viewMsg = new System.Windows.Forms.Label();
            this.linkLabel_Print = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.comboBox_2 = new System.Windows.Forms.ComboBox();
            this.label_2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.comboBox_1 = new System.Windows.Forms.ComboBox();
            this.label_1 = new System.Windows.Forms.Label();
            this.comboBox_Gakunen = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Syozoku = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(151, 71);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 20;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(47, 71);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 25);
            this.buttonOK.TabIndex = 19;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOk);
            // 
            // rightCheckBox
            // 
            this.rightCheckBox.AutoSize = true;
            this.rightCheckBox.Location = new System.Drawing.Point(147, 41);
            this.rightCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.rightCheckBox.Name = "rightCheckBox";
            this.rightCheckBox.Size = new System.Drawing.Size(71, 19);
            this.rightCheckBox.TabIndex = 18;
            this.rightCheckBox.Text = "改訂版";
            this.rightCheckBox.UseVisualStyleBackColor = true;
            // 
            // leftCheckBox
            // 
            this.leftCheckBox.AutoSize = true;
            this.leftCheckBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.leftCheckBox.Location = new System.Drawing.Point(45, 40);
            this.leftCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.leftCheckBox.Name = "leftCheckBox";
            this.leftCheckBox.Size = new System.Drawing.Size(71, 19);
            this.leftCheckBox.TabIndex = 17;
            this.leftCheckBox.Text = "再印刷";
            this.leftCheckBox.UseVisualStyleBackColor = true;
            // 
            // viewMsg
            // 
            this.viewMsg.AutoSize = true;
            this.viewMsg.Location = new System.Drawing.Point(11, 12);
            this.viewMsg.Name = "viewMsg";
            this.viewMsg.Size = new System.Drawing.Size(220, 15);
            this.viewMsg.TabIndex = 21;
            this.viewMsg.Text = "帳票を印刷します。よろしいですか？";
            // 
            // linkLabel_Print
            // 
            this.linkLabel_Print.AutoSize = true;
            this.linkLabel_Print.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.linkLabel_Print.Location = new System.Drawing.Point(9, 109);
            this.linkLabel_Print.Name = "linkLabel_Print";
            this.linkLabel_Print.Size = new System.Drawing.Size(80, 12);
            this.linkLabel_Print.TabIndex = 22;
            this.linkLabel_Print.TabStop = true;
            this.linkLabel_Print.Text = "印刷設定を開く";
            this.linkLabel_Print.Visible = false;
            this.linkLabel_Print.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Print_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.comboBox_2);
            this.groupBox1.Controls.Add(this.label_2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.comboBox_1);
            this.groupBox1.Controls.Add(this.label_1);
            this.groupBox1.Controls.Add(this.comboBox_Gakunen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBox_Syozoku);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(5, 124);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(271, 234);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(101, 185);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(151, 19);
            this.checkBox4.TabIndex = 11;
            this.checkBox4.Text = "印刷時間を印字する";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(101, 162);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(151, 19);
            this.checkBox3.TabIndex = 10;
            this.checkBox3.Text = "競技日程を印字する";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(101, 138);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(151, 19);
            this.checkBox2.TabIndex = 9;
            this.checkBox2.Text = "大会名称を印字する";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // comboBox_2
            // 
            this.comboBox_2.FormattingEnabled = true;
            this.comboBox_2.Location = new System.Drawing.Point(99, 109);
            this.comboBox_2.Name = "comboBox_2";
            this.comboBox_2.Size = new System.Drawing.Size(156, 23);
            this.comboBox_2.TabIndex = 8;
            // 
            // label_2
            // 
            this.label_2.AutoSize = true;
            this.label_2.Location = new System.Drawing.Point(15, 113);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(74, 15);
            this.label_2.TabIndex = 7;
            this.label_2.Text = "TOP8表示";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(101, 209);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(136, 19);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "審判長を印字する";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // comboBox_1
            // 
            this.comboBox_1.FormattingEnabled = true;
            this.comboBox_1.Location = new System.Drawing.Point(99, 78);
            this.comboBox_1.Name = "comboBox_1";
            this.comboBox_1.Size = new System.Drawing.Size(156, 23);
            this.comboBox_1.TabIndex = 5;
            // 
            // label_1
            // 
            this.label_1.AutoSize = true;
            this.label_1.Location = new System.Drawing.Point(15, 82);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(37, 15);
            this.label_1.TabIndex = 4;
            this.label_1.Text = "列数";
            // 
            // comboBox_Gakunen
            // 
            this.comboBox_Gakunen.FormattingEnabled = true;
            this.comboBox_Gakunen.Items.AddRange(new object[] {
            "なし",
            "学年",
            "生年",
            "学年＋生年"});
            this.comboBox_Gakunen.Location = new System.Drawing.Point(99, 46);
            this.comboBox_Gakunen.Name = "comboBox_Gakunen";
            this.comboBox_Gakunen.Size = new System.Drawing.Size(156, 23);
            this.comboBox_Gakunen.TabIndex = 3;
            this.comboBox_Gakunen.Text = "学年";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "学年表示";
            // 
            // comboBox_Syozoku
            // 
            this.comboBox_Syozoku.FormattingEnabled = true;
            this.comboBox_Syozoku.Items.AddRange(new object[] {
            "所属＋所属地",
            "所属のみ",
            "所属地のみ"});
            this.comboBox_Syozoku.Location = new System.Drawing.Point(99, 14);
            this.comboBox_Syozoku.Name = "comboBox_Syozoku";
            this.comboBox_Syozoku.Size = new System.Drawing.Size(156, 23);
            this.comboBox_Syozoku.TabIndex = 1;
            this.comboBox_Syozoku.Text = "所属＋所属地";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "所属表示";
            // 
            // CM01900
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(282, 123);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.linkLabel_Print);
            this.Controls.Add(this.viewMsg);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.rightCheckBox);
            this.Controls.Add(this.leftCheckBox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(288, 148);
            this.Name = "CM01900";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.CheckBox rightCheckBox;
        private System.Windows.Forms.CheckBox leftCheckBox;
        private System.Windows.Forms.Label viewMsg;
        private System.Windows.Forms.LinkLabel linkLabel_Print;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_1;
        private System.Windows.Forms.Label label_1;
        private System.Windows.Forms.ComboBox comboBox_Gakunen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_Syozoku;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox comboBox_2;
        private System.Windows.Forms.Label label_2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox4;
    }
}
