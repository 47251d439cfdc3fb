namespace MiteVio.DRADEBEX.CM06700
{
    partial class CM06700
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxKyogimei = new System.Windows.Forms.TextBox();
            this.textBoxKyogikana = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxKyogiseisiki = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxRoundmei = new System.Windows.Forms.TextBox();
            this.viewSyumokumei = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxKyogimeiEng = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxRoundmeiEng = new System.Windows.Forms.TextBox();
            this.endTime = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.startTime = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.competitionPlaceCombobox = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.textBoxStartLane = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            // OK is set by OnClickButtonOk once the checks pass (Mono closes before the handler can reset it)
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOk.Location = new System.Drawing.Point(144, 375);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 25);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.TabStop = false;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OnClickButtonOk);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(230, 375);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "種目名";
            // 
            // textBoxKyogimei
            // 
            this.textBoxKyogimei.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxKyogimei.Location = new System.Drawing.Point(110, 49);
            this.textBoxKyogimei.MaxLength = 64;
            this.textBoxKyogimei.Name = "textBoxKyogimei";
            this.textBoxKyogimei.Size = new System.Drawing.Size(320, 22);
            this.textBoxKyogimei.TabIndex = 3;
            this.textBoxKyogimei.TabStop = false;
            // 
            // textBoxKyogikana
            // 
            this.textBoxKyogikana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxKyogikana.Location = new System.Drawing.Point(110, 85);
            this.textBoxKyogikana.MaxLength = 64;
            this.textBoxKyogikana.Name = "textBoxKyogikana";
            this.textBoxKyogikana.Size = new System.Drawing.Size(320, 22);
            this.textBoxKyogikana.TabIndex = 3;
            this.textBoxKyogikana.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "競技名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "競技名カナ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(37, 266);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 15);
            this.label9.TabIndex = 113;
            this.label9.Text = "競技場所";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(192, 229);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 15);
            this.label8.TabIndex = 116;
            this.label8.Text = "招集";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(67, 229);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 15);
            this.label7.TabIndex = 115;
            this.label7.Text = "開始";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "競技正式名";
            // 
            // textBoxKyogiseisiki
            // 
            this.textBoxKyogiseisiki.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxKyogiseisiki.Location = new System.Drawing.Point(110, 120);
            this.textBoxKyogiseisiki.MaxLength = 64;
            this.textBoxKyogiseisiki.Name = "textBoxKyogiseisiki";
            this.textBoxKyogiseisiki.Size = new System.Drawing.Size(320, 22);
            this.textBoxKyogiseisiki.TabIndex = 3;
            this.textBoxKyogiseisiki.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(39, 194);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "ラウンド名";
            // 
            // textBoxRoundmei
            // 
            this.textBoxRoundmei.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxRoundmei.Location = new System.Drawing.Point(110, 191);
            this.textBoxRoundmei.MaxLength = 32;
            this.textBoxRoundmei.Name = "textBoxRoundmei";
            this.textBoxRoundmei.Size = new System.Drawing.Size(110, 22);
            this.textBoxRoundmei.TabIndex = 3;
            this.textBoxRoundmei.TabStop = false;
            // 
            // viewSyumokumei
            // 
            this.viewSyumokumei.AutoSize = true;
            this.viewSyumokumei.BackColor = System.Drawing.SystemColors.Control;
            this.viewSyumokumei.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.viewSyumokumei.Location = new System.Drawing.Point(110, 20);
            this.viewSyumokumei.Name = "viewSyumokumei";
            this.viewSyumokumei.Size = new System.Drawing.Size(16, 15);
            this.viewSyumokumei.TabIndex = 2;
            this.viewSyumokumei.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 302);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "開始レーン";
            // 
            // textBoxKyogimeiEng
            // 
            this.textBoxKyogimeiEng.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxKyogimeiEng.Location = new System.Drawing.Point(110, 156);
            this.textBoxKyogimeiEng.MaxLength = 64;
            this.textBoxKyogimeiEng.Name = "textBoxKyogimeiEng";
            this.textBoxKyogimeiEng.Size = new System.Drawing.Size(320, 22);
            this.textBoxKyogimeiEng.TabIndex = 119;
            this.textBoxKyogimeiEng.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 15);
            this.label10.TabIndex = 120;
            this.label10.Text = "競技名英字";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(232, 194);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 15);
            this.label11.TabIndex = 121;
            this.label11.Text = "ラウンド名英字";
            // 
            // textBoxRoundmeiEng
            // 
            this.textBoxRoundmeiEng.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxRoundmeiEng.Location = new System.Drawing.Point(330, 191);
            this.textBoxRoundmeiEng.MaxLength = 32;
            this.textBoxRoundmeiEng.Name = "textBoxRoundmeiEng";
            this.textBoxRoundmeiEng.Size = new System.Drawing.Size(100, 22);
            this.textBoxRoundmeiEng.TabIndex = 122;
            this.textBoxRoundmeiEng.TabStop = false;
            // 
            // endTime
            // 
            this.endTime.CustomFormat = "HH：mm";
            this.endTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTime.Location = new System.Drawing.Point(235, 226);
            this.endTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.endTime.Name = "endTime";
            this.endTime.ShowUpDown = true;
            this.endTime.Size = new System.Drawing.Size(75, 22);
            this.endTime.TabIndex = 118;
            this.endTime.TabStop = false;
            this.endTime.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // startTime
            // 
            this.startTime.CustomFormat = "HH：mm";
            this.startTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTime.Location = new System.Drawing.Point(110, 226);
            this.startTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.startTime.Name = "startTime";
            this.startTime.ShowUpDown = true;
            this.startTime.Size = new System.Drawing.Size(68, 22);
            this.startTime.TabIndex = 117;
            this.startTime.TabStop = false;
            this.startTime.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // competitionPlaceCombobox
            // 
            this.competitionPlaceCombobox.DisplayMember = "VALUE";
            this.competitionPlaceCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.competitionPlaceCombobox.FormattingEnabled = true;
            this.competitionPlaceCombobox.Location = new System.Drawing.Point(110, 263);
            this.competitionPlaceCombobox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.competitionPlaceCombobox.Name = "competitionPlaceCombobox";
            this.competitionPlaceCombobox.Size = new System.Drawing.Size(200, 23);
            this.competitionPlaceCombobox.TabIndex = 114;
            this.competitionPlaceCombobox.TabStop = false;
            this.competitionPlaceCombobox.ValueMember = "KEY";
            // 
            // textBoxStartLane
            // 
            this.textBoxStartLane.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxStartLane.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Number;
            this.textBoxStartLane.Location = new System.Drawing.Point(110, 299);
            this.textBoxStartLane.MaxLength = 2;
            this.textBoxStartLane.Name = "textBoxStartLane";
            this.textBoxStartLane.Size = new System.Drawing.Size(68, 22);
            this.textBoxStartLane.TabIndex = 3;
            this.textBoxStartLane.TabStop = false;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(107, 336);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(272, 15);
            this.lblComment.TabIndex = 123;
            this.lblComment.Text = "※レーン情報は、合体元競技を引き継ぎます";
            // 
            // CM06700
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(454, 411);
            this.ControlBox = false;
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.textBoxRoundmeiEng);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxKyogimeiEng);
            this.Controls.Add(this.endTime);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.startTime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.competitionPlaceCombobox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxKyogiseisiki);
            this.Controls.Add(this.textBoxKyogikana);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxStartLane);
            this.Controls.Add(this.textBoxRoundmei);
            this.Controls.Add(this.textBoxKyogimei);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.viewSyumokumei);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM06700";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxKyogimei;
        private System.Windows.Forms.TextBox textBoxKyogikana;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox competitionPlaceCombobox;
        private System.Windows.Forms.Label label9;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker endTime;
        private System.Windows.Forms.Label label8;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker startTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxKyogiseisiki;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxRoundmei;
        private System.Windows.Forms.Label viewSyumokumei;
        private System.Windows.Forms.Label label6;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox textBoxStartLane;
        private System.Windows.Forms.TextBox textBoxKyogimeiEng;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxRoundmeiEng;
        private System.Windows.Forms.Label lblComment;
    }
}
