using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
namespace MiteVio.DRADEBEX.CM01400 {
	/// <summary>
	/// ナンバー検索
	/// </summary>
	partial class CM01400 {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			this.buttonCancel = new Button();
			this.buttonOk = new Button();
			this.LeftDataGridView = new DataGridView();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.buttonSearch = new Button();
			this.label1 = new Label();
			this.label2 = new Label();
			this.indicationDivisionCombobox = new CustomComboBox();
			this.buttonAdd = new Button();
			this.buttonDelete = new Button();
			this.buttonAllDelete = new Button();
			this.RightDataGridView = new DataGridView();
			this.Column6 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			this.numberText = new TextBox();
			((System.ComponentModel.ISupportInitialize)(this.LeftDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(502, 622);
			this.buttonCancel.Margin = new Padding(4);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 25);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.TabStop = false;
			this.buttonCancel.Text = "Cencel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(414, 622);
			this.buttonOk.Margin = new Padding(4);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(80, 25);
			this.buttonOk.TabIndex = 3;
			this.buttonOk.TabStop = false;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.OnClickButtonOk);
			// 
			// LeftDataGridView
			// 
			this.LeftDataGridView.AllowUserToAddRows = false;
			this.LeftDataGridView.AllowUserToDeleteRows = false;
			this.LeftDataGridView.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			this.LeftDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.LeftDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
			this.LeftDataGridView.BorderStyle = BorderStyle.Fixed3D;
			this.LeftDataGridView.ColumnHeadersHeight = 41;
			this.LeftDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.LeftDataGridView.Columns.AddRange(new DataGridViewColumn[] {
			this.Column5,
			this.Column3,
			this.Column1,
			this.Column4,
			this.Column2});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.LeftDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.LeftDataGridView.Location = new System.Drawing.Point(13, 76);
			this.LeftDataGridView.Margin = new Padding(4);
			this.LeftDataGridView.MultiSelect = false;
			this.LeftDataGridView.Name = "LeftDataGridView";
			this.LeftDataGridView.ReadOnly = true;
			this.LeftDataGridView.RowHeadersVisible = false;
			this.LeftDataGridView.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); // Mono では RowTemplate.DefaultCellStyle が複製した全行で共有されるため (行ごとのグレー表示が全行に及ぶ)
			this.LeftDataGridView.RowTemplate.Height = 41;
			this.LeftDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.LeftDataGridView.ShowCellToolTips = false;
			this.LeftDataGridView.Size = new System.Drawing.Size(426, 529);
			this.LeftDataGridView.TabIndex = 2;
			this.LeftDataGridView.TabStop = false;
			this.LeftDataGridView.Sorted += new System.EventHandler(this.LeftDataGridView_Sorted);
			this.LeftDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.OnLeftDataGridViewCellContentDoubleClick);
			this.LeftDataGridView.ColumnDividerDoubleClick += new DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
			this.LeftDataGridView.CellClick += new DataGridViewCellEventHandler(this.OnLeftDataGridViewCellClick);
			this.LeftDataGridView.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.LeftDataGridView.KeyPress += new KeyPressEventHandler(this.OnKeyPress);
			this.LeftDataGridView.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
			this.LeftDataGridView.SelectionChanged += new System.EventHandler(this.LeftDataGridView_SelectionChanged);
			// 
			// Column5
			// 
			this.Column5.HeaderText = "競技者No";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			// 
			// Column3
			// 
			this.Column3.HeaderText = "ﾅﾝﾊﾞｰ";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Width = 80;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "ｶﾅ\n競技者名";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 140;
			// 
			// Column4
			// 
			this.Column4.HeaderText = "性別";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "所属";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 140;
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(185, 30);
			this.buttonSearch.Margin = new Padding(4);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(80, 25);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.TabStop = false;
			this.buttonSearch.Text = "検索";
			this.buttonSearch.UseVisualStyleBackColor = true;
			this.buttonSearch.PreviewKeyDown += new PreviewKeyDownEventHandler(this.buttonSearch_PreviewKeyDown);
			this.buttonSearch.Click += new System.EventHandler(this.OnClickButtonSearch);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(278, 13);
			this.label1.Margin = new Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 15);
			this.label1.TabIndex = 5;
			this.label1.Text = "表示区分";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 13);
			this.label2.Margin = new Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(85, 15);
			this.label2.TabIndex = 6;
			this.label2.Text = "ナンバー検索";
			// 
			// indicationDivisionCombobox
			// 
			this.indicationDivisionCombobox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.indicationDivisionCombobox.FormattingEnabled = true;
			this.indicationDivisionCombobox.Items.AddRange(new object[] {
			"男女",
			"男",
			"女"});
			this.indicationDivisionCombobox.Location = new System.Drawing.Point(278, 32);
			this.indicationDivisionCombobox.Margin = new Padding(4);
			this.indicationDivisionCombobox.Name = "indicationDivisionCombobox";
			this.indicationDivisionCombobox.Size = new System.Drawing.Size(121, 23);
			this.indicationDivisionCombobox.TabIndex = 7;
			this.indicationDivisionCombobox.TabStop = false;
			this.indicationDivisionCombobox.SelectedIndexChanged += new System.EventHandler(this.OnIndicationDivisionComboboxSelectedIndexChanged);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(456, 76);
			this.buttonAdd.Margin = new Padding(4);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(80, 25);
			this.buttonAdd.TabIndex = 9;
			this.buttonAdd.TabStop = false;
			this.buttonAdd.Text = "追加≫";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.PreviewKeyDown += new PreviewKeyDownEventHandler(this.buttonAdd_PreviewKeyDown);
			this.buttonAdd.Click += new System.EventHandler(this.OnClickButtonAdd);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(456, 108);
			this.buttonDelete.Margin = new Padding(4);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(80, 25);
			this.buttonDelete.TabIndex = 10;
			this.buttonDelete.TabStop = false;
			this.buttonDelete.Text = "≪削除";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.PreviewKeyDown += new PreviewKeyDownEventHandler(this.buttonDelete_PreviewKeyDown);
			this.buttonDelete.Click += new System.EventHandler(this.OnClickButtonDelete);
			// 
			// buttonAllDelete
			// 
			this.buttonAllDelete.Location = new System.Drawing.Point(456, 202);
			this.buttonAllDelete.Margin = new Padding(4);
			this.buttonAllDelete.Name = "buttonAllDelete";
			this.buttonAllDelete.Size = new System.Drawing.Size(80, 25);
			this.buttonAllDelete.TabIndex = 11;
			this.buttonAllDelete.TabStop = false;
			this.buttonAllDelete.Text = "全削除";
			this.buttonAllDelete.UseVisualStyleBackColor = true;
			this.buttonAllDelete.Click += new System.EventHandler(this.OnClickButtonAllDelete);
			// 
			// RightDataGridView
			// 
			this.RightDataGridView.AllowUserToAddRows = false;
			this.RightDataGridView.AllowUserToDeleteRows = false;
			this.RightDataGridView.AllowUserToResizeRows = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
			this.RightDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.RightDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
			this.RightDataGridView.BorderStyle = BorderStyle.Fixed3D;
			this.RightDataGridView.ColumnHeadersHeight = 41;
			this.RightDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.RightDataGridView.Columns.AddRange(new DataGridViewColumn[] {
			this.Column6,
			this.dataGridViewTextBoxColumn1,
			this.dataGridViewTextBoxColumn2,
			this.dataGridViewTextBoxColumn3,
			this.dataGridViewTextBoxColumn4});
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			this.RightDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
			this.RightDataGridView.Location = new System.Drawing.Point(553, 76);
			this.RightDataGridView.Margin = new Padding(4);
			this.RightDataGridView.MultiSelect = false;
			this.RightDataGridView.Name = "RightDataGridView";
			this.RightDataGridView.ReadOnly = true;
			this.RightDataGridView.RowHeadersVisible = false;
			this.RightDataGridView.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); // Mono では RowTemplate.DefaultCellStyle が複製した全行で共有されるため (行ごとのグレー表示が全行に及ぶ)
			this.RightDataGridView.RowTemplate.Height = 41;
			this.RightDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.RightDataGridView.ShowCellToolTips = false;
			this.RightDataGridView.Size = new System.Drawing.Size(426, 529);
			this.RightDataGridView.TabIndex = 12;
			this.RightDataGridView.TabStop = false;
			this.RightDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.OnLeftDataGridViewCellContentDoubleClick);
			this.RightDataGridView.ColumnDividerDoubleClick += new DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
			this.RightDataGridView.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.RightDataGridView.KeyPress += new KeyPressEventHandler(this.OnKeyPress);
			this.RightDataGridView.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
			// 
			// Column6
			// 
			this.Column6.HeaderText = "競技者No";
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			this.Column6.Visible = false;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "ﾅﾝﾊﾞｰ";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 80;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "ｶﾅ\n競技者名";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 140;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.HeaderText = "性別";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.HeaderText = "所属";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.Width = 140;
			// 
			// numberText
			// 
			this.numberText.ImeMode = ImeMode.Disable;
			this.numberText.Location = new System.Drawing.Point(13, 32);
			this.numberText.Margin = new Padding(4);
			this.numberText.MaxLength = 6;
			this.numberText.Name = "numberText";
			this.numberText.Size = new System.Drawing.Size(164, 22);
			this.numberText.TabIndex = 1;
			this.numberText.TabStop = false;
			this.numberText.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.numberText.KeyPress += new KeyPressEventHandler(this.OnKeyPress);
			// 
			// CM01400
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 661);
			this.Controls.Add(this.RightDataGridView);
			this.Controls.Add(this.buttonAllDelete);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.indicationDivisionCombobox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.numberText);
			this.Controls.Add(this.LeftDataGridView);
			this.Controls.Add(this.buttonSearch);
			this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Margin = new Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CM01400";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ナンバー検索";
			((System.ComponentModel.ISupportInitialize)(this.LeftDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightDataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Button buttonCancel;
		private Button buttonOk;
		private DataGridView LeftDataGridView;
		private Button buttonSearch;
		private Label label1;
		private Label label2;
		private CustomComboBox indicationDivisionCombobox;
		private Button buttonAdd;
		private Button buttonDelete;
		private Button buttonAllDelete;
		private DataGridView RightDataGridView;
		private DataGridViewTextBoxColumn Column5;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column6;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private TextBox numberText;
	}
}
