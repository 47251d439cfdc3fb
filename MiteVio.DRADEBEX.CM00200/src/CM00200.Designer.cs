namespace MiteVio.DRADEBEX.CM00200
{
    using System.Windows.Forms;

    public partial class CM00200
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.conventionDataGridView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Period = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConventionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Situation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.conventionDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // conventionDataGridView
            // 
            this.conventionDataGridView.AllowUserToAddRows = false;
            this.conventionDataGridView.AllowUserToDeleteRows = false;
            this.conventionDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.conventionDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.conventionDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.conventionDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.conventionDataGridView.ColumnHeadersHeight = 24;
            this.conventionDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.conventionDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3,
            this.Column4,
            this.Column2,
            this.Period,
            this.ConventionName,
            this.Situation});
            this.conventionDataGridView.GridColor = System.Drawing.Color.DarkGray;
            this.conventionDataGridView.Location = new System.Drawing.Point(15, 15);
            this.conventionDataGridView.MultiSelect = false;
            this.conventionDataGridView.Name = "conventionDataGridView";
            this.conventionDataGridView.ReadOnly = true;
            this.conventionDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.conventionDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.conventionDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.conventionDataGridView.RowTemplate.Height = 21;
            this.conventionDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.conventionDataGridView.ShowCellToolTips = false;
            this.conventionDataGridView.Size = new System.Drawing.Size(986, 655);
            this.conventionDataGridView.TabIndex = 1;
            this.conventionDataGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnConventionDataGridViewCellMouseDoubleClick);
            this.conventionDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "TAIKAINO";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // Column3
            // 
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "KAISI";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.Frozen = true;
            this.Column4.HeaderText = "SYURYO";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column2
            // 
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "JOUKYOU";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Period
            // 
            this.Period.Frozen = true;
            this.Period.HeaderText = "開催期間";
            this.Period.Name = "Period";
            this.Period.ReadOnly = true;
            this.Period.Width = 240;
            // 
            // ConventionName
            // 
            this.ConventionName.Frozen = true;
            this.ConventionName.HeaderText = "競技会名";
            this.ConventionName.Name = "ConventionName";
            this.ConventionName.ReadOnly = true;
            this.ConventionName.Width = 600;
            // 
            // Situation
            // 
            this.Situation.Frozen = true;
            this.Situation.HeaderText = "状況";
            this.Situation.Name = "Situation";
            this.Situation.ReadOnly = true;
            this.Situation.Width = 180;
            // 
            // CM00200
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.conventionDataGridView);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM00200";
            this.Size = new System.Drawing.Size(1016, 685);
            ((System.ComponentModel.ISupportInitialize)(this.conventionDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridView conventionDataGridView;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Period;
        private DataGridViewTextBoxColumn ConventionName;
        private DataGridViewTextBoxColumn Situation;
    }
}
