namespace MiteVio.DRADEBEX.Services {
    partial class SettingsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btnSet = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMsg3 = new System.Windows.Forms.Label();
            this.rbtnResultRegistration = new System.Windows.Forms.RadioButton();
            this.rbtnShinsyutu = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.lblMsg4 = new System.Windows.Forms.Label();
            this.rbtnNotPrint = new System.Windows.Forms.RadioButton();
            this.lblMsg1 = new System.Windows.Forms.Label();
            this.lblMsg2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSet
            // 
            this.btnSet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSet.Location = new System.Drawing.Point(94, 259);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 30);
            this.btnSet.TabIndex = 9;
            this.btnSet.Text = "設定";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 259);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblMsg3
            // 
            this.lblMsg3.AutoSize = true;
            this.lblMsg3.Location = new System.Drawing.Point(12, 71);
            this.lblMsg3.Name = "lblMsg3";
            this.lblMsg3.Size = new System.Drawing.Size(154, 13);
            this.lblMsg3.TabIndex = 3;
            this.lblMsg3.Text = "出力タイミングを設定します。";
            // 
            // rbtnResultRegistration
            // 
            this.rbtnResultRegistration.AutoSize = true;
            this.rbtnResultRegistration.Location = new System.Drawing.Point(28, 176);
            this.rbtnResultRegistration.Name = "rbtnResultRegistration";
            this.rbtnResultRegistration.Size = new System.Drawing.Size(120, 17);
            this.rbtnResultRegistration.TabIndex = 6;
            this.rbtnResultRegistration.Text = "結果登録 確定時";
            this.rbtnResultRegistration.UseVisualStyleBackColor = true;
            // 
            // rbtnShinsyutu
            // 
            this.rbtnShinsyutu.AutoSize = true;
            this.rbtnShinsyutu.Location = new System.Drawing.Point(28, 138);
            this.rbtnShinsyutu.Name = "rbtnShinsyutu";
            this.rbtnShinsyutu.Size = new System.Drawing.Size(133, 17);
            this.rbtnShinsyutu.TabIndex = 5;
            this.rbtnShinsyutu.Text = "進出者編集 確定時";
            this.rbtnShinsyutu.UseVisualStyleBackColor = true;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Location = new System.Drawing.Point(28, 218);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(51, 17);
            this.rbtnAll.TabIndex = 8;
            this.rbtnAll.Text = "両方";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // lblMsg4
            // 
            this.lblMsg4.AutoSize = true;
            this.lblMsg4.Location = new System.Drawing.Point(55, 198);
            this.lblMsg4.Name = "lblMsg4";
            this.lblMsg4.Size = new System.Drawing.Size(241, 13);
            this.lblMsg4.TabIndex = 7;
            this.lblMsg4.Text = "通過情報（Q、q、qR、qJ）は印字されません。";
            // 
            // rbtnNotPrint
            // 
            this.rbtnNotPrint.AutoSize = true;
            this.rbtnNotPrint.Checked = true;
            this.rbtnNotPrint.Location = new System.Drawing.Point(28, 100);
            this.rbtnNotPrint.Name = "rbtnNotPrint";
            this.rbtnNotPrint.Size = new System.Drawing.Size(82, 17);
            this.rbtnNotPrint.TabIndex = 4;
            this.rbtnNotPrint.TabStop = true;
            this.rbtnNotPrint.Text = "出力しない";
            this.rbtnNotPrint.UseVisualStyleBackColor = true;
            // 
            // lblMsg1
            // 
            this.lblMsg1.AutoSize = true;
            this.lblMsg1.Location = new System.Drawing.Point(12, 9);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.Size = new System.Drawing.Size(299, 13);
            this.lblMsg1.TabIndex = 1;
            this.lblMsg1.Text = "トラック種目において、各ラウンドの最終組が確定した時に";
            // 
            // lblMsg2
            // 
            this.lblMsg2.AutoSize = true;
            this.lblMsg2.Location = new System.Drawing.Point(12, 31);
            this.lblMsg2.Name = "lblMsg2";
            this.lblMsg2.Size = new System.Drawing.Size(211, 13);
            this.lblMsg2.TabIndex = 2;
            this.lblMsg2.Text = "ラウンド全組リザルト帳票を出力します。";
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 301);
            this.Controls.Add(this.lblMsg2);
            this.Controls.Add(this.lblMsg1);
            this.Controls.Add(this.rbtnNotPrint);
            this.Controls.Add(this.lblMsg4);
            this.Controls.Add(this.rbtnAll);
            this.Controls.Add(this.rbtnShinsyutu);
            this.Controls.Add(this.rbtnResultRegistration);
            this.Controls.Add(this.lblMsg3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSet);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ラウンド全組リザルト帳票出力タイミング設定";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMsg3;
        private System.Windows.Forms.RadioButton rbtnResultRegistration;
        private System.Windows.Forms.RadioButton rbtnShinsyutu;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.Label lblMsg4;
        private System.Windows.Forms.RadioButton rbtnNotPrint;
        private System.Windows.Forms.Label lblMsg1;
        private System.Windows.Forms.Label lblMsg2;

        private int mSetValue = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("PrintingRoundRisultOutputKbn")["Shinsyutu"].Code;
        public int SET_VALUE
        {
            set { mSetValue = value; }
            get { return mSetValue; }
        }
    }
}
