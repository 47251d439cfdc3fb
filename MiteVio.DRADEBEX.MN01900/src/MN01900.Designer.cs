namespace MiteVio.DRADEBEX.MN01900
{
    partial class MN01900
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.フリーレイアウト = new System.Windows.Forms.TabPage();
            this.lblNotUseComment = new System.Windows.Forms.Label();
            this.pnlFreeLayoutNotUse = new System.Windows.Forms.Panel();
            this.コンディション情報 = new System.Windows.Forms.TabPage();
            this.競技情報 = new System.Windows.Forms.TabPage();
            this.タイムレース集計 = new System.Windows.Forms.TabPage();
            this.任意タイムレース集計 = new System.Windows.Forms.TabPage();
            this.混成集計 = new System.Windows.Forms.TabPage();
            this.対抗戦集計 = new System.Windows.Forms.TabPage();
            this.競技一覧 = new System.Windows.Forms.TabPage();
            this.MN01901 = new MiteVio.DRADEBEX.MN01900.MN01901();
            this.MN01902 = new MiteVio.DRADEBEX.MN01900.MN01902();
            this.MN01904 = new MiteVio.DRADEBEX.MN01900.MN01904();
            this.MN01904b = new MiteVio.DRADEBEX.MN01900.MN01904b();
            this.MN01905 = new MiteVio.DRADEBEX.MN01900.MN01905();
            this.MN01906 = new MiteVio.DRADEBEX.MN01900.MN01906();
            this.MN01907 = new MiteVio.DRADEBEX.MN01900.MN01907();
            this.MN01903 = new MiteVio.DRADEBEX.MN01900.MN01903();
            this.tabControl1.SuspendLayout();
            this.フリーレイアウト.SuspendLayout();
            this.コンディション情報.SuspendLayout();
            this.競技情報.SuspendLayout();
            this.タイムレース集計.SuspendLayout();
            this.任意タイムレース集計.SuspendLayout();
            this.混成集計.SuspendLayout();
            this.対抗戦集計.SuspendLayout();
            this.競技一覧.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.フリーレイアウト);
            this.tabControl1.Controls.Add(this.コンディション情報);
            this.tabControl1.Controls.Add(this.競技情報);
            this.tabControl1.Controls.Add(this.タイムレース集計);
            this.tabControl1.Controls.Add(this.任意タイムレース集計);
            this.tabControl1.Controls.Add(this.混成集計);
            this.tabControl1.Controls.Add(this.対抗戦集計);
            this.tabControl1.Controls.Add(this.競技一覧);
            this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(10, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 2;
            this.tabControl1.Size = new System.Drawing.Size(990, 639);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // フリーレイアウト
            // 
            this.フリーレイアウト.BackColor = System.Drawing.Color.Transparent;
            this.フリーレイアウト.Controls.Add(this.lblNotUseComment);
            this.フリーレイアウト.Controls.Add(this.pnlFreeLayoutNotUse);
            this.フリーレイアウト.Controls.Add(this.MN01901);
            this.フリーレイアウト.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.フリーレイアウト.Location = new System.Drawing.Point(4, 25);
            this.フリーレイアウト.Name = "フリーレイアウト";
            this.フリーレイアウト.Size = new System.Drawing.Size(982, 610);
            this.フリーレイアウト.TabIndex = 0;
            this.フリーレイアウト.Text = "フリーレイアウト";
            this.フリーレイアウト.UseVisualStyleBackColor = true;
            // 
            // lblNotUseComment
            // 
            this.lblNotUseComment.AutoSize = true;
            this.lblNotUseComment.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNotUseComment.Location = new System.Drawing.Point(410, 296);
            this.lblNotUseComment.Name = "lblNotUseComment";
            this.lblNotUseComment.Size = new System.Drawing.Size(209, 19);
            this.lblNotUseComment.TabIndex = 2;
            this.lblNotUseComment.Text = "本機能は使用できません。";
            // 
            // pnlFreeLayoutNotUse
            // 
            this.pnlFreeLayoutNotUse.Location = new System.Drawing.Point(3, 3);
            this.pnlFreeLayoutNotUse.Name = "pnlFreeLayoutNotUse";
            this.pnlFreeLayoutNotUse.Size = new System.Drawing.Size(10, 10);
            this.pnlFreeLayoutNotUse.TabIndex = 1;
            // 
            // コンディション情報
            // 
            this.コンディション情報.BackColor = System.Drawing.Color.Transparent;
            this.コンディション情報.Controls.Add(this.MN01902);
            this.コンディション情報.Location = new System.Drawing.Point(4, 25);
            this.コンディション情報.Name = "コンディション情報";
            this.コンディション情報.Size = new System.Drawing.Size(982, 610);
            this.コンディション情報.TabIndex = 1;
            this.コンディション情報.Text = "コンディション情報";
            this.コンディション情報.UseVisualStyleBackColor = true;
            // 
            // 競技情報
            // 
            this.競技情報.BackColor = System.Drawing.Color.Transparent;
            this.競技情報.Controls.Add(this.MN01903);
            this.競技情報.Location = new System.Drawing.Point(4, 25);
            this.競技情報.Name = "競技情報";
            this.競技情報.Size = new System.Drawing.Size(982, 610);
            this.競技情報.TabIndex = 2;
            this.競技情報.Text = "競技情報";
            this.競技情報.UseVisualStyleBackColor = true;
            // 
            // タイムレース集計
            // 
            this.タイムレース集計.BackColor = System.Drawing.Color.Transparent;
            this.タイムレース集計.Controls.Add(this.MN01904);
            this.タイムレース集計.Location = new System.Drawing.Point(4, 25);
            this.タイムレース集計.Name = "タイムレース集計";
            this.タイムレース集計.Size = new System.Drawing.Size(982, 610);
            this.タイムレース集計.TabIndex = 3;
            this.タイムレース集計.Text = "タイムレース集計";
            this.タイムレース集計.UseVisualStyleBackColor = true;
            // 
            // 任意タイムレース集計
            // 
            this.任意タイムレース集計.BackColor = System.Drawing.Color.Transparent;
            this.任意タイムレース集計.Controls.Add(this.MN01904b);
            this.任意タイムレース集計.Location = new System.Drawing.Point(4, 25);
            this.任意タイムレース集計.Name = "任意タイムレース集計";
            this.任意タイムレース集計.Padding = new System.Windows.Forms.Padding(3);
            this.任意タイムレース集計.Size = new System.Drawing.Size(982, 610);
            this.任意タイムレース集計.TabIndex = 7;
            this.任意タイムレース集計.Text = "任意タイムレース集計";
            this.任意タイムレース集計.UseVisualStyleBackColor = true;
            // 
            // 混成集計
            // 
            this.混成集計.BackColor = System.Drawing.Color.Transparent;
            this.混成集計.Controls.Add(this.MN01905);
            this.混成集計.Location = new System.Drawing.Point(4, 25);
            this.混成集計.Name = "混成集計";
            this.混成集計.Size = new System.Drawing.Size(982, 610);
            this.混成集計.TabIndex = 4;
            this.混成集計.Text = "混成集計";
            this.混成集計.UseVisualStyleBackColor = true;
            // 
            // 対抗戦集計
            // 
            this.対抗戦集計.BackColor = System.Drawing.Color.Transparent;
            this.対抗戦集計.Controls.Add(this.MN01906);
            this.対抗戦集計.Location = new System.Drawing.Point(4, 25);
            this.対抗戦集計.Name = "対抗戦集計";
            this.対抗戦集計.Size = new System.Drawing.Size(982, 610);
            this.対抗戦集計.TabIndex = 5;
            this.対抗戦集計.Text = "対抗戦集計";
            this.対抗戦集計.UseVisualStyleBackColor = true;
            // 
            // 競技一覧
            // 
            this.競技一覧.BackColor = System.Drawing.Color.Transparent;
            this.競技一覧.Controls.Add(this.MN01907);
            this.競技一覧.Location = new System.Drawing.Point(4, 25);
            this.競技一覧.Name = "競技一覧";
            this.競技一覧.Size = new System.Drawing.Size(982, 610);
            this.競技一覧.TabIndex = 6;
            this.競技一覧.Text = "競技一覧";
            this.競技一覧.UseVisualStyleBackColor = true;
            // 
            // MN01901
            // 
            this.MN01901.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.MN01901.BackColor = System.Drawing.SystemColors.Control;
            this.MN01901.ColorCount = -1;
            this.MN01901.ColumnCount = -1;
            this.MN01901.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.MN01901.Location = new System.Drawing.Point(8, 3);
            this.MN01901.Margin = new System.Windows.Forms.Padding(0);
            this.MN01901.Name = "MN01901";
            this.MN01901.RowCount = -1;
            this.MN01901.Size = new System.Drawing.Size(970, 605);
            this.MN01901.TabIndex = 0;
            // 
            // MN01902
            // 
            this.MN01902.BackColor = System.Drawing.SystemColors.Control;
            this.MN01902.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.MN01902.Location = new System.Drawing.Point(4, 0);
            this.MN01902.Margin = new System.Windows.Forms.Padding(0);
            this.MN01902.Name = "MN01902";
            this.MN01902.Size = new System.Drawing.Size(986, 605);
            this.MN01902.TabIndex = 0;
            // 
            // MN01904
            // 
            this.MN01904.BackColor = System.Drawing.SystemColors.Control;
            this.MN01904.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.MN01904.Location = new System.Drawing.Point(4, 0);
            this.MN01904.Name = "MN01904";
            this.MN01904.Size = new System.Drawing.Size(986, 605);
            this.MN01904.TabIndex = 0;
            // 
            // MN01904b
            // 
            this.MN01904b.BackColor = System.Drawing.SystemColors.Control;
            this.MN01904b.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MN01904b.Location = new System.Drawing.Point(4, 0);
            this.MN01904b.Name = "MN01904b";
            this.MN01904b.Size = new System.Drawing.Size(970, 605);
            this.MN01904b.TabIndex = 0;
            // 
            // MN01905
            // 
            this.MN01905.BackColor = System.Drawing.SystemColors.Control;
            this.MN01905.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.MN01905.Location = new System.Drawing.Point(4, 0);
            this.MN01905.Name = "MN01905";
            this.MN01905.Size = new System.Drawing.Size(986, 605);
            this.MN01905.TabIndex = 0;
            // 
            // MN01906
            // 
            this.MN01906.BackColor = System.Drawing.SystemColors.Control;
            this.MN01906.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.MN01906.Location = new System.Drawing.Point(4, 0);
            this.MN01906.Name = "MN01906";
            this.MN01906.Size = new System.Drawing.Size(986, 605);
            this.MN01906.TabIndex = 0;
            // 
            // MN01907
            // 
            this.MN01907.BackColor = System.Drawing.SystemColors.Control;
            this.MN01907.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.MN01907.Location = new System.Drawing.Point(4, 0);
            this.MN01907.Name = "MN01907";
            this.MN01907.Size = new System.Drawing.Size(986, 605);
            this.MN01907.TabIndex = 0;
            // 
            // MN01903
            // 
            this.MN01903.BackColor = System.Drawing.SystemColors.Control;
            this.MN01903.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.MN01903.Location = new System.Drawing.Point(2, 3);
            this.MN01903.Name = "MN01903";
            this.MN01903.SelectedRound = null;
            this.MN01903.Size = new System.Drawing.Size(977, 605);
            this.MN01903.TabIndex = 1;
            // 
            // MN01900
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabControl1);
            this.Name = "MN01900";
            this.Size = new System.Drawing.Size(1018, 650);
            this.tabControl1.ResumeLayout(false);
            this.フリーレイアウト.ResumeLayout(false);
            this.フリーレイアウト.PerformLayout();
            this.コンディション情報.ResumeLayout(false);
            this.競技情報.ResumeLayout(false);
            this.タイムレース集計.ResumeLayout(false);
            this.任意タイムレース集計.ResumeLayout(false);
            this.混成集計.ResumeLayout(false);
            this.対抗戦集計.ResumeLayout(false);
            this.競技一覧.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage フリーレイアウト;
        private System.Windows.Forms.TabPage コンディション情報;
        private System.Windows.Forms.TabPage 競技情報;
        private System.Windows.Forms.TabPage タイムレース集計;
        private System.Windows.Forms.TabPage 混成集計;
        private System.Windows.Forms.TabPage 対抗戦集計;
        private System.Windows.Forms.TabPage 競技一覧;
        private MN01901 MN01901;
        private MN01902 MN01902;
        private MN01904 MN01904;
        private MN01905 MN01905;
        private MN01906 MN01906;
        private MN01907 MN01907;
        private System.Windows.Forms.Panel pnlFreeLayoutNotUse;
        private System.Windows.Forms.Label lblNotUseComment;
        private System.Windows.Forms.TabPage 任意タイムレース集計;
        private MN01904b MN01904b;
        public MN01903 MN01903;
    }
}
