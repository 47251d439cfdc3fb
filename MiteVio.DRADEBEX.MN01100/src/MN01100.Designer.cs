namespace MiteVio.DRADEBEX.MN01100
{
    partial class MN01100
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。コード エディターで変更するものではありません。
        /// この生成物を変更した場合に正しく動作する保証はありません。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.conditionDataGridView = new System.Windows.Forms.DataGridView();
            Hiduke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Jikoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Tenki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Kion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Situdo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Fusoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Fuko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Wbgt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Kiatu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Basyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            taikaino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.conditionDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // conditionDataGridView
            // 
            this.conditionDataGridView.AllowUserToAddRows = false;
            this.conditionDataGridView.AllowUserToDeleteRows = false;
            this.conditionDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.conditionDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.conditionDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.conditionDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.conditionDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.conditionDataGridView.ColumnHeadersHeight = 40;
            this.conditionDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.conditionDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Hiduke,
            Jikoku,
            Tenki,
            Kion,
            Situdo,
            Fusoku,
            Fuko,
            Wbgt,
            Kiatu,
            Basyo,
            ID,
            taikaino});
            this.conditionDataGridView.Location = new System.Drawing.Point(15, 12);
            this.conditionDataGridView.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.conditionDataGridView.MultiSelect = false;
            this.conditionDataGridView.Name = "conditionDataGridView";
            this.conditionDataGridView.ReadOnly = true;
            this.conditionDataGridView.RowHeadersVisible = false;
            this.conditionDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.conditionDataGridView.RowTemplate.Height = 21;
            this.conditionDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.conditionDataGridView.Size = new System.Drawing.Size(988, 620);
            this.conditionDataGridView.TabIndex = 18;
            this.conditionDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.conditionDataGridView_KeyDown);
            this.conditionDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.conditionDataGridView_CellDoubleClick);
            this.conditionDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.conditionDataGridView_CellContentClick);
            // 
            // Hiduke
            // 
            this.Hiduke.FillWeight = 73.3945F;
            this.Hiduke.HeaderText = "日付";
            this.Hiduke.Name = "Hiduke";
            this.Hiduke.ReadOnly = true;
            this.Hiduke.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Jikoku
            // 
            this.Jikoku.FillWeight = 55.03152F;
            this.Jikoku.HeaderText = "時刻";
            this.Jikoku.Name = "Jikoku";
            this.Jikoku.ReadOnly = true;
            this.Jikoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Jikoku.Width = 60;
            // 
            // Tenki
            // 
            this.Tenki.FillWeight = 93.56713F;
            this.Tenki.HeaderText = "天気";
            this.Tenki.Name = "Tenki";
            this.Tenki.ReadOnly = true;
            this.Tenki.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tenki.Width = 90;
            // 
            // Kion
            // 
            this.Kion.FillWeight = 64.0408F;
            this.Kion.HeaderText = "気温";
            this.Kion.Name = "Kion";
            this.Kion.ReadOnly = true;
            this.Kion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kion.Width = 70;
            // 
            // Situdo
            // 
            this.Situdo.FillWeight = 64.6915F;
            this.Situdo.HeaderText = "湿度";
            this.Situdo.Name = "Situdo";
            this.Situdo.ReadOnly = true;
            this.Situdo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Situdo.Width = 70;
            // 
            // Fusoku
            // 
            this.Fusoku.FillWeight = 65.29575F;
            this.Fusoku.HeaderText = "風速";
            this.Fusoku.Name = "Fusoku";
            this.Fusoku.ReadOnly = true;
            this.Fusoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Fusoku.Width = 70;
            // 
            // Fuko
            // 
            this.Fuko.FillWeight = 56.44876F;
            this.Fuko.HeaderText = "風向";
            this.Fuko.Name = "Fuko";
            this.Fuko.ReadOnly = true;
            this.Fuko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Fuko.Width = 65;
            // 
            // Wbgt
            // 
            this.Wbgt.HeaderText = "暑さ指数(WBGT)";
            this.Wbgt.Name = "Wbgt";
            this.Wbgt.ReadOnly = true;
            this.Wbgt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Wbgt.Width = 70;
            // 
            // Kiatu
            // 
            this.Kiatu.FillWeight = 57.47084F;
            this.Kiatu.HeaderText = "気圧";
            this.Kiatu.Name = "Kiatu";
            this.Kiatu.ReadOnly = true;
            this.Kiatu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kiatu.Width = 70;
            // 
            // Basyo
            // 
            this.Basyo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Basyo.FillWeight = 370.0593F;
            this.Basyo.HeaderText = "場所";
            this.Basyo.Name = "Basyo";
            this.Basyo.ReadOnly = true;
            this.Basyo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // taikaino
            // 
            this.taikaino.HeaderText = "大会Ｎｏ";
            this.taikaino.Name = "taikaino";
            this.taikaino.ReadOnly = true;
            this.taikaino.Visible = false;
            // 
            // MN01100
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.conditionDataGridView);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN01100";
            this.Size = new System.Drawing.Size(1018, 650);
            ((System.ComponentModel.ISupportInitialize)(this.conditionDataGridView)).EndInit();
            this.ResumeLayout(false);


        }
        #endregion

        /// <summary>
        /// コンディション一覧を表示するグリッドです。
        /// </summary>
        private System.Windows.Forms.DataGridView conditionDataGridView;

        /// <summary>
        /// コンディション一覧の列Hidukeを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Hiduke;

        /// <summary>
        /// コンディション一覧の列Jikokuを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Jikoku;

        /// <summary>
        /// コンディション一覧の列Tenkiを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Tenki;

        /// <summary>
        /// コンディション一覧の列Kionを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Kion;

        /// <summary>
        /// コンディション一覧の列Situdoを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Situdo;

        /// <summary>
        /// コンディション一覧の列Fusokuを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Fusoku;

        /// <summary>
        /// コンディション一覧の列Fukoを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Fuko;

        /// <summary>
        /// コンディション一覧の列Wbgtを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Wbgt;

        /// <summary>
        /// コンディション一覧の列Kiatuを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Kiatu;

        /// <summary>
        /// コンディション一覧の列Basyoを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Basyo;

        /// <summary>
        /// コンディション一覧の列IDを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;

        /// <summary>
        /// コンディション一覧の大会Ｎｏを表す列です。
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn taikaino;
    }
}
