namespace MiteVio.DRADEBEX.CM01600
{
    partial class frmKumiExteEdit
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.txtKumiSuu = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.txtRoundMei = new System.Windows.Forms.TextBox();
            this.lblKumisuu_Title = new System.Windows.Forms.Label();
            this.lblRoundMei_Title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlKumiInf = new System.Windows.Forms.Panel();
            this.dtvKumiExteInf = new System.Windows.Forms.DataGridView();
            this.clmKumiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKumiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKumiMei = new System.Windows.Forms.TextBox();
            this.lblKumiMei_Title = new System.Windows.Forms.Label();
            this.lblKumiNo_Title = new System.Windows.Forms.Label();
            this.lblKumiNo = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.btnTekiyou = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.buttonCancel = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.buttonOK = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.pnlTitle.SuspendLayout();
            this.pnlKumiInf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtvKumiExteInf)).BeginInit();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.txtKumiSuu);
            this.pnlTitle.Controls.Add(this.txtRoundMei);
            this.pnlTitle.Controls.Add(this.lblKumisuu_Title);
            this.pnlTitle.Controls.Add(this.lblRoundMei_Title);
            this.pnlTitle.Controls.Add(this.label1);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(496, 103);
            this.pnlTitle.TabIndex = 0;
            // 
            // txtKumiSuu
            // 
            this.txtKumiSuu.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.txtKumiSuu.Location = new System.Drawing.Point(88, 71);
            this.txtKumiSuu.Name = "txtKumiSuu";
            this.txtKumiSuu.ReadOnly = true;
            this.txtKumiSuu.Size = new System.Drawing.Size(49, 22);
            this.txtKumiSuu.TabIndex = 4;
            this.txtKumiSuu.TabStop = false;
            this.txtKumiSuu.Text = "999";
            this.txtKumiSuu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtRoundMei
            // 
            this.txtRoundMei.Location = new System.Drawing.Point(88, 38);
            this.txtRoundMei.Name = "txtRoundMei";
            this.txtRoundMei.ReadOnly = true;
            this.txtRoundMei.Size = new System.Drawing.Size(401, 22);
            this.txtRoundMei.TabIndex = 2;
            this.txtRoundMei.Text = "ああああああああああああああああああああああああああああああああ";
            // 
            // lblKumisuu_Title
            // 
            this.lblKumisuu_Title.AutoEllipsis = true;
            this.lblKumisuu_Title.Location = new System.Drawing.Point(19, 74);
            this.lblKumisuu_Title.Name = "lblKumisuu_Title";
            this.lblKumisuu_Title.Size = new System.Drawing.Size(78, 18);
            this.lblKumisuu_Title.TabIndex = 3;
            this.lblKumisuu_Title.Text = "組数";
            // 
            // lblRoundMei_Title
            // 
            this.lblRoundMei_Title.AutoEllipsis = true;
            this.lblRoundMei_Title.Location = new System.Drawing.Point(19, 42);
            this.lblRoundMei_Title.Name = "lblRoundMei_Title";
            this.lblRoundMei_Title.Size = new System.Drawing.Size(78, 18);
            this.lblRoundMei_Title.TabIndex = 1;
            this.lblRoundMei_Title.Text = "ラウンド名";
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(570, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "選択した組に対する組名の編集を行ってください。";
            // 
            // pnlKumiInf
            // 
            this.pnlKumiInf.Controls.Add(this.dtvKumiExteInf);
            this.pnlKumiInf.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKumiInf.Location = new System.Drawing.Point(0, 103);
            this.pnlKumiInf.Name = "pnlKumiInf";
            this.pnlKumiInf.Size = new System.Drawing.Size(496, 261);
            this.pnlKumiInf.TabIndex = 1;
            // 
            // dtvKumiExteInf
            // 
            this.dtvKumiExteInf.AllowUserToAddRows = false;
            this.dtvKumiExteInf.AllowUserToDeleteRows = false;
            this.dtvKumiExteInf.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtvKumiExteInf.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtvKumiExteInf.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtvKumiExteInf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtvKumiExteInf.ColumnHeadersHeight = 24;
            this.dtvKumiExteInf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtvKumiExteInf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmKumiNo,
            this.clmKumiMei});
            this.dtvKumiExteInf.Location = new System.Drawing.Point(7, 2);
            this.dtvKumiExteInf.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.dtvKumiExteInf.MultiSelect = false;
            this.dtvKumiExteInf.Name = "dtvKumiExteInf";
            this.dtvKumiExteInf.ReadOnly = true;
            this.dtvKumiExteInf.RowHeadersVisible = false;
            this.dtvKumiExteInf.RowTemplate.Height = 21;
            this.dtvKumiExteInf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtvKumiExteInf.Size = new System.Drawing.Size(482, 255);
            this.dtvKumiExteInf.TabIndex = 0;
            this.dtvKumiExteInf.TabStop = false;
            this.dtvKumiExteInf.SelectionChanged += new System.EventHandler(this.dtvKumiExteInf_SelectionChanged);
            // 
            // clmKumiNo
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clmKumiNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmKumiNo.HeaderText = "組";
            this.clmKumiNo.Name = "clmKumiNo";
            this.clmKumiNo.ReadOnly = true;
            this.clmKumiNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmKumiNo.Width = 70;
            // 
            // clmKumiMei
            // 
            this.clmKumiMei.HeaderText = "組名";
            this.clmKumiMei.Name = "clmKumiMei";
            this.clmKumiMei.ReadOnly = true;
            this.clmKumiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmKumiMei.Width = 400;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.label2);
            this.pnlEdit.Controls.Add(this.txtKumiMei);
            this.pnlEdit.Controls.Add(this.lblKumiMei_Title);
            this.pnlEdit.Controls.Add(this.lblKumiNo_Title);
            this.pnlEdit.Controls.Add(this.lblKumiNo);
            this.pnlEdit.Controls.Add(this.btnTekiyou);
            this.pnlEdit.Controls.Add(this.buttonCancel);
            this.pnlEdit.Controls.Add(this.buttonOK);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEdit.Location = new System.Drawing.Point(0, 364);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(496, 153);
            this.pnlEdit.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(108, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(359, 38);
            this.label2.TabIndex = 17;
            this.label2.Text = "※前画面にて組数を変更した場合、組名は初期設定\r\n　 となります。";
            // 
            // txtKumiMei
            // 
            this.txtKumiMei.Location = new System.Drawing.Point(88, 45);
            this.txtKumiMei.MaxLength = CS_KUMIMEI_MAX_LENGTH;
            this.txtKumiMei.Name = "txtKumiMei";
            this.txtKumiMei.Size = new System.Drawing.Size(401, 22);
            this.txtKumiMei.TabIndex = 16;
            this.txtKumiMei.Text = "ああああああああああああああああああああああああああああああああ";
            this.txtKumiMei.Enter += new System.EventHandler(this.txtKumiMei_Enter);
            // 
            // lblKumiMei_Title
            // 
            this.lblKumiMei_Title.AutoSize = true;
            this.lblKumiMei_Title.Location = new System.Drawing.Point(19, 48);
            this.lblKumiMei_Title.Name = "lblKumiMei_Title";
            this.lblKumiMei_Title.Size = new System.Drawing.Size(37, 15);
            this.lblKumiMei_Title.TabIndex = 15;
            this.lblKumiMei_Title.Text = "組名";
            // 
            // lblKumiNo_Title
            // 
            this.lblKumiNo_Title.AutoSize = true;
            this.lblKumiNo_Title.Location = new System.Drawing.Point(19, 18);
            this.lblKumiNo_Title.Name = "lblKumiNo_Title";
            this.lblKumiNo_Title.Size = new System.Drawing.Size(22, 15);
            this.lblKumiNo_Title.TabIndex = 13;
            this.lblKumiNo_Title.Text = "組";
            // 
            // lblKumiNo
            // 
            this.lblKumiNo.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeral;
            this.lblKumiNo.Location = new System.Drawing.Point(88, 15);
            this.lblKumiNo.Name = "lblKumiNo";
            this.lblKumiNo.ReadOnly = true;
            this.lblKumiNo.Size = new System.Drawing.Size(49, 22);
            this.lblKumiNo.TabIndex = 0;
            this.lblKumiNo.TabStop = false;
            this.lblKumiNo.Text = "999";
            this.lblKumiNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnTekiyou
            // 
            this.btnTekiyou.Location = new System.Drawing.Point(291, 114);
            this.btnTekiyou.Name = "btnTekiyou";
            this.btnTekiyou.Size = new System.Drawing.Size(80, 25);
            this.btnTekiyou.TabIndex = 2;
            this.btnTekiyou.TabStop = false;
            this.btnTekiyou.Text = "適用";
            this.btnTekiyou.UseVisualStyleBackColor = true;
            this.btnTekiyou.Click += new System.EventHandler(this.btnTekiyou_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(201, 114);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(111, 114);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 25);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.TabStop = false;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // frmKumiExteEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(496, 517);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.pnlKumiInf);
            this.Controls.Add(this.pnlTitle);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKumiExteEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "組名編集";
            this.Load += new System.EventHandler(this.frmKumiExteEdit_Load);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlKumiInf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtvKumiExteInf)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlKumiInf;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRoundMei_Title;
        private CoreGadgets.CustomControl.CustomButton btnTekiyou;
        private CoreGadgets.CustomControl.CustomButton buttonCancel;
        private CoreGadgets.CustomControl.CustomButton buttonOK;
        private System.Windows.Forms.Label lblKumisuu_Title;
        private System.Windows.Forms.Label lblKumiNo_Title;
        private CoreGadgets.CustomControl.NumeralTextBox lblKumiNo;
        private System.Windows.Forms.Label lblKumiMei_Title;
        private System.Windows.Forms.DataGridView dtvKumiExteInf;
        private System.Windows.Forms.TextBox txtKumiMei;
        private CoreGadgets.CustomControl.NumeralTextBox txtKumiSuu;
        private System.Windows.Forms.TextBox txtRoundMei;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKumiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKumiMei;


    }
}
