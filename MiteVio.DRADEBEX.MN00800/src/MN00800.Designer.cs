namespace MiteVio.DRADEBEX.MN00800
{
    partial class MN00800
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePicker = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.eventDataGrid = new System.Windows.Forms.DataGridView();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kaisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syosyu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogibasyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.round = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumisuu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tyakujun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rollcall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumiwake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.eventDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "日程";
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(53, 16);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(110, 22);
            this.dateTimePicker.TabIndex = 1;
            this.dateTimePicker.TabStop = false;
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.OnChangedDateTime);
            // 
            // eventDataGrid
            // 
            this.eventDataGrid.AllowUserToAddRows = false;
            this.eventDataGrid.AllowUserToDeleteRows = false;
            this.eventDataGrid.AllowUserToResizeRows = false;
            this.eventDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.eventDataGrid.ColumnHeadersHeight = 24;
            this.eventDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.eventDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.kaisi,
            this.syosyu,
            this.kyogibasyo,
            this.kyogimei,
            this.round,
            this.kumisuu,
            this.tyakujun,
            this.rollcall,
            this.kumiwake});
            this.eventDataGrid.Location = new System.Drawing.Point(14, 48);
            this.eventDataGrid.MultiSelect = false;
            this.eventDataGrid.Name = "eventDataGrid";
            this.eventDataGrid.ReadOnly = true;
            this.eventDataGrid.RowHeadersVisible = false;
            this.eventDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.eventDataGrid.RowTemplate.Height = 21;
            this.eventDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eventDataGrid.Size = new System.Drawing.Size(988, 582);
            this.eventDataGrid.TabIndex = 2;
            this.eventDataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnEventDataGridCellDoubleClick);
            this.eventDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // code
            // 
            this.code.HeaderText = "No";
            this.code.Name = "code";
            this.code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.code.Width = 35;
            // 
            // kaisi
            // 
            this.kaisi.HeaderText = "開始時間";
            this.kaisi.Name = "kaisi";
            this.kaisi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kaisi.Width = 78;
            // 
            // syosyu
            // 
            this.syosyu.HeaderText = "招集時間";
            this.syosyu.Name = "syosyu";
            this.syosyu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syosyu.Width = 78;
            // 
            // kyogibasyo
            // 
            this.kyogibasyo.HeaderText = "競技場所";
            this.kyogibasyo.Name = "kyogibasyo";
            this.kyogibasyo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogibasyo.Width = 84;
            // 
            // kyogimei
            // 
            this.kyogimei.HeaderText = "競技名";
            this.kyogimei.Name = "kyogimei";
            this.kyogimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogimei.Width = 300;
            // 
            // round
            // 
            this.round.HeaderText = "ﾗｳﾝﾄﾞ";
            this.round.Name = "round";
            this.round.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.round.Width = 90;
            // 
            // kumisuu
            // 
            this.kumisuu.HeaderText = "組";
            this.kumisuu.Name = "kumisuu";
            this.kumisuu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumisuu.Width = 64;
            // 
            // tyakujun
            // 
            this.tyakujun.HeaderText = "着取";
            this.tyakujun.Name = "tyakujun";
            this.tyakujun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tyakujun.Width = 60;
            // 
            // rollcall
            // 
            this.rollcall.HeaderText = "ﾛｰﾙｺｰﾙ";
            this.rollcall.Name = "rollcall";
            this.rollcall.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rollcall.Width = 90;
            // 
            // kumiwake
            // 
            this.kumiwake.HeaderText = "組分";
            this.kumiwake.Name = "kumiwake";
            this.kumiwake.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumiwake.Width = 80;
            // 
            // MN00800
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.eventDataGrid);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN00800";
            this.Size = new System.Drawing.Size(1018, 650);
            ((System.ComponentModel.ISupportInitialize)(this.eventDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker dateTimePicker;
        private System.Windows.Forms.DataGridView eventDataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn kaisi;
        private System.Windows.Forms.DataGridViewTextBoxColumn syosyu;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogibasyo;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogimei;
        private System.Windows.Forms.DataGridViewTextBoxColumn round;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumisuu;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyakujun;
        private System.Windows.Forms.DataGridViewTextBoxColumn rollcall;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumiwake;
    }
}
