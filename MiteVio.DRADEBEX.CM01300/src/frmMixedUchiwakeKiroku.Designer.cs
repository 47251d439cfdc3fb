namespace MiteVio.DRADEBEX.CM01300
{
    partial class frmMixedUchiwakeKiroku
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvSyumokuList = new System.Windows.Forms.DataGridView();
            this.clmNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSyumokuMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnKirokuInput = new System.Windows.Forms.Button();
            this.lblKyogiMei = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSyumokuList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSyumokuList
            // 
            this.dgvSyumokuList.AllowUserToAddRows = false;
            this.dgvSyumokuList.AllowUserToDeleteRows = false;
            this.dgvSyumokuList.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvSyumokuList.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvSyumokuList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSyumokuList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSyumokuList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSyumokuList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmNo,
            this.clmSyumokuMei,
            this.clmKiroku});
            this.dgvSyumokuList.Location = new System.Drawing.Point(12, 42);
            this.dgvSyumokuList.MultiSelect = false;
            this.dgvSyumokuList.Name = "dgvSyumokuList";
            this.dgvSyumokuList.RowHeadersVisible = false;
            this.dgvSyumokuList.RowTemplate.Height = 21;
            this.dgvSyumokuList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSyumokuList.Size = new System.Drawing.Size(430, 270);
            this.dgvSyumokuList.TabIndex = 1;
            this.dgvSyumokuList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSyumokuList_CellDoubleClick);
            this.dgvSyumokuList.SelectionChanged += new System.EventHandler(this.dgvSyumokuList_SelectionChanged);
            // 
            // clmNo
            // 
            this.clmNo.HeaderText = "No";
            this.clmNo.Name = "clmNo";
            this.clmNo.ReadOnly = true;
            this.clmNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmNo.Width = 50;
            // 
            // clmSyumokuMei
            // 
            this.clmSyumokuMei.HeaderText = "種目名";
            this.clmSyumokuMei.Name = "clmSyumokuMei";
            this.clmSyumokuMei.ReadOnly = true;
            this.clmSyumokuMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSyumokuMei.Width = 250;
            // 
            // clmKiroku
            // 
            this.clmKiroku.HeaderText = "資格記録";
            this.clmKiroku.Name = "clmKiroku";
            this.clmKiroku.ReadOnly = true;
            this.clmKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmKiroku.Width = 110;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(145, 369);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(231, 369);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnKirokuInput
            // 
            this.btnKirokuInput.Location = new System.Drawing.Point(332, 323);
            this.btnKirokuInput.Name = "btnKirokuInput";
            this.btnKirokuInput.Size = new System.Drawing.Size(80, 25);
            this.btnKirokuInput.TabIndex = 2;
            this.btnKirokuInput.Text = "入力";
            this.btnKirokuInput.UseVisualStyleBackColor = true;
            this.btnKirokuInput.Click += new System.EventHandler(this.btnKirokuInput_Click);
            // 
            // lblKyogiMei
            // 
            this.lblKyogiMei.AutoEllipsis = true;
            this.lblKyogiMei.Location = new System.Drawing.Point(12, 9);
            this.lblKyogiMei.Name = "lblKyogiMei";
            this.lblKyogiMei.Size = new System.Drawing.Size(420, 30);
            this.lblKyogiMei.TabIndex = 5;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.ForeColor = System.Drawing.Color.Red;
            this.lblComment.Location = new System.Drawing.Point(12, 328);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(281, 15);
            this.lblComment.TabIndex = 6;
            this.lblComment.Text = "※グレーの行は資格記録の編集はできません。";
            // 
            // frmMixedUchiwakeKiroku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 411);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.lblKyogiMei);
            this.Controls.Add(this.btnKirokuInput);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvSyumokuList);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMixedUchiwakeKiroku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "混成 内訳競技 資格記録";
            this.Load += new System.EventHandler(this.frmMixedUchiwakeKiroku_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSyumokuList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvSyumokuList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSyumokuMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKiroku;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnKirokuInput;
        private System.Windows.Forms.Label lblKyogiMei;
        private System.Windows.Forms.Label lblComment;
    }
}
