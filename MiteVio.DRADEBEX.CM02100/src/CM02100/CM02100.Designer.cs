namespace MiteVio.DRADEBEX.CM02100
{
    partial class CM02100
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupNumber = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.startTime = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.endTime = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.competitionPlaceCombobox = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.buttonOK = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.buttonCancel = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.dtvKumiInf = new System.Windows.Forms.DataGridView();
            this.clmKaishi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmShoushuu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKumiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKyougiBashoCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKyougiBashoCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTekiyou = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtvKumiInf)).BeginInit();
            this.SuspendLayout();
            // 
            // groupNumber
            // 
            this.groupNumber.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Default;
            this.groupNumber.Location = new System.Drawing.Point(90, 199);
            this.groupNumber.Name = "groupNumber";
            this.groupNumber.Size = new System.Drawing.Size(49, 22);
            this.groupNumber.TabIndex = 0;
            this.groupNumber.TabStop = false;
            this.groupNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.groupNumber.Enter += new System.EventHandler(this.groupNumber_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(144, 202);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "組";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "開始時間";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(192, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "招集時間";
            // 
            // startTime
            // 
            this.startTime.CustomFormat = "HH：mm";
            this.startTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTime.Location = new System.Drawing.Point(90, 239);
            this.startTime.Name = "startTime";
            this.startTime.ShowUpDown = true;
            this.startTime.Size = new System.Drawing.Size(76, 22);
            this.startTime.TabIndex = 1;
            this.startTime.TabStop = false;
            this.startTime.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // endTime
            // 
            this.endTime.CustomFormat = "HH：mm";
            this.endTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endTime.Location = new System.Drawing.Point(262, 239);
            this.endTime.Name = "endTime";
            this.endTime.ShowUpDown = true;
            this.endTime.Size = new System.Drawing.Size(76, 22);
            this.endTime.TabIndex = 2;
            this.endTime.TabStop = false;
            this.endTime.Value = new System.DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 282);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "競技場所";
            // 
            // competitionPlaceCombobox
            // 
            this.competitionPlaceCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.competitionPlaceCombobox.FormattingEnabled = true;
            this.competitionPlaceCombobox.Location = new System.Drawing.Point(90, 279);
            this.competitionPlaceCombobox.Name = "competitionPlaceCombobox";
            this.competitionPlaceCombobox.Size = new System.Drawing.Size(248, 23);
            this.competitionPlaceCombobox.TabIndex = 3;
            this.competitionPlaceCombobox.TabStop = false;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOK.Location = new System.Drawing.Point(90, 322);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 25);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.TabStop = false;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Visible = false;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(174, 322);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // dtvKumiInf
            // 
            this.dtvKumiInf.AllowUserToAddRows = false;
            this.dtvKumiInf.AllowUserToDeleteRows = false;
            this.dtvKumiInf.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtvKumiInf.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtvKumiInf.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtvKumiInf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtvKumiInf.ColumnHeadersHeight = 24;
            this.dtvKumiInf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtvKumiInf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmKaishi,
            this.clmShoushuu,
            this.clmKumiNo,
            this.clmKyougiBashoCode,
            this.colKyougiBashoCode});
            this.dtvKumiInf.Location = new System.Drawing.Point(3, 13);
            this.dtvKumiInf.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.dtvKumiInf.MultiSelect = false;
            this.dtvKumiInf.Name = "dtvKumiInf";
            this.dtvKumiInf.ReadOnly = true;
            this.dtvKumiInf.RowHeadersVisible = false;
            this.dtvKumiInf.RowTemplate.Height = 21;
            this.dtvKumiInf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtvKumiInf.Size = new System.Drawing.Size(420, 171);
            this.dtvKumiInf.TabIndex = 7;
            this.dtvKumiInf.TabStop = false;
            this.dtvKumiInf.SelectionChanged += new System.EventHandler(this.dtvKumiInf_SelectionChanged);
            // 
            // clmKaishi
            // 
            this.clmKaishi.HeaderText = "開始時間";
            this.clmKaishi.Name = "clmKaishi";
            this.clmKaishi.ReadOnly = true;
            this.clmKaishi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmKaishi.Width = 90;
            // 
            // clmShoushuu
            // 
            this.clmShoushuu.HeaderText = "招集時間";
            this.clmShoushuu.Name = "clmShoushuu";
            this.clmShoushuu.ReadOnly = true;
            this.clmShoushuu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmShoushuu.Width = 90;
            // 
            // clmKumiNo
            // 
            this.clmKumiNo.HeaderText = "組";
            this.clmKumiNo.Name = "clmKumiNo";
            this.clmKumiNo.ReadOnly = true;
            this.clmKumiNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmKumiNo.Width = 40;
            // 
            // clmKyougiBashoCode
            // 
            this.clmKyougiBashoCode.HeaderText = "競技場所";
            this.clmKyougiBashoCode.Name = "clmKyougiBashoCode";
            this.clmKyougiBashoCode.ReadOnly = true;
            this.clmKyougiBashoCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmKyougiBashoCode.Width = 170;
            // 
            // colKyougiBashoCode
            // 
            this.colKyougiBashoCode.HeaderText = "競技場所コード";
            this.colKyougiBashoCode.Name = "colKyougiBashoCode";
            this.colKyougiBashoCode.ReadOnly = true;
            this.colKyougiBashoCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colKyougiBashoCode.Visible = false;
            // 
            // btnTekiyou
            // 
            this.btnTekiyou.Location = new System.Drawing.Point(258, 322);
            this.btnTekiyou.Name = "btnTekiyou";
            this.btnTekiyou.Size = new System.Drawing.Size(80, 25);
            this.btnTekiyou.TabIndex = 8;
            this.btnTekiyou.TabStop = false;
            this.btnTekiyou.Text = "適用";
            this.btnTekiyou.UseVisualStyleBackColor = true;
            this.btnTekiyou.Click += new System.EventHandler(this.btnTekiyou_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(4, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 9;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // CM02100
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 362);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnTekiyou);
            this.Controls.Add(this.dtvKumiInf);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.competitionPlaceCombobox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.endTime);
            this.Controls.Add(this.startTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupNumber);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM02100";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dtvKumiInf)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 組を入力するテキストボックス
        /// </summary>
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox groupNumber;
        /// <summary>
        /// '組'
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// 'start time'
        /// </summary>
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// '招集時間'
        /// </summary>
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// 開始時間を入力するピッカー
        /// </summary>
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker startTime;
        /// <summary>
        /// 招集時間を入力するピッカー
        /// </summary>
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker endTime;
        /// <summary>
        /// 'COMPETITION PLACE'
        /// </summary>
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// 競技場所を選択するコンボボックス
        /// </summary>
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox competitionPlaceCombobox;
        /// <summary>
        /// 'OK' button.
        /// </summary>
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton buttonOK;
        /// <summary>
        /// 'CANCEL' button.
        /// </summary>
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton buttonCancel;
        /// <summary>
        /// 組情報
        /// </summary>
        private System.Windows.Forms.DataGridView dtvKumiInf;
        /// <summary>
        /// 適用ボタン
        /// </summary>
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton btnTekiyou;
        /// <summary>
        /// 開始時間
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKaishi;
        /// <summary>
        /// 招集時間
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clmShoushuu;
        /// <summary>
        /// 組
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKumiNo;
        /// <summary>
        /// 競技場所
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKyougiBashoCode;
        /// <summary>
        /// 競技場所コード
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colKyougiBashoCode;
        private System.Windows.Forms.Button btnOK;
    }
}
