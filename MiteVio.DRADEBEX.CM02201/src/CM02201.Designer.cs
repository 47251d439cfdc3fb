namespace MiteVio.DRADEBEX.CM02201
{
    partial class CM02201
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CM02201));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.searchText = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.leftDataGridView = new System.Windows.Forms.DataGridView();
            this.rightDataGridView = new System.Windows.Forms.DataGridView();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonDeleteAll = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.left_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.left_kana_kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.left_seibetu_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.left_kana_teammei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.left_syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBikou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.right_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.right_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.right_kana_kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.right_seibetu_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.right_kana_teammei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.right_syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.leftDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            // OK is set by buttonOK_Click once the checks pass (Mono closes before the handler can reset it)
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOK.ForeColor = System.Drawing.SystemColors.MenuText;
            this.buttonOK.Location = new System.Drawing.Point(426, 559);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 25);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.TabStop = false;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.SystemColors.MenuText;
            this.buttonCancel.Location = new System.Drawing.Point(512, 559);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "ナンバー検索";
            // 
            // searchText
            // 
            this.searchText.Location = new System.Drawing.Point(9, 37);
            this.searchText.Name = "searchText";
            this.searchText.Size = new System.Drawing.Size(120, 22);
            this.searchText.TabIndex = 3;
            this.searchText.TabStop = false;
            this.searchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchText_KeyDown);
            // 
            // buttonSearch
            // 
            this.buttonSearch.ForeColor = System.Drawing.SystemColors.MenuText;
            this.buttonSearch.Location = new System.Drawing.Point(133, 35);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(80, 25);
            this.buttonSearch.TabIndex = 4;
            this.buttonSearch.TabStop = false;
            this.buttonSearch.Text = "検索";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // leftDataGridView
            // 
            this.leftDataGridView.AllowUserToAddRows = false;
            this.leftDataGridView.AllowUserToDeleteRows = false;
            this.leftDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.leftDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.leftDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.leftDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.leftDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.leftDataGridView.ColumnHeadersHeight = 41;
            this.leftDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.leftDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.left_number,
            this.left_kana_kyogisyamei,
            this.left_seibetu_gakunen,
            this.left_kana_teammei,
            this.left_syozoku,
            this.clmBikou});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.leftDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.leftDataGridView.Location = new System.Drawing.Point(9, 67);
            this.leftDataGridView.MultiSelect = false;
            this.leftDataGridView.Name = "leftDataGridView";
            this.leftDataGridView.ReadOnly = true;
            this.leftDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.leftDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.leftDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.leftDataGridView.RowTemplate.Height = 41;
            this.leftDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.leftDataGridView.ShowCellToolTips = false;
            this.leftDataGridView.Size = new System.Drawing.Size(445, 470);
            this.leftDataGridView.TabIndex = 5;
            this.leftDataGridView.TabStop = false;
            this.leftDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.leftDataGridView_CellDoubleClick);
            this.leftDataGridView.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.leftDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.leftDataGridView_KeyDown);
            this.leftDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // rightDataGridView
            // 
            this.rightDataGridView.AllowUserToAddRows = false;
            this.rightDataGridView.AllowUserToDeleteRows = false;
            this.rightDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.rightDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.rightDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rightDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rightDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.rightDataGridView.ColumnHeadersHeight = 41;
            this.rightDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rightDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.right_order,
            this.right_number,
            this.right_kana_kyogisyamei,
            this.right_seibetu_gakunen,
            this.right_kana_teammei,
            this.right_syozoku});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rightDataGridView.DefaultCellStyle = dataGridViewCellStyle7;
            this.rightDataGridView.Location = new System.Drawing.Point(547, 67);
            this.rightDataGridView.MultiSelect = false;
            this.rightDataGridView.Name = "rightDataGridView";
            this.rightDataGridView.ReadOnly = true;
            this.rightDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rightDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.rightDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rightDataGridView.RowTemplate.Height = 41;
            this.rightDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rightDataGridView.ShowCellToolTips = false;
            this.rightDataGridView.Size = new System.Drawing.Size(461, 470);
            this.rightDataGridView.TabIndex = 6;
            this.rightDataGridView.TabStop = false;
            this.rightDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rightDataGridView_CellDoubleClick);
            this.rightDataGridView.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.rightDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rightDataGridView_KeyDown);
            this.rightDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // buttonAdd
            // 
            this.buttonAdd.ForeColor = System.Drawing.SystemColors.MenuText;
            this.buttonAdd.Location = new System.Drawing.Point(461, 72);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(80, 25);
            this.buttonAdd.TabIndex = 7;
            this.buttonAdd.TabStop = false;
            this.buttonAdd.Text = "追加≫";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.ForeColor = System.Drawing.SystemColors.MenuText;
            this.buttonDelete.Location = new System.Drawing.Point(461, 103);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(80, 25);
            this.buttonDelete.TabIndex = 8;
            this.buttonDelete.TabStop = false;
            this.buttonDelete.Text = "≪削除";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonDeleteAll
            // 
            this.buttonDeleteAll.ForeColor = System.Drawing.SystemColors.MenuText;
            this.buttonDeleteAll.Location = new System.Drawing.Point(461, 161);
            this.buttonDeleteAll.Name = "buttonDeleteAll";
            this.buttonDeleteAll.Size = new System.Drawing.Size(80, 25);
            this.buttonDeleteAll.TabIndex = 9;
            this.buttonDeleteAll.TabStop = false;
            this.buttonDeleteAll.Text = "全削除";
            this.buttonDeleteAll.UseVisualStyleBackColor = true;
            this.buttonDeleteAll.Click += new System.EventHandler(this.buttonDeleteAll_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.ForeColor = System.Drawing.SystemColors.MenuText;
            this.buttonUp.Location = new System.Drawing.Point(547, 35);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(80, 25);
            this.buttonUp.TabIndex = 10;
            this.buttonUp.TabStop = false;
            this.buttonUp.Text = "↑";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.ForeColor = System.Drawing.SystemColors.MenuText;
            this.buttonDown.Location = new System.Drawing.Point(631, 35);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(80, 25);
            this.buttonDown.TabIndex = 11;
            this.buttonDown.TabStop = false;
            this.buttonDown.Text = "↓";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // left_number
            // 
            this.left_number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.left_number.Name = "left_number";
            this.left_number.ReadOnly = true;
            this.left_number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.left_number.Width = 55;
            // 
            // left_kana_kyogisyamei
            // 
            this.left_kana_kyogisyamei.HeaderText = "ｶﾅ\r\n競技者名";
            this.left_kana_kyogisyamei.Name = "left_kana_kyogisyamei";
            this.left_kana_kyogisyamei.ReadOnly = true;
            this.left_kana_kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.left_kana_kyogisyamei.Width = 135;
            // 
            // left_seibetu_gakunen
            // 
            this.left_seibetu_gakunen.HeaderText = "性別\r\n学年";
            this.left_seibetu_gakunen.Name = "left_seibetu_gakunen";
            this.left_seibetu_gakunen.ReadOnly = true;
            this.left_seibetu_gakunen.Width = 50;
            // 
            // left_kana_teammei
            // 
            this.left_kana_teammei.HeaderText = "ｶﾅ\r\nﾁｰﾑ名";
            this.left_kana_teammei.Name = "left_kana_teammei";
            this.left_kana_teammei.ReadOnly = true;
            this.left_kana_teammei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.left_kana_teammei.Width = 138;
            // 
            // left_syozoku
            // 
            this.left_syozoku.HeaderText = "所属";
            this.left_syozoku.Name = "left_syozoku";
            this.left_syozoku.ReadOnly = true;
            this.left_syozoku.Visible = false;
            // 
            // clmBikou
            // 
            this.clmBikou.HeaderText = "備考";
            this.clmBikou.Name = "clmBikou";
            this.clmBikou.ReadOnly = true;
            this.clmBikou.Width = 63;
            // 
            // right_order
            // 
            this.right_order.HeaderText = "ｵｰﾀﾞｰ";
            this.right_order.Name = "right_order";
            this.right_order.ReadOnly = true;
            this.right_order.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.right_order.Width = 55;
            // 
            // right_number
            // 
            this.right_number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.right_number.Name = "right_number";
            this.right_number.ReadOnly = true;
            this.right_number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.right_number.Width = 55;
            // 
            // right_kana_kyogisyamei
            // 
            this.right_kana_kyogisyamei.HeaderText = "ｶﾅ\r\n競技者名";
            this.right_kana_kyogisyamei.Name = "right_kana_kyogisyamei";
            this.right_kana_kyogisyamei.ReadOnly = true;
            this.right_kana_kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.right_kana_kyogisyamei.Width = 150;
            // 
            // right_seibetu_gakunen
            // 
            this.right_seibetu_gakunen.HeaderText = "性別\r\n学年";
            this.right_seibetu_gakunen.Name = "right_seibetu_gakunen";
            this.right_seibetu_gakunen.ReadOnly = true;
            this.right_seibetu_gakunen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.right_seibetu_gakunen.Width = 50;
            // 
            // right_kana_teammei
            // 
            this.right_kana_teammei.HeaderText = "ｶﾅ\r\nﾁｰﾑ名";
            this.right_kana_teammei.Name = "right_kana_teammei";
            this.right_kana_teammei.ReadOnly = true;
            this.right_kana_teammei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.right_kana_teammei.Width = 147;
            // 
            // right_syozoku
            // 
            this.right_syozoku.HeaderText = "所属";
            this.right_syozoku.Name = "right_syozoku";
            this.right_syozoku.ReadOnly = true;
            this.right_syozoku.Visible = false;
            // 
            // CM02201
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1018, 594);
            this.ControlBox = false;
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonDeleteAll);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.rightDataGridView);
            this.Controls.Add(this.leftDataGridView);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.searchText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM02201";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オーダー設定";
            ((System.ComponentModel.ISupportInitialize)(this.leftDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox searchText;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.DataGridView leftDataGridView;
        private System.Windows.Forms.DataGridView rightDataGridView;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonDeleteAll;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn left_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn left_kana_kyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn left_seibetu_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn left_kana_teammei;
        private System.Windows.Forms.DataGridViewTextBoxColumn left_syozoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBikou;
        private System.Windows.Forms.DataGridViewTextBoxColumn right_order;
        private System.Windows.Forms.DataGridViewTextBoxColumn right_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn right_kana_kyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn right_seibetu_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn right_kana_teammei;
        private System.Windows.Forms.DataGridViewTextBoxColumn right_syozoku;
    }
}
