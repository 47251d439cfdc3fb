namespace MiteVio.DRADEBEX.CM06000
{
    partial class CM06000
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxFuryoku = new MiteVio.DRADEBEX.CM06000.FloatingPointTextBoxEX();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonToroku = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label1.Location = new System.Drawing.Point(22, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "風力";
            // 
            // textBoxFuryoku
            // 
            this.textBoxFuryoku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxFuryoku.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Ordinary;
            this.textBoxFuryoku.Location = new System.Drawing.Point(70, 15);
            this.textBoxFuryoku.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFuryoku.MaxLength = 10;
            this.textBoxFuryoku.Name = "textBoxFuryoku";
            this.textBoxFuryoku.Size = new System.Drawing.Size(112, 22);
            this.textBoxFuryoku.TabIndex = 1;
            this.textBoxFuryoku.TabStop = false;
            this.textBoxFuryoku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFuryoku.InputError += new System.EventHandler(this.textBoxFuryoku_InputError);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label7.Location = new System.Drawing.Point(184, 20);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 15);
            this.label7.TabIndex = 13;
            this.label7.Text = "m/s";
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(303, 13);
            this.buttonClear.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(60, 25);
            this.buttonClear.TabIndex = 23;
            this.buttonClear.TabStop = false;
            this.buttonClear.Text = "クリア";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonToroku
            // 
            // OK is set by buttonToroku_Click once the checks pass (Mono closes before the handler can reset it)
            this.buttonToroku.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonToroku.Location = new System.Drawing.Point(235, 13);
            this.buttonToroku.Margin = new System.Windows.Forms.Padding(4);
            this.buttonToroku.Name = "buttonToroku";
            this.buttonToroku.Size = new System.Drawing.Size(60, 25);
            this.buttonToroku.TabIndex = 22;
            this.buttonToroku.TabStop = false;
            this.buttonToroku.Text = "登録";
            this.buttonToroku.UseVisualStyleBackColor = true;
            this.buttonToroku.Click += new System.EventHandler(this.buttonToroku_Click);
            // 
            // CM06000
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(379, 55);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonToroku);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxFuryoku);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM06000";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "風力";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CM06000_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFuryoku_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its MaxLength of 10 matches ByteCheck. Its Enter key is handled at form level through
        /// KeyPreview.
        /// </summary>
        private FloatingPointTextBoxEX textBoxFuryoku;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonClear;
        /// <summary>
        /// buttonToroku_Click closes the dialog with OK once the input passes its checks.
        /// </summary>
        private System.Windows.Forms.Button buttonToroku;
    }
}
