namespace MiteVio.DRADEBEX.MN01900
{
    partial class MN01904
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView TimeRaceDGV;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tab1;
        public System.Windows.Forms.DataGridView RekidaiDGV;
        private System.Windows.Forms.TabPage tab2;
        public System.Windows.Forms.DataGridView OrderDGV;
        public System.Windows.Forms.DataGridView KyogiDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUBETU;
        private System.Windows.Forms.DataGridViewTextBoxColumn SENSYUMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIROKU_;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日付;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUBETUNO;
        private System.Windows.Forms.Button btnPrintScreen;
        private System.Windows.Forms.ComboBox cmbKiroku;
        private System.Windows.Forms.Label lblKiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderno;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogi_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogino;
        private System.Windows.Forms.DataGridViewTextBoxColumn subno;
        private System.Windows.Forms.DataGridViewTextBoxColumn roundno;
        private System.Windows.Forms.DataGridViewTextBoxColumn syumokukubun;
        private System.Windows.Forms.DataGridViewTextBoxColumn kirokukubun;
        private System.Windows.Forms.DataGridViewTextBoxColumn kirokuflg;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultn;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_kana;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku_syozokuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn kiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyakujyun;
        private System.Windows.Forms.DataGridViewTextBoxColumn lane;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn RS_TaikaiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RS_KyougiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RS_SubNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RS_RoundNo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TimeRaceDGV = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.RekidaiDGV = new System.Windows.Forms.DataGridView();
            this.SYUBETU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SENSYUMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIROKU_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日付 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SYUBETUNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab2 = new System.Windows.Forms.TabPage();
            this.OrderDGV = new System.Windows.Forms.DataGridView();
            this.orderno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KyogiDGV = new System.Windows.Forms.DataGridView();
            this.btnPrintScreen = new System.Windows.Forms.Button();
            this.cmbKiroku = new System.Windows.Forms.ComboBox();
            this.lblKiroku = new System.Windows.Forms.Label();
            this.kyogi_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syumokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kirokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kirokuflg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_kana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tyakujyun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RS_TaikaiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RS_KyougiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RS_SubNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RS_RoundNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.TimeRaceDGV)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RekidaiDGV)).BeginInit();
            this.tab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrderDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KyogiDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeRaceDGV
            // 
            this.TimeRaceDGV.AllowUserToAddRows = false;
            this.TimeRaceDGV.AllowUserToDeleteRows = false;
            this.TimeRaceDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.TimeRaceDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.TimeRaceDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.TimeRaceDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.TimeRaceDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeRaceDGV.ColumnHeadersHeight = 41;
            this.TimeRaceDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TimeRaceDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jyuni,
            this.resultn,
            this.r_kana,
            this.syozoku_syozokuti,
            this.kiroku,
            this.comment,
            this.kumi,
            this.kumiMei,
            this.tyakujyun,
            this.lane,
            this.kyogisyano,
            this.RS_TaikaiNo,
            this.RS_KyougiNo,
            this.RS_SubNo,
            this.RS_RoundNo});
            this.TimeRaceDGV.Location = new System.Drawing.Point(328, 15);
            this.TimeRaceDGV.Margin = new System.Windows.Forms.Padding(0);
            this.TimeRaceDGV.MultiSelect = false;
            this.TimeRaceDGV.Name = "TimeRaceDGV";
            this.TimeRaceDGV.ReadOnly = true;
            this.TimeRaceDGV.RowHeadersVisible = false;
            this.TimeRaceDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TimeRaceDGV.RowTemplate.Height = 41;
            this.TimeRaceDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TimeRaceDGV.Size = new System.Drawing.Size(638, 587);
            this.TimeRaceDGV.TabIndex = 4;
            this.TimeRaceDGV.TabStop = false;
            this.TimeRaceDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TimeRaceDGV_CellDoubleClick);
            this.TimeRaceDGV.CurrentCellChanged += new System.EventHandler(this.TimeRaceDGV_Ch);
            this.TimeRaceDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TimeRaceDGV_KeyDown);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab1);
            this.tabControl1.Controls.Add(this.tab2);
            this.tabControl1.Location = new System.Drawing.Point(5, 313);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(320, 289);
            this.tabControl1.TabIndex = 7;
            this.tabControl1.TabStop = false;
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.RekidaiDGV);
            this.tab1.Location = new System.Drawing.Point(4, 25);
            this.tab1.Name = "tab1";
            this.tab1.Padding = new System.Windows.Forms.Padding(3);
            this.tab1.Size = new System.Drawing.Size(312, 260);
            this.tab1.TabIndex = 0;
            this.tab1.Text = "歴代記録";
            this.tab1.UseVisualStyleBackColor = true;
            // 
            // RekidaiDGV
            // 
            this.RekidaiDGV.AllowUserToAddRows = false;
            this.RekidaiDGV.AllowUserToDeleteRows = false;
            this.RekidaiDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.RekidaiDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.RekidaiDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.RekidaiDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.RekidaiDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RekidaiDGV.ColumnHeadersHeight = 24;
            this.RekidaiDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.RekidaiDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SYUBETU,
            this.SENSYUMEI,
            this.KIROKU_,
            this.日付,
            this.SYUBETUNO});
            this.RekidaiDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.RekidaiDGV.Location = new System.Drawing.Point(3, 3);
            this.RekidaiDGV.Margin = new System.Windows.Forms.Padding(0);
            this.RekidaiDGV.MultiSelect = false;
            this.RekidaiDGV.Name = "RekidaiDGV";
            this.RekidaiDGV.ReadOnly = true;
            this.RekidaiDGV.RowHeadersVisible = false;
            this.RekidaiDGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.RekidaiDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RekidaiDGV.RowTemplate.Height = 21;
            this.RekidaiDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RekidaiDGV.Size = new System.Drawing.Size(306, 255);
            this.RekidaiDGV.TabIndex = 2;
            this.RekidaiDGV.TabStop = false;
            // 
            // SYUBETU
            // 
            this.SYUBETU.DataPropertyName = "種別";
            this.SYUBETU.HeaderText = "種別";
            this.SYUBETU.MinimumWidth = 45;
            this.SYUBETU.Name = "SYUBETU";
            this.SYUBETU.ReadOnly = true;
            this.SYUBETU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SYUBETU.Width = 45;
            // 
            // SENSYUMEI
            // 
            this.SENSYUMEI.DataPropertyName = "SENSYUMEI";
            this.SENSYUMEI.HeaderText = "選手名";
            this.SENSYUMEI.MinimumWidth = 97;
            this.SENSYUMEI.Name = "SENSYUMEI";
            this.SENSYUMEI.ReadOnly = true;
            this.SENSYUMEI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SENSYUMEI.Width = 97;
            // 
            // KIROKU_
            // 
            this.KIROKU_.DataPropertyName = "KIROKU";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.KIROKU_.DefaultCellStyle = dataGridViewCellStyle3;
            this.KIROKU_.HeaderText = "記録";
            this.KIROKU_.MinimumWidth = 89;
            this.KIROKU_.Name = "KIROKU_";
            this.KIROKU_.ReadOnly = true;
            this.KIROKU_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIROKU_.Width = 89;
            // 
            // 日付
            // 
            this.日付.DataPropertyName = "HIDUKE";
            this.日付.HeaderText = "日付";
            this.日付.MinimumWidth = 89;
            this.日付.Name = "日付";
            this.日付.ReadOnly = true;
            this.日付.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.日付.Width = 89;
            // 
            // SYUBETUNO
            // 
            this.SYUBETUNO.DataPropertyName = "SYUBETUNO";
            this.SYUBETUNO.HeaderText = "SYUBETUNO";
            this.SYUBETUNO.Name = "SYUBETUNO";
            this.SYUBETUNO.ReadOnly = true;
            this.SYUBETUNO.Visible = false;
            this.SYUBETUNO.Width = 118;
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.OrderDGV);
            this.tab2.Location = new System.Drawing.Point(4, 22);
            this.tab2.Name = "tab2";
            this.tab2.Padding = new System.Windows.Forms.Padding(3);
            this.tab2.Size = new System.Drawing.Size(312, 263);
            this.tab2.TabIndex = 1;
            this.tab2.Text = "オーダー";
            this.tab2.UseVisualStyleBackColor = true;
            // 
            // OrderDGV
            // 
            this.OrderDGV.AllowUserToAddRows = false;
            this.OrderDGV.AllowUserToDeleteRows = false;
            this.OrderDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.OrderDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.OrderDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.OrderDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.OrderDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OrderDGV.ColumnHeadersHeight = 41;
            this.OrderDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.OrderDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderno,
            this.number,
            this.name,
            this.syozoku});
            this.OrderDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.OrderDGV.Location = new System.Drawing.Point(3, 3);
            this.OrderDGV.Margin = new System.Windows.Forms.Padding(0);
            this.OrderDGV.MultiSelect = false;
            this.OrderDGV.Name = "OrderDGV";
            this.OrderDGV.ReadOnly = true;
            this.OrderDGV.RowHeadersVisible = false;
            this.OrderDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OrderDGV.RowTemplate.Height = 41;
            this.OrderDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.OrderDGV.Size = new System.Drawing.Size(306, 255);
            this.OrderDGV.TabIndex = 2;
            this.OrderDGV.TabStop = false;
            // 
            // orderno
            // 
            this.orderno.HeaderText = "No";
            this.orderno.MinimumWidth = 40;
            this.orderno.Name = "orderno";
            this.orderno.ReadOnly = true;
            this.orderno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.orderno.Width = 40;
            // 
            // number
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.number.DefaultCellStyle = dataGridViewCellStyle5;
            this.number.FillWeight = 55F;
            this.number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.number.MinimumWidth = 55;
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 55;
            // 
            // name
            // 
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.name.DefaultCellStyle = dataGridViewCellStyle6;
            this.name.HeaderText = "ｶﾅ\n競技者名";
            this.name.MinimumWidth = 100;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.name.Width = 102;
            // 
            // syozoku
            // 
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.syozoku.DefaultCellStyle = dataGridViewCellStyle7;
            this.syozoku.HeaderText = "所属\n所属地";
            this.syozoku.MinimumWidth = 100;
            this.syozoku.Name = "syozoku";
            this.syozoku.ReadOnly = true;
            this.syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku.Width = 102;
            // 
            // KyogiDGV
            // 
            this.KyogiDGV.AllowUserToAddRows = false;
            this.KyogiDGV.AllowUserToDeleteRows = false;
            this.KyogiDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
            this.KyogiDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.KyogiDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.KyogiDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KyogiDGV.ColumnHeadersHeight = 24;
            this.KyogiDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.KyogiDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogi_name,
            this.status,
            this.kyogino,
            this.subno,
            this.roundno,
            this.syumokukubun,
            this.kirokukubun,
            this.kirokuflg});
            this.KyogiDGV.Location = new System.Drawing.Point(5, 15);
            this.KyogiDGV.MultiSelect = false;
            this.KyogiDGV.Name = "KyogiDGV";
            this.KyogiDGV.ReadOnly = true;
            this.KyogiDGV.RowHeadersVisible = false;
            this.KyogiDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KyogiDGV.RowTemplate.Height = 21;
            this.KyogiDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.KyogiDGV.Size = new System.Drawing.Size(315, 233);
            this.KyogiDGV.TabIndex = 8;
            this.KyogiDGV.TabStop = false;
            this.KyogiDGV.CurrentCellChanged += new System.EventHandler(this.KyogiDGV_Ch);
            // 
            // btnPrintScreen
            // 
            this.btnPrintScreen.Location = new System.Drawing.Point(224, 253);
            this.btnPrintScreen.Name = "btnPrintScreen";
            this.btnPrintScreen.Size = new System.Drawing.Size(96, 25);
            this.btnPrintScreen.TabIndex = 91;
            this.btnPrintScreen.Text = "画面印刷";
            this.btnPrintScreen.UseVisualStyleBackColor = true;
            this.btnPrintScreen.Click += new System.EventHandler(this.btnPrintScreen_Click);
            // 
            // cmbKiroku
            // 
            this.cmbKiroku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKiroku.FormattingEnabled = true;
            this.cmbKiroku.Items.AddRange(new object[] {
            "1/100",
            "1/1000"});
            this.cmbKiroku.Location = new System.Drawing.Point(82, 254);
            this.cmbKiroku.Name = "cmbKiroku";
            this.cmbKiroku.Size = new System.Drawing.Size(89, 23);
            this.cmbKiroku.TabIndex = 90;
            this.cmbKiroku.SelectedIndexChanged += new System.EventHandler(this.cmbKiroku_SelectedIndexChanged);
            // 
            // lblKiroku
            // 
            this.lblKiroku.AutoSize = true;
            this.lblKiroku.Location = new System.Drawing.Point(9, 258);
            this.lblKiroku.Name = "lblKiroku";
            this.lblKiroku.Size = new System.Drawing.Size(67, 15);
            this.lblKiroku.TabIndex = 89;
            this.lblKiroku.Text = "記録表示";
            // 
            // kyogi_name
            // 
            this.kyogi_name.HeaderText = "競技名";
            this.kyogi_name.Name = "kyogi_name";
            this.kyogi_name.ReadOnly = true;
            this.kyogi_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogi_name.Width = 225;
            // 
            // status
            // 
            this.status.HeaderText = "ｽﾃｰﾀｽ";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.status.Width = 85;
            // 
            // kyogino
            // 
            this.kyogino.HeaderText = "競技Ｎｏ";
            this.kyogino.Name = "kyogino";
            this.kyogino.ReadOnly = true;
            this.kyogino.Visible = false;
            // 
            // subno
            // 
            this.subno.HeaderText = "サブＮｏ";
            this.subno.Name = "subno";
            this.subno.ReadOnly = true;
            this.subno.Visible = false;
            // 
            // roundno
            // 
            this.roundno.HeaderText = "ラウンドＮｏ";
            this.roundno.Name = "roundno";
            this.roundno.ReadOnly = true;
            this.roundno.Visible = false;
            // 
            // syumokukubun
            // 
            this.syumokukubun.HeaderText = "種目区分";
            this.syumokukubun.Name = "syumokukubun";
            this.syumokukubun.ReadOnly = true;
            this.syumokukubun.Visible = false;
            // 
            // kirokukubun
            // 
            this.kirokukubun.HeaderText = "記録区分";
            this.kirokukubun.Name = "kirokukubun";
            this.kirokukubun.ReadOnly = true;
            this.kirokukubun.Visible = false;
            // 
            // kirokuflg
            // 
            this.kirokuflg.HeaderText = "記録フラグ";
            this.kirokuflg.Name = "kirokuflg";
            this.kirokuflg.ReadOnly = true;
            this.kirokuflg.Visible = false;
            // 
            // jyuni
            // 
            this.jyuni.HeaderText = "順位";
            this.jyuni.MinimumWidth = 60;
            this.jyuni.Name = "jyuni";
            this.jyuni.ReadOnly = true;
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 60;
            // 
            // resultn
            // 
            this.resultn.HeaderText = "ﾅﾝﾊﾞｰ";
            this.resultn.MinimumWidth = 55;
            this.resultn.Name = "resultn";
            this.resultn.ReadOnly = true;
            this.resultn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.resultn.Width = 55;
            // 
            // r_kana
            // 
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.r_kana.DefaultCellStyle = dataGridViewCellStyle9;
            this.r_kana.HeaderText = "ｶﾅ\n競技者名";
            this.r_kana.MinimumWidth = 112;
            this.r_kana.Name = "r_kana";
            this.r_kana.ReadOnly = true;
            this.r_kana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.r_kana.Width = 112;
            // 
            // syozoku_syozokuti
            // 
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.syozoku_syozokuti.DefaultCellStyle = dataGridViewCellStyle10;
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.MinimumWidth = 112;
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.ReadOnly = true;
            this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 112;
            // 
            // kiroku
            // 
            this.kiroku.HeaderText = "記録";
            this.kiroku.MinimumWidth = 80;
            this.kiroku.Name = "kiroku";
            this.kiroku.ReadOnly = true;
            this.kiroku.Width = 80;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.MinimumWidth = 80;
            this.comment.Name = "comment";
            this.comment.ReadOnly = true;
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 80;
            // 
            // kumi
            // 
            this.kumi.HeaderText = "組";
            this.kumi.MinimumWidth = 46;
            this.kumi.Name = "kumi";
            this.kumi.ReadOnly = true;
            this.kumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumi.Visible = false;
            this.kumi.Width = 46;
            // 
            // kumiMei
            // 
            this.kumiMei.HeaderText = "組";
            this.kumiMei.MinimumWidth = 46;
            this.kumiMei.Name = "kumiMei";
            this.kumiMei.ReadOnly = true;
            this.kumiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumiMei.Width = 46;
            // 
            // tyakujyun
            // 
            this.tyakujyun.HeaderText = "着順";
            this.tyakujyun.MinimumWidth = 75;
            this.tyakujyun.Name = "tyakujyun";
            this.tyakujyun.ReadOnly = true;
            this.tyakujyun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tyakujyun.Width = 75;
            // 
            // lane
            // 
            this.lane.HeaderText = "ﾚｰﾝ";
            this.lane.Name = "lane";
            this.lane.ReadOnly = true;
            this.lane.Visible = false;
            this.lane.Width = 58;
            // 
            // kyogisyano
            // 
            this.kyogisyano.HeaderText = "競技者NO";
            this.kyogisyano.Name = "kyogisyano";
            this.kyogisyano.ReadOnly = true;
            this.kyogisyano.Visible = false;
            // 
            // RS_TaikaiNo
            // 
            this.RS_TaikaiNo.HeaderText = "大会NO";
            this.RS_TaikaiNo.Name = "RS_TaikaiNo";
            this.RS_TaikaiNo.ReadOnly = true;
            this.RS_TaikaiNo.Visible = false;
            // 
            // RS_KyougiNo
            // 
            this.RS_KyougiNo.HeaderText = "競技NO";
            this.RS_KyougiNo.Name = "RS_KyougiNo";
            this.RS_KyougiNo.ReadOnly = true;
            this.RS_KyougiNo.Visible = false;
            // 
            // RS_SubNo
            // 
            this.RS_SubNo.HeaderText = "SUBNO";
            this.RS_SubNo.Name = "RS_SubNo";
            this.RS_SubNo.ReadOnly = true;
            this.RS_SubNo.Visible = false;
            // 
            // RS_RoundNo
            // 
            this.RS_RoundNo.HeaderText = "ラウンドNO";
            this.RS_RoundNo.Name = "RS_RoundNo";
            this.RS_RoundNo.ReadOnly = true;
            this.RS_RoundNo.Visible = false;
            // 
            // MN01904
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.KyogiDGV);
            this.Controls.Add(this.btnPrintScreen);
            this.Controls.Add(this.cmbKiroku);
            this.Controls.Add(this.lblKiroku);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.TimeRaceDGV);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN01904";
            this.Size = new System.Drawing.Size(970, 605);
            ((System.ComponentModel.ISupportInitialize)(this.TimeRaceDGV)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RekidaiDGV)).EndInit();
            this.tab2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OrderDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KyogiDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
