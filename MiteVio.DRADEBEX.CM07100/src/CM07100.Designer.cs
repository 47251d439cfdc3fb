namespace MiteVio.DRADEBEX.CM07100 {
    partial class CM07100 {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.checkBoxMasterList = new System.Windows.Forms.CheckBox();
            this.checkBoxProgramList = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBoxMasterList
            // 
            this.checkBoxMasterList.AutoSize = true;
            this.checkBoxMasterList.Location = new System.Drawing.Point(82, 44);
            this.checkBoxMasterList.Name = "checkBoxMasterList";
            this.checkBoxMasterList.Size = new System.Drawing.Size(101, 19);
            this.checkBoxMasterList.TabIndex = 7;
            this.checkBoxMasterList.Text = "マスターリスト";
            this.checkBoxMasterList.UseVisualStyleBackColor = true;
            // 
            // checkBoxProgramList
            // 
            this.checkBoxProgramList.AutoSize = true;
            this.checkBoxProgramList.Location = new System.Drawing.Point(82, 69);
            this.checkBoxProgramList.Name = "checkBoxProgramList";
            this.checkBoxProgramList.Size = new System.Drawing.Size(113, 19);
            this.checkBoxProgramList.TabIndex = 8;
            this.checkBoxProgramList.Text = "プログラムリスト";
            this.checkBoxProgramList.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(60, 106);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(141, 106);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "出力するCSVを選択して下さい";
            // 
            // CM07100
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(277, 141);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxProgramList);
            this.Controls.Add(this.checkBoxMasterList);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM07100";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "プレス出力";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxMasterList;
        private System.Windows.Forms.CheckBox checkBoxProgramList;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
    }

}
