namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
	sealed partial class StatusMonitor
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent( )
		{
			this.errorList = new System.Windows.Forms.ListBox( );
			this.stateLabel = new System.Windows.Forms.Label( );
			this.progressBar = new System.Windows.Forms.ProgressBar( );
			this.fileOutputButton = new System.Windows.Forms.Button( );
			this.closeButton = new System.Windows.Forms.Button( );
			this.groupBox1 = new System.Windows.Forms.GroupBox( );
			this.sendToClipboardButton = new System.Windows.Forms.Button( );
			this.groupBox1.SuspendLayout( );
			this.SuspendLayout( );
			// 
			// errorList
			// 
			this.errorList.BackColor = System.Drawing.SystemColors.Window;
			this.errorList.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
			this.errorList.FormattingEnabled = true;
			this.errorList.HorizontalScrollbar = true;
			this.errorList.Location = new System.Drawing.Point( 13, 22 );
			this.errorList.Margin = new System.Windows.Forms.Padding( 4 );
			this.errorList.Name = "errorList";
			this.errorList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.errorList.Size = new System.Drawing.Size( 484, 303 );
			this.errorList.TabIndex = 0;
			this.errorList.TabStop = false;
			this.errorList.KeyDown += new System.Windows.Forms.KeyEventHandler( this.OnErrorListKeyDown );
			// 
			// stateLabel
			// 
			this.stateLabel.AutoSize = true;
			this.stateLabel.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
			this.stateLabel.Location = new System.Drawing.Point( 13, 14 );
			this.stateLabel.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
			this.stateLabel.Name = "stateLabel";
			this.stateLabel.Size = new System.Drawing.Size( 179, 15 );
			this.stateLabel.TabIndex = 1;
			this.stateLabel.Text = "CSVデータを入力しています。";
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point( 16, 41 );
			this.progressBar.Margin = new System.Windows.Forms.Padding( 4 );
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size( 511, 20 );
			this.progressBar.TabIndex = 2;
			// 
			// fileOutputButton
			// 
			this.fileOutputButton.Enabled = false;
			this.fileOutputButton.Location = new System.Drawing.Point( 13, 334 );
			this.fileOutputButton.Margin = new System.Windows.Forms.Padding( 4 );
			this.fileOutputButton.Name = "fileOutputButton";
			this.fileOutputButton.Size = new System.Drawing.Size( 95, 25 );
			this.fileOutputButton.TabIndex = 0;
			this.fileOutputButton.Text = "ファイル出力";
			this.fileOutputButton.UseVisualStyleBackColor = true;
			this.fileOutputButton.Click += new System.EventHandler( this.OnFileOutputButtonClick );
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.closeButton.Enabled = false;
			this.closeButton.Location = new System.Drawing.Point( 231, 452 );
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size( 80, 25 );
			this.closeButton.TabIndex = 2;
			this.closeButton.Text = "閉じる";
			this.closeButton.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.errorList );
			this.groupBox1.Controls.Add( this.sendToClipboardButton );
			this.groupBox1.Controls.Add( this.fileOutputButton );
			this.groupBox1.Location = new System.Drawing.Point( 16, 74 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 511, 369 );
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "エラー一覧";
			// 
			// sendToClipboardButton
			// 
			this.sendToClipboardButton.Enabled = false;
			this.sendToClipboardButton.Location = new System.Drawing.Point( 116, 334 );
			this.sendToClipboardButton.Margin = new System.Windows.Forms.Padding( 4 );
			this.sendToClipboardButton.Name = "sendToClipboardButton";
			this.sendToClipboardButton.Size = new System.Drawing.Size( 95, 25 );
			this.sendToClipboardButton.TabIndex = 0;
			this.sendToClipboardButton.Text = "ｸﾘｯﾌﾟﾎﾞｰﾄﾞへ";
			this.sendToClipboardButton.UseVisualStyleBackColor = true;
			this.sendToClipboardButton.Click += new System.EventHandler( this.OnClipboardOutputButtonClick );
			// 
			// StatusMonitor
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 545, 486 );
			this.Controls.Add( this.groupBox1 );
			this.Controls.Add( this.closeButton );
			this.Controls.Add( this.progressBar );
			this.Controls.Add( this.stateLabel );
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding( 4 );
			this.Name = "StatusMonitor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "データ入出力";
			// ControlBox after Text: Mono sizes a form whose ControlBox goes off while its Text is empty as captionless
			this.ControlBox = false;
			this.groupBox1.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout( );
		}

		#endregion

		private System.Windows.Forms.ListBox errorList;
		private System.Windows.Forms.Label stateLabel;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button fileOutputButton;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button sendToClipboardButton;
	}
}
