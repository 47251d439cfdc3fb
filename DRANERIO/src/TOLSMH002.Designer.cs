namespace DRANERIO.DRANERIO
{
    partial class TOLSMH002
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
            this.picVersion = new System.Windows.Forms.PictureBox();
            this.lblApplicationName = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblVersionTitle = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picVersion)).BeginInit();
            this.SuspendLayout();
            // 
            // picVersion
            // 
            this.picVersion.Image = global::DRANERIO.Properties.Resources.version;
            this.picVersion.Location = new System.Drawing.Point(14, 18);
            this.picVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picVersion.Name = "picVersion";
            this.picVersion.Size = new System.Drawing.Size(80, 80);
            this.picVersion.TabIndex = 0;
            this.picVersion.TabStop = false;
            // 
            // lblApplicationName
            // 
            this.lblApplicationName.AutoSize = true;
            this.lblApplicationName.Location = new System.Drawing.Point(100, 18);
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblApplicationName.Size = new System.Drawing.Size(331, 18);
            this.lblApplicationName.TabIndex = 1;
            this.lblApplicationName.Text = "SYVORIA-スマートフォン向けHTML出力アプリケーション";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(331, 114);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblVersionTitle
            // 
            this.lblVersionTitle.AutoSize = true;
            this.lblVersionTitle.Location = new System.Drawing.Point(100, 36);
            this.lblVersionTitle.Name = "lblVersionTitle";
            this.lblVersionTitle.Size = new System.Drawing.Size(68, 18);
            this.lblVersionTitle.TabIndex = 3;
            this.lblVersionTitle.Text = "バージョン";
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(100, 54);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(207, 18);
            this.lblCopyright.TabIndex = 4;
            this.lblCopyright.Text = "(C) Sample Sports Corporation";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(174, 36);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(48, 18);
            this.lblVersion.TabIndex = 5;
            this.lblVersion.Text = "1.0.0.0";
            // 
            // TOLSMH002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 161);
            this.ControlBox = false;
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblVersionTitle);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblApplicationName);
            this.Controls.Add(this.picVersion);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TOLSMH002";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バージョン情報";
            this.Load += new System.EventHandler(this.TOLSMH002_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picVersion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picVersion;
        private System.Windows.Forms.Label lblApplicationName;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblVersionTitle;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblVersion;
    }
}
