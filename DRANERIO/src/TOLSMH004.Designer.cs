namespace DRANERIO.DRANERIO
{
	partial class TOLSMH004
	{
		/// <summary>
		/// 必要なデザイナー変数です。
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

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.lblVersion = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblOutputFileTitle = new System.Windows.Forms.Label();
			this.pgbOutput = new System.Windows.Forms.ProgressBar();
			this.lblOutputFile = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblVersion
			// 
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new System.Drawing.Point(12, 9);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(198, 18);
			this.lblVersion.TabIndex = 1;
			this.lblVersion.Text = "HTMLファイルを出力しています。";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(331, 114);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 30);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblOutputFileTitle
			// 
			this.lblOutputFileTitle.AutoSize = true;
			this.lblOutputFileTitle.Location = new System.Drawing.Point(12, 38);
			this.lblOutputFileTitle.Name = "lblOutputFileTitle";
			this.lblOutputFileTitle.Size = new System.Drawing.Size(68, 18);
			this.lblOutputFileTitle.TabIndex = 1;
			this.lblOutputFileTitle.Text = "出力情報：";
			// 
			// pgbOutput
			// 
			this.pgbOutput.Location = new System.Drawing.Point(15, 69);
			this.pgbOutput.MarqueeAnimationSpeed = 1;
			this.pgbOutput.Name = "pgbOutput";
			this.pgbOutput.Size = new System.Drawing.Size(416, 23);
			this.pgbOutput.Step = 1;
			this.pgbOutput.TabIndex = 3;
			// 
			// lblOutputFile
			// 
			this.lblOutputFile.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblOutputFile.Location = new System.Drawing.Point(86, 38);
			this.lblOutputFile.Name = "lblOutputFile";
			this.lblOutputFile.Size = new System.Drawing.Size(345, 18);
			this.lblOutputFile.TabIndex = 4;
			// 
			// TOLSMH004
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(459, 161);
			this.ControlBox = false;
			this.Controls.Add(this.lblOutputFile);
			this.Controls.Add(this.pgbOutput);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblOutputFileTitle);
			this.Controls.Add(this.lblVersion);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TOLSMH004";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "全HTML出力中";
			this.Load += new System.EventHandler(this.TOLSMH004_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblOutputFileTitle;
		private System.Windows.Forms.ProgressBar pgbOutput;
		private System.Windows.Forms.Label lblOutputFile;
	}
}
