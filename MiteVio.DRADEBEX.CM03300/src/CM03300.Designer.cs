namespace MiteVio.DRADEBEX.CM03300
{
    partial class CM03300
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            comboBoxTenki = new System.Windows.Forms.ComboBox();
            textBoxKion = new System.Windows.Forms.TextBox();
            comboBoxFuko = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            textBoxFusoku = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            textBoxSitudo = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            lblKiatsu = new System.Windows.Forms.Label();
            textBoxKiatu = new System.Windows.Forms.TextBox();
            lblKiatsu_Tani = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            textBoxBasyo = new System.Windows.Forms.TextBox();
            buttonOK = new System.Windows.Forms.Button();
            buttonCancel = new System.Windows.Forms.Button();
            dateTimePickerCondition = new System.Windows.Forms.DateTimePicker();
            timeUpDownCondition = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            panelOKAndCancel = new System.Windows.Forms.Panel();
            panelOKOnly = new System.Windows.Forms.Panel();
            button1 = new System.Windows.Forms.Button();
            textBoxReadOnly1 = new System.Windows.Forms.TextBox();
            textBoxReadOnly2 = new System.Windows.Forms.TextBox();
            textBoxReadOnly3 = new System.Windows.Forms.TextBox();
            textBoxReadOnly4 = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            textBoxWbgt = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            panelOKAndCancel.SuspendLayout();
            panelOKOnly.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label1.Location = new System.Drawing.Point(21, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 14);
            label1.TabIndex = 2;
            label1.Text = "日　　時";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label2.Location = new System.Drawing.Point(21, 51);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 14);
            label2.TabIndex = 3;
            label2.Text = "天　　候";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label3.Location = new System.Drawing.Point(21, 143);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 14);
            label3.TabIndex = 4;
            label3.Text = "風　　向";
            // 
            // comboBoxTenki
            // 
            comboBoxTenki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTenki.FormattingEnabled = true;
            comboBoxTenki.Location = new System.Drawing.Point(80, 46);
            comboBoxTenki.Name = "comboBoxTenki";
            comboBoxTenki.Size = new System.Drawing.Size(125, 23);
            comboBoxTenki.TabIndex = 2;
            comboBoxTenki.TabStop = false;
            // 
            // textBoxKion
            // 
            textBoxKion.ImeMode = System.Windows.Forms.ImeMode.Disable;
            textBoxKion.Location = new System.Drawing.Point(80, 76);
            textBoxKion.Name = "textBoxKion";
            textBoxKion.Size = new System.Drawing.Size(85, 22);
            textBoxKion.TabIndex = 3;
            textBoxKion.TabStop = false;
            // 
            // comboBoxFuko
            // 
            comboBoxFuko.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxFuko.FormattingEnabled = true;
            comboBoxFuko.Location = new System.Drawing.Point(80, 137);
            comboBoxFuko.Name = "comboBoxFuko";
            comboBoxFuko.Size = new System.Drawing.Size(125, 23);
            comboBoxFuko.TabIndex = 5;
            comboBoxFuko.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label4.Location = new System.Drawing.Point(21, 81);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 14);
            label4.TabIndex = 7;
            label4.Text = "気　　温";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label5.Location = new System.Drawing.Point(21, 174);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 14);
            label5.TabIndex = 9;
            label5.Text = "風　　速";
            // 
            // textBoxFusoku
            // 
            textBoxFusoku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            textBoxFusoku.Location = new System.Drawing.Point(80, 169);
            textBoxFusoku.Name = "textBoxFusoku";
            textBoxFusoku.Size = new System.Drawing.Size(85, 22);
            textBoxFusoku.TabIndex = 6;
            textBoxFusoku.TabStop = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label6.Location = new System.Drawing.Point(168, 81);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(21, 14);
            label6.TabIndex = 11;
            label6.Text = "℃";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label7.Location = new System.Drawing.Point(168, 171);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(30, 14);
            label7.TabIndex = 12;
            label7.Text = "m/s";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label8.Location = new System.Drawing.Point(21, 112);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 14);
            label8.TabIndex = 13;
            label8.Text = "湿　　度";
            // 
            // textBoxSitudo
            // 
            textBoxSitudo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            textBoxSitudo.Location = new System.Drawing.Point(80, 107);
            textBoxSitudo.Name = "textBoxSitudo";
            textBoxSitudo.Size = new System.Drawing.Size(85, 22);
            textBoxSitudo.TabIndex = 4;
            textBoxSitudo.TabStop = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label9.Location = new System.Drawing.Point(168, 112);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(21, 14);
            label9.TabIndex = 15;
            label9.Text = "％";
            // 
            // lblKiatsu
            // 
            lblKiatsu.AutoSize = true;
            lblKiatsu.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            lblKiatsu.Location = new System.Drawing.Point(218, 207);
            lblKiatsu.Name = "lblKiatsu";
            lblKiatsu.Size = new System.Drawing.Size(35, 14);
            lblKiatsu.TabIndex = 16;
            lblKiatsu.Text = "気圧";
            lblKiatsu.Visible = false;
            // 
            // textBoxKiatu
            // 
            textBoxKiatu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            textBoxKiatu.Location = new System.Drawing.Point(259, 205);
            textBoxKiatu.Name = "textBoxKiatu";
            textBoxKiatu.Size = new System.Drawing.Size(85, 22);
            textBoxKiatu.TabIndex = 8;
            textBoxKiatu.TabStop = false;
            textBoxKiatu.Visible = false;
            // 
            // lblKiatsu_Tani
            // 
            lblKiatsu_Tani.AutoSize = true;
            lblKiatsu_Tani.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            lblKiatsu_Tani.Location = new System.Drawing.Point(347, 207);
            lblKiatsu_Tani.Name = "lblKiatsu_Tani";
            lblKiatsu_Tani.Size = new System.Drawing.Size(30, 14);
            lblKiatsu_Tani.TabIndex = 18;
            lblKiatsu_Tani.Text = "hPa";
            lblKiatsu_Tani.Visible = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label12.Location = new System.Drawing.Point(21, 247);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 14);
            label12.TabIndex = 19;
            label12.Text = "場　　所";
            // 
            // textBoxBasyo
            // 
            textBoxBasyo.ImeMode = System.Windows.Forms.ImeMode.On;
            textBoxBasyo.Location = new System.Drawing.Point(80, 242);
            textBoxBasyo.MaxLength = 32;
            textBoxBasyo.Name = "textBoxBasyo";
            textBoxBasyo.Size = new System.Drawing.Size(295, 22);
            textBoxBasyo.TabIndex = 9;
            textBoxBasyo.TabStop = false;
            // 
            // buttonOK
            // 
            // OK is set by buttonOK_Click once the checks pass (Mono closes before the handler can reset it)
            buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonOK.Font = new System.Drawing.Font("MS UI Gothic", 11f);
            buttonOK.Location = new System.Drawing.Point(2, 3);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(80, 25);
            buttonOK.TabIndex = 9;
            buttonOK.TabStop = false;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += new System.EventHandler(buttonOK_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Font = new System.Drawing.Font("MS UI Gothic", 11f);
            buttonCancel.Location = new System.Drawing.Point(88, 3);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(80, 25);
            buttonCancel.TabIndex = 10;
            buttonCancel.TabStop = false;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerCondition
            // 
            dateTimePickerCondition.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePickerCondition.Location = new System.Drawing.Point(80, 16);
            dateTimePickerCondition.Name = "dateTimePickerCondition";
            dateTimePickerCondition.Size = new System.Drawing.Size(125, 22);
            dateTimePickerCondition.TabIndex = 0;
            dateTimePickerCondition.TabStop = false;
            // 
            // timeUpDownCondition
            // 
            timeUpDownCondition.CustomFormat = "HH:mm";
            timeUpDownCondition.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            timeUpDownCondition.Location = new System.Drawing.Point(218, 16);
            timeUpDownCondition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            timeUpDownCondition.Name = "timeUpDownCondition";
            timeUpDownCondition.ShowUpDown = true;
            timeUpDownCondition.Size = new System.Drawing.Size(60, 22);
            timeUpDownCondition.TabIndex = 1;
            timeUpDownCondition.TabStop = false;
            timeUpDownCondition.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // panelOKAndCancel
            // 
            panelOKAndCancel.Controls.Add(buttonCancel);
            panelOKAndCancel.Controls.Add(buttonOK);
            panelOKAndCancel.Location = new System.Drawing.Point(112, 281);
            panelOKAndCancel.Name = "panelOKAndCancel";
            panelOKAndCancel.Size = new System.Drawing.Size(176, 33);
            panelOKAndCancel.TabIndex = 23;
            // 
            // panelOKOnly
            // 
            panelOKOnly.Controls.Add(button1);
            panelOKOnly.Location = new System.Drawing.Point(112, 284);
            panelOKOnly.Name = "panelOKOnly";
            panelOKOnly.Size = new System.Drawing.Size(176, 30);
            panelOKOnly.TabIndex = 24;
            // 
            // button1
            // 
            button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button1.Location = new System.Drawing.Point(49, 3);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(80, 25);
            button1.TabIndex = 0;
            button1.TabStop = false;
            button1.Text = "OK";
            button1.UseVisualStyleBackColor = true;
            // 
            // textBoxReadOnly1
            // 
            textBoxReadOnly1.Location = new System.Drawing.Point(80, 16);
            textBoxReadOnly1.Name = "textBoxReadOnly1";
            textBoxReadOnly1.ReadOnly = true;
            textBoxReadOnly1.Size = new System.Drawing.Size(125, 22);
            textBoxReadOnly1.TabIndex = 25;
            textBoxReadOnly1.TabStop = false;
            // 
            // textBoxReadOnly2
            // 
            textBoxReadOnly2.Location = new System.Drawing.Point(218, 16);
            textBoxReadOnly2.Name = "textBoxReadOnly2";
            textBoxReadOnly2.ReadOnly = true;
            textBoxReadOnly2.Size = new System.Drawing.Size(60, 22);
            textBoxReadOnly2.TabIndex = 26;
            textBoxReadOnly2.TabStop = false;
            // 
            // textBoxReadOnly3
            // 
            textBoxReadOnly3.Location = new System.Drawing.Point(80, 47);
            textBoxReadOnly3.Name = "textBoxReadOnly3";
            textBoxReadOnly3.ReadOnly = true;
            textBoxReadOnly3.Size = new System.Drawing.Size(125, 22);
            textBoxReadOnly3.TabIndex = 27;
            textBoxReadOnly3.TabStop = false;
            // 
            // textBoxReadOnly4
            // 
            textBoxReadOnly4.Location = new System.Drawing.Point(80, 138);
            textBoxReadOnly4.Name = "textBoxReadOnly4";
            textBoxReadOnly4.ReadOnly = true;
            textBoxReadOnly4.Size = new System.Drawing.Size(125, 22);
            textBoxReadOnly4.TabIndex = 28;
            textBoxReadOnly4.TabStop = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label10.Location = new System.Drawing.Point(19, 205);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(55, 26);
            label10.TabIndex = 29;
            label10.Text = "暑さ指数\r\n(WBGT)";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxWbgt
            // 
            textBoxWbgt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            textBoxWbgt.Location = new System.Drawing.Point(80, 205);
            textBoxWbgt.Name = "textBoxWbgt";
            textBoxWbgt.Size = new System.Drawing.Size(85, 22);
            textBoxWbgt.TabIndex = 7;
            textBoxWbgt.TabStop = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("MS UI Gothic", 10f);
            label11.Location = new System.Drawing.Point(168, 210);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(21, 14);
            label11.TabIndex = 31;
            label11.Text = "℃";
            // 
            // CM03300
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            ClientSize = new System.Drawing.Size(394, 341);
            ControlBox = false;
            Controls.Add(label11);
            Controls.Add(textBoxWbgt);
            Controls.Add(label10);
            Controls.Add(textBoxBasyo);
            Controls.Add(label12);
            Controls.Add(lblKiatsu_Tani);
            Controls.Add(textBoxKiatu);
            Controls.Add(lblKiatsu);
            Controls.Add(label9);
            Controls.Add(textBoxSitudo);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(textBoxFusoku);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(textBoxKion);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(textBoxReadOnly1);
            Controls.Add(textBoxReadOnly2);
            Controls.Add(textBoxReadOnly3);
            Controls.Add(textBoxReadOnly4);
            Controls.Add(dateTimePickerCondition);
            Controls.Add(timeUpDownCondition);
            Controls.Add(comboBoxTenki);
            Controls.Add(comboBoxFuko);
            Controls.Add(panelOKAndCancel);
            Controls.Add(panelOKOnly);
            Font = new System.Drawing.Font("MS UI Gothic", 11f);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CM03300";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "コンディション";
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(CM03300_KeyPress);
            KeyDown += new System.Windows.Forms.KeyEventHandler(CM03300_KeyDown);
            panelOKAndCancel.ResumeLayout(false);
            panelOKOnly.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxTenki;
        private System.Windows.Forms.TextBox textBoxKion;
        private System.Windows.Forms.ComboBox comboBoxFuko;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxFusoku;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxSitudo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblKiatsu;
        private System.Windows.Forms.TextBox textBoxKiatu;
        private System.Windows.Forms.Label lblKiatsu_Tani;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxBasyo;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.DateTimePicker dateTimePickerCondition;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker timeUpDownCondition;
        private System.Windows.Forms.Panel panelOKAndCancel;
        private System.Windows.Forms.Panel panelOKOnly;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBoxReadOnly1;
        private System.Windows.Forms.TextBox textBoxReadOnly2;
        private System.Windows.Forms.TextBox textBoxReadOnly3;
        private System.Windows.Forms.TextBox textBoxReadOnly4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxWbgt;
        private System.Windows.Forms.Label label11;
    }
}
