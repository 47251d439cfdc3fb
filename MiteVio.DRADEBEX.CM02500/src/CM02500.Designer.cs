namespace MiteVio.DRADEBEX.CM02500
{
    partial class CM02500
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.inputJyuni = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.buttonInsert = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(73, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "位";
            // 
            // inputJyuni
            // 
            this.inputJyuni.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputJyuni.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Normal;
            this.inputJyuni.Location = new System.Drawing.Point(12, 12);
            this.inputJyuni.MaxLength = 5;
            this.inputJyuni.Name = "inputJyuni";
            this.inputJyuni.Size = new System.Drawing.Size(56, 22);
            this.inputJyuni.TabIndex = 0;
            this.inputJyuni.TabStop = false;
            this.inputJyuni.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.inputJyuni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // buttonInsert
            // 
            // OK is set by OnClickButtonInsert once the checks pass (Mono closes before the handler can reset it)
            this.buttonInsert.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonInsert.Location = new System.Drawing.Point(103, 10);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(58, 26);
            this.buttonInsert.TabIndex = 2;
            this.buttonInsert.TabStop = false;
            this.buttonInsert.Text = "登録";
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new System.EventHandler(this.OnClickButtonInsert);
            // 
            // CM02500
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(171, 50);
            this.Controls.Add(this.buttonInsert);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.inputJyuni);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM02500";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox inputJyuni;
        private System.Windows.Forms.Button buttonInsert;
    }
}
