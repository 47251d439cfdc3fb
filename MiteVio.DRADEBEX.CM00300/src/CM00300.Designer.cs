namespace MiteVio.DRADEBEX.CM00300
{
    partial class CM00300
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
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
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.inputSyumokuName = new System.Windows.Forms.TextBox();
            this.inputSyumokuKana = new System.Windows.Forms.TextBox();
            this.inputKirokuKubun = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.inputSyumokuKubun = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.okButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.cancelButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.inputKonseiFlg = new System.Windows.Forms.CheckBox();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.leftDataGridView = new System.Windows.Forms.DataGridView();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.biko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allDeleteButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.deleteButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.addButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.rightDataGridView = new System.Windows.Forms.DataGridView();
            this.selectNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syumokuNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.moveDownButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.moveUpButton = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton();
            this.panelTextBox = new System.Windows.Forms.Panel();
            this.inputSyumokuNum = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panelButton = new System.Windows.Forms.Panel();
            this.chkShougakuKonsei = new System.Windows.Forms.CheckBox();
            this.pnlShougakuKonsei_SetteiValue = new System.Windows.Forms.Panel();
            this.chkIsFSSankouKiroku = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSankaTen = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtKagenchi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.inputSyumokuEng = new System.Windows.Forms.TextBox();
            this.inputSyumokuEngRyaku = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.inputSeedLaneKubun = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightDataGridView)).BeginInit();
            this.panelTextBox.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.pnlShougakuKonsei_SetteiValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label1.Location = new System.Drawing.Point(331, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "種目名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label3.Location = new System.Drawing.Point(353, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "カナ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label4.Location = new System.Drawing.Point(11, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "記録区分";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label5.Location = new System.Drawing.Point(11, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 4;
            this.label5.Text = "種目区分";
            // 
            // inputSyumokuName
            // 
            this.inputSyumokuName.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.inputSyumokuName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.inputSyumokuName.Location = new System.Drawing.Point(387, 14);
            this.inputSyumokuName.MaxLength = 50;
            this.inputSyumokuName.Name = "inputSyumokuName";
            this.inputSyumokuName.Size = new System.Drawing.Size(270, 22);
            this.inputSyumokuName.TabIndex = 400;
            this.inputSyumokuName.TabStop = false;
            // 
            // inputSyumokuKana
            // 
            this.inputSyumokuKana.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.inputSyumokuKana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.inputSyumokuKana.Location = new System.Drawing.Point(387, 46);
            this.inputSyumokuKana.MaxLength = 50;
            this.inputSyumokuKana.Name = "inputSyumokuKana";
            this.inputSyumokuKana.Size = new System.Drawing.Size(270, 22);
            this.inputSyumokuKana.TabIndex = 500;
            this.inputSyumokuKana.TabStop = false;
            // 
            // inputKirokuKubun
            // 
            this.inputKirokuKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inputKirokuKubun.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.inputKirokuKubun.FormattingEnabled = true;
            this.inputKirokuKubun.Location = new System.Drawing.Point(80, 44);
            this.inputKirokuKubun.Name = "inputKirokuKubun";
            this.inputKirokuKubun.Size = new System.Drawing.Size(104, 23);
            this.inputKirokuKubun.TabIndex = 200;
            this.inputKirokuKubun.TabStop = false;
            // 
            // inputSyumokuKubun
            // 
            this.inputSyumokuKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inputSyumokuKubun.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.inputSyumokuKubun.FormattingEnabled = true;
            this.inputSyumokuKubun.Location = new System.Drawing.Point(80, 14);
            this.inputSyumokuKubun.Name = "inputSyumokuKubun";
            this.inputSyumokuKubun.Size = new System.Drawing.Size(140, 23);
            this.inputSyumokuKubun.TabIndex = 100;
            this.inputSyumokuKubun.TabStop = false;
            this.inputSyumokuKubun.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedInputSyumokuKubun);
            // 
            // okButton
            // 
            this.okButton.AutoSize = true;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.okButton.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.okButton.ForeColor = System.Drawing.SystemColors.MenuText;
            this.okButton.Location = new System.Drawing.Point(422, 588);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 25);
            this.okButton.TabIndex = 10000;
            this.okButton.TabStop = false;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // cancelButton
            // 
            this.cancelButton.AutoSize = true;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cancelButton.ForeColor = System.Drawing.SystemColors.MenuText;
            this.cancelButton.Location = new System.Drawing.Point(508, 588);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 25);
            this.cancelButton.TabIndex = 10100;
            this.cancelButton.TabStop = false;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // inputKonseiFlg
            // 
            this.inputKonseiFlg.AutoSize = true;
            this.inputKonseiFlg.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.inputKonseiFlg.Location = new System.Drawing.Point(80, 94);
            this.inputKonseiFlg.Name = "inputKonseiFlg";
            this.inputKonseiFlg.Size = new System.Drawing.Size(71, 19);
            this.inputKonseiFlg.TabIndex = 800;
            this.inputKonseiFlg.TabStop = false;
            this.inputKonseiFlg.Text = "混成有";
            this.inputKonseiFlg.UseVisualStyleBackColor = true;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.leftDataGridView);
            this.panelGrid.Controls.Add(this.allDeleteButton);
            this.panelGrid.Controls.Add(this.deleteButton);
            this.panelGrid.Controls.Add(this.addButton);
            this.panelGrid.Controls.Add(this.rightDataGridView);
            this.panelGrid.Location = new System.Drawing.Point(10, 123);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(985, 457);
            this.panelGrid.TabIndex = 1200;
            // 
            // leftDataGridView
            // 
            this.leftDataGridView.AllowUserToAddRows = false;
            this.leftDataGridView.AllowUserToDeleteRows = false;
            this.leftDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.leftDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.leftDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.leftDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.leftDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.leftDataGridView.ColumnHeadersHeight = 24;
            this.leftDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.leftDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no,
            this.name,
            this.kana,
            this.biko});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.leftDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.leftDataGridView.Location = new System.Drawing.Point(4, 7);
            this.leftDataGridView.MultiSelect = false;
            this.leftDataGridView.Name = "leftDataGridView";
            this.leftDataGridView.ReadOnly = true;
            this.leftDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.leftDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.leftDataGridView.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); // Mono では RowTemplate.DefaultCellStyle が複製した全行で共有されるため (行ごとのグレー表示が全行に及ぶ)
            this.leftDataGridView.RowTemplate.Height = 21;
            this.leftDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.leftDataGridView.Size = new System.Drawing.Size(435, 447);
            this.leftDataGridView.TabIndex = 24;
            this.leftDataGridView.TabStop = false;
            this.leftDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnleftDataGridViewCellContentDoubleClick);
            this.leftDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownLeftDataGridView);
            // 
            // no
            // 
            this.no.HeaderText = "種目No";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.no.Visible = false;
            // 
            // name
            // 
            this.name.HeaderText = "●●名";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.name.Width = 150;
            // 
            // kana
            // 
            this.kana.HeaderText = "●●名ｶﾅ";
            this.kana.Name = "kana";
            this.kana.ReadOnly = true;
            this.kana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kana.Width = 130;
            // 
            // biko
            // 
            this.biko.HeaderText = "備考";
            this.biko.Name = "biko";
            this.biko.ReadOnly = true;
            this.biko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // allDeleteButton
            // 
            this.allDeleteButton.AutoSize = true;
            this.allDeleteButton.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.allDeleteButton.ForeColor = System.Drawing.SystemColors.MenuText;
            this.allDeleteButton.Location = new System.Drawing.Point(455, 187);
            this.allDeleteButton.Name = "allDeleteButton";
            this.allDeleteButton.Size = new System.Drawing.Size(74, 26);
            this.allDeleteButton.TabIndex = 1230;
            this.allDeleteButton.TabStop = false;
            this.allDeleteButton.Text = "全削除";
            this.allDeleteButton.UseVisualStyleBackColor = true;
            this.allDeleteButton.Click += new System.EventHandler(this.OnClickButtonAllDelete);
            // 
            // deleteButton
            // 
            this.deleteButton.AutoSize = true;
            this.deleteButton.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.deleteButton.ForeColor = System.Drawing.SystemColors.MenuText;
            this.deleteButton.Location = new System.Drawing.Point(455, 48);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(74, 26);
            this.deleteButton.TabIndex = 1220;
            this.deleteButton.TabStop = false;
            this.deleteButton.Text = "<<削除";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.OnClickButtonDelete);
            // 
            // addButton
            // 
            this.addButton.AutoSize = true;
            this.addButton.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.addButton.ForeColor = System.Drawing.SystemColors.MenuText;
            this.addButton.Location = new System.Drawing.Point(455, 7);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(74, 26);
            this.addButton.TabIndex = 1210;
            this.addButton.TabStop = false;
            this.addButton.Text = "追加>>";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.OnClickButtonAdd);
            // 
            // rightDataGridView
            // 
            this.rightDataGridView.AllowUserToAddRows = false;
            this.rightDataGridView.AllowUserToDeleteRows = false;
            this.rightDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.rightDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.rightDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.rightDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rightDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.rightDataGridView.ColumnHeadersHeight = 24;
            this.rightDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rightDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectNo,
            this.syumokuNo,
            this.selectName,
            this.selectKana,
            this.selectBiko});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.rightDataGridView.DefaultCellStyle = dataGridViewCellStyle7;
            this.rightDataGridView.Location = new System.Drawing.Point(545, 7);
            this.rightDataGridView.MultiSelect = false;
            this.rightDataGridView.Name = "rightDataGridView";
            this.rightDataGridView.ReadOnly = true;
            this.rightDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rightDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.rightDataGridView.RowsDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))); // Mono では RowTemplate.DefaultCellStyle が複製した全行で共有されるため (行ごとのグレー表示が全行に及ぶ)
            this.rightDataGridView.RowTemplate.Height = 21;
            this.rightDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rightDataGridView.Size = new System.Drawing.Size(435, 447);
            this.rightDataGridView.TabIndex = 23;
            this.rightDataGridView.TabStop = false;
            this.rightDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickRightDataGridView);
            this.rightDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rightDataGridView_KeyDown);
            // 
            // selectNo
            // 
            this.selectNo.HeaderText = "No";
            this.selectNo.Name = "selectNo";
            this.selectNo.ReadOnly = true;
            this.selectNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.selectNo.Width = 50;
            // 
            // syumokuNo
            // 
            this.syumokuNo.HeaderText = "種目NO";
            this.syumokuNo.Name = "syumokuNo";
            this.syumokuNo.ReadOnly = true;
            this.syumokuNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syumokuNo.Visible = false;
            // 
            // selectName
            // 
            this.selectName.HeaderText = "●●";
            this.selectName.Name = "selectName";
            this.selectName.ReadOnly = true;
            this.selectName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.selectName.Width = 150;
            // 
            // selectKana
            // 
            this.selectKana.HeaderText = "●●ｶﾅ";
            this.selectKana.Name = "selectKana";
            this.selectKana.ReadOnly = true;
            this.selectKana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.selectKana.Width = 130;
            // 
            // selectBiko
            // 
            this.selectBiko.HeaderText = "備考";
            this.selectBiko.Name = "selectBiko";
            this.selectBiko.ReadOnly = true;
            this.selectBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // moveDownButton
            // 
            this.moveDownButton.AutoSize = true;
            this.moveDownButton.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.moveDownButton.ForeColor = System.Drawing.SystemColors.MenuText;
            this.moveDownButton.Location = new System.Drawing.Point(57, 5);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(37, 26);
            this.moveDownButton.TabIndex = 1320;
            this.moveDownButton.TabStop = false;
            this.moveDownButton.Text = "↓";
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new System.EventHandler(this.OnClickButtonMoveDown);
            // 
            // moveUpButton
            // 
            this.moveUpButton.AutoSize = true;
            this.moveUpButton.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.moveUpButton.ForeColor = System.Drawing.SystemColors.MenuText;
            this.moveUpButton.Location = new System.Drawing.Point(3, 5);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(37, 26);
            this.moveUpButton.TabIndex = 1310;
            this.moveUpButton.TabStop = false;
            this.moveUpButton.Text = "↑";
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new System.EventHandler(this.OnClickButtonMoveUp);
            // 
            // panelTextBox
            // 
            this.panelTextBox.Controls.Add(this.inputSyumokuNum);
            this.panelTextBox.Controls.Add(this.label2);
            this.panelTextBox.Location = new System.Drawing.Point(10, 84);
            this.panelTextBox.Name = "panelTextBox";
            this.panelTextBox.Size = new System.Drawing.Size(116, 34);
            this.panelTextBox.TabIndex = 900;
            // 
            // inputSyumokuNum
            // 
            this.inputSyumokuNum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inputSyumokuNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputSyumokuNum.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Numeric;
            this.inputSyumokuNum.Location = new System.Drawing.Point(56, 8);
            this.inputSyumokuNum.MaxLength = 2;
            this.inputSyumokuNum.Name = "inputSyumokuNum";
            this.inputSyumokuNum.Size = new System.Drawing.Size(41, 23);
            this.inputSyumokuNum.TabIndex = 910;
            this.inputSyumokuNum.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label2.Location = new System.Drawing.Point(1, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "種目数";
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(11, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(985, 3);
            this.label6.TabIndex = 26;
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.moveUpButton);
            this.panelButton.Controls.Add(this.moveDownButton);
            this.panelButton.Location = new System.Drawing.Point(625, 84);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(100, 34);
            this.panelButton.TabIndex = 1300;
            // 
            // chkShougakuKonsei
            // 
            this.chkShougakuKonsei.AutoSize = true;
            this.chkShougakuKonsei.Location = new System.Drawing.Point(124, 86);
            this.chkShougakuKonsei.Name = "chkShougakuKonsei";
            this.chkShougakuKonsei.Size = new System.Drawing.Size(86, 34);
            this.chkShougakuKonsei.TabIndex = 1000;
            this.chkShougakuKonsei.TabStop = false;
            this.chkShougakuKonsei.Tag = "0";
            this.chkShougakuKonsei.Text = "小学生\r\n混成種目";
            this.chkShougakuKonsei.UseVisualStyleBackColor = true;
            this.chkShougakuKonsei.CheckedChanged += new System.EventHandler(this.chkShougakuKonsei_CheckedChanged);
            // 
            // pnlShougakuKonsei_SetteiValue
            // 
            this.pnlShougakuKonsei_SetteiValue.Controls.Add(this.chkIsFSSankouKiroku);
            this.pnlShougakuKonsei_SetteiValue.Controls.Add(this.label10);
            this.pnlShougakuKonsei_SetteiValue.Controls.Add(this.txtSankaTen);
            this.pnlShougakuKonsei_SetteiValue.Controls.Add(this.label9);
            this.pnlShougakuKonsei_SetteiValue.Controls.Add(this.txtKagenchi);
            this.pnlShougakuKonsei_SetteiValue.Enabled = false;
            this.pnlShougakuKonsei_SetteiValue.Location = new System.Drawing.Point(203, 84);
            this.pnlShougakuKonsei_SetteiValue.Name = "pnlShougakuKonsei_SetteiValue";
            this.pnlShougakuKonsei_SetteiValue.Size = new System.Drawing.Size(400, 40);
            this.pnlShougakuKonsei_SetteiValue.TabIndex = 1100;
            // 
            // chkIsFSSankouKiroku
            // 
            this.chkIsFSSankouKiroku.AutoSize = true;
            this.chkIsFSSankouKiroku.Checked = true;
            this.chkIsFSSankouKiroku.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsFSSankouKiroku.Location = new System.Drawing.Point(233, 2);
            this.chkIsFSSankouKiroku.Name = "chkIsFSSankouKiroku";
            this.chkIsFSSankouKiroku.Size = new System.Drawing.Size(161, 34);
            this.chkIsFSSankouKiroku.TabIndex = 1130;
            this.chkIsFSSankouKiroku.TabStop = false;
            this.chkIsFSSankouKiroku.Text = "不正スタート競技者は\r\nオープン参加扱いとする";
            this.chkIsFSSankouKiroku.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(118, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 15);
            this.label10.TabIndex = 10111;
            this.label10.Text = "参加点";
            // 
            // txtSankaTen
            // 
            this.txtSankaTen.Location = new System.Drawing.Point(177, 8);
            this.txtSankaTen.MaxLength = 4;
            this.txtSankaTen.Name = "txtSankaTen";
            this.txtSankaTen.Size = new System.Drawing.Size(44, 22);
            this.txtSankaTen.TabIndex = 1120;
            this.txtSankaTen.TabStop = false;
            this.txtSankaTen.Text = "9999";
            this.txtSankaTen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSankaTen.Enter += new System.EventHandler(this.txtKagenchi_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 15);
            this.label9.TabIndex = 10109;
            this.label9.Text = "最低点";
            // 
            // txtKagenchi
            // 
            this.txtKagenchi.Location = new System.Drawing.Point(67, 8);
            this.txtKagenchi.MaxLength = 4;
            this.txtKagenchi.Name = "txtKagenchi";
            this.txtKagenchi.Size = new System.Drawing.Size(44, 22);
            this.txtKagenchi.TabIndex = 1110;
            this.txtKagenchi.TabStop = false;
            this.txtKagenchi.Text = "9999";
            this.txtKagenchi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKagenchi.Enter += new System.EventHandler(this.txtKagenchi_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label7.Location = new System.Drawing.Point(686, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 15);
            this.label7.TabIndex = 10104;
            this.label7.Text = "英字";
            // 
            // inputSyumokuEng
            // 
            this.inputSyumokuEng.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.inputSyumokuEng.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputSyumokuEng.Location = new System.Drawing.Point(725, 14);
            this.inputSyumokuEng.MaxLength = 50;
            this.inputSyumokuEng.Name = "inputSyumokuEng";
            this.inputSyumokuEng.Size = new System.Drawing.Size(270, 22);
            this.inputSyumokuEng.TabIndex = 600;
            this.inputSyumokuEng.TabStop = false;
            // 
            // inputSyumokuEngRyaku
            // 
            this.inputSyumokuEngRyaku.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.inputSyumokuEngRyaku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputSyumokuEngRyaku.Location = new System.Drawing.Point(725, 46);
            this.inputSyumokuEngRyaku.MaxLength = 50;
            this.inputSyumokuEngRyaku.Name = "inputSyumokuEngRyaku";
            this.inputSyumokuEngRyaku.Size = new System.Drawing.Size(270, 22);
            this.inputSyumokuEngRyaku.TabIndex = 700;
            this.inputSyumokuEngRyaku.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label8.Location = new System.Drawing.Point(671, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 15);
            this.label8.TabIndex = 10106;
            this.label8.Text = "英字略";
            // 
            // inputSeedLaneKubun
            // 
            this.inputSeedLaneKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inputSeedLaneKubun.FormattingEnabled = true;
            this.inputSeedLaneKubun.Location = new System.Drawing.Point(226, 14);
            this.inputSeedLaneKubun.Name = "inputSeedLaneKubun";
            this.inputSeedLaneKubun.Size = new System.Drawing.Size(95, 23);
            this.inputSeedLaneKubun.TabIndex = 300;
            this.inputSeedLaneKubun.TabStop = false;
            // 
            // CM00300
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1008, 621);
            this.ControlBox = false;
            this.Controls.Add(this.inputSeedLaneKubun);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.inputSyumokuEngRyaku);
            this.Controls.Add(this.inputSyumokuEng);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pnlShougakuKonsei_SetteiValue);
            this.Controls.Add(this.chkShougakuKonsei);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.inputKonseiFlg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.inputKirokuKubun);
            this.Controls.Add(this.panelTextBox);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.inputSyumokuKubun);
            this.Controls.Add(this.inputSyumokuKana);
            this.Controls.Add(this.inputSyumokuName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM00300";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "種目";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.panelGrid.ResumeLayout(false);
            this.panelGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightDataGridView)).EndInit();
            this.panelTextBox.ResumeLayout(false);
            this.panelTextBox.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.panelButton.PerformLayout();
            this.pnlShougakuKonsei_SetteiValue.ResumeLayout(false);
            this.pnlShougakuKonsei_SetteiValue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox inputSyumokuName;
        private System.Windows.Forms.TextBox inputSyumokuKana;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox inputKirokuKubun;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox inputSyumokuKubun;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton okButton;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton cancelButton;
        private System.Windows.Forms.CheckBox inputKonseiFlg;
        private System.Windows.Forms.Panel panelGrid;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton moveDownButton;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton moveUpButton;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton allDeleteButton;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton deleteButton;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomButton addButton;
        private System.Windows.Forms.DataGridView rightDataGridView;
        private System.Windows.Forms.Panel panelTextBox;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.NumeralTextBox inputSyumokuNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.CheckBox chkShougakuKonsei;
        private System.Windows.Forms.Panel pnlShougakuKonsei_SetteiValue;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSankaTen;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtKagenchi;
        private System.Windows.Forms.CheckBox chkIsFSSankouKiroku;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox inputSyumokuEng;
        private System.Windows.Forms.DataGridView leftDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn no;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn kana;
        private System.Windows.Forms.DataGridViewTextBoxColumn biko;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn syumokuNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectKana;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectBiko;
        private System.Windows.Forms.TextBox inputSyumokuEngRyaku;
        private System.Windows.Forms.Label label8;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox inputSeedLaneKubun;
    }
}
