namespace MiteVio.DRADEBEX.MN01600.TimeRace
{
    partial class TimeRaceCtrl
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.rDGV = new System.Windows.Forms.DataGridView();
            this.kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.print = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_kana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tyakujyun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsRightClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniCheckOn = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCheckOff = new System.Windows.Forms.ToolStripMenuItem();
            this.oDGV = new System.Windows.Forms.DataGridView();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kana_kyogisya = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seibetu_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_zekken = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_zekken2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_seinen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyakana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_syozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_syozokutimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_soujun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kDGV = new System.Windows.Forms.DataGridView();
            this.kyogi_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syumokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kirokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kirokuflg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrintScreen = new System.Windows.Forms.Button();
            this.cmbKiroku = new System.Windows.Forms.ComboBox();
            this.lblKiroku = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAllRowCount = new System.Windows.Forms.Label();
            this.lblSelRowCount = new System.Windows.Forms.Label();
            this.ttpCount = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).BeginInit();
            this.cmsRightClickMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label3.Location = new System.Drawing.Point(9, 279);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "オーダー";
            // 
            // rDGV
            // 
            this.rDGV.AllowUserToAddRows = false;
            this.rDGV.AllowUserToDeleteRows = false;
            this.rDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.rDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.rDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rDGV.ColumnHeadersHeight = 41;
            this.rDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogisyano,
            this.print,
            this.jyuni,
            this.resultn,
            this.r_kana,
            this.syozoku_syozokuti,
            this.kiroku,
            this.comment,
            this.kumi,
            this.kumiMei,
            this.lane,
            this.tyakujyun});
            this.rDGV.ContextMenuStrip = this.cmsRightClickMenu;
            this.rDGV.Location = new System.Drawing.Point(321, 43);
            this.rDGV.Name = "rDGV";
            this.rDGV.RowHeadersVisible = false;
            this.rDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rDGV.RowTemplate.Height = 41;
            this.rDGV.RowTemplate.ReadOnly = true;
            this.rDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rDGV.Size = new System.Drawing.Size(643, 497);
            this.rDGV.TabIndex = 19;
            this.rDGV.TabStop = false;
            this.rDGV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.rDGV_CellValueChanged);
            this.rDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rDGV_CellDoubleClick);
            this.rDGV.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.rDGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rDGV_CellClick);
            this.rDGV.CurrentCellChanged += new System.EventHandler(this.rDGV_Ch);
            this.rDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rDGV_KeyDown);
            this.rDGV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rDGV_KeyPress);
            this.rDGV.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            this.rDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rDGV_CellContentClick);
            // 
            // kyogisyano
            // 
            this.kyogisyano.HeaderText = "競技者Ｎｏ";
            this.kyogisyano.Name = "kyogisyano";
            this.kyogisyano.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogisyano.Visible = false;
            // 
            // print
            // 
            this.print.FalseValue = "";
            this.print.HeaderText = "印刷";
            this.print.Name = "print";
            this.print.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.print.TrueValue = "";
            this.print.Width = 50;
            // 
            // jyuni
            // 
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 54;
            // 
            // resultn
            // 
            this.resultn.HeaderText = "ﾅﾝﾊﾞｰ";
            this.resultn.Name = "resultn";
            this.resultn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.resultn.Width = 50;
            // 
            // r_kana
            // 
            this.r_kana.HeaderText = "ｶﾅ\n競技者名";
            this.r_kana.Name = "r_kana";
            this.r_kana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.r_kana.Width = 95;
            // 
            // syozoku_syozokuti
            // 
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 95;
            // 
            // kiroku
            // 
            this.kiroku.HeaderText = "記録";
            this.kiroku.Name = "kiroku";
            this.kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kiroku.Width = 70;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.Name = "comment";
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 90;
            // 
            // kumi
            // 
            this.kumi.HeaderText = "組";
            this.kumi.Name = "kumi";
            this.kumi.Visible = false;
            this.kumi.Width = 43;
            // 
            // kumiMei
            // 
            this.kumiMei.HeaderText = "組";
            this.kumiMei.Name = "kumiMei";
            this.kumiMei.ReadOnly = true;
            this.kumiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumiMei.Width = 43;
            // 
            // lane
            // 
            this.lane.HeaderText = "ﾚｰﾝ";
            this.lane.Name = "lane";
            this.lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.lane.Width = 43;
            // 
            // tyakujyun
            // 
            this.tyakujyun.HeaderText = "着順";
            this.tyakujyun.Name = "tyakujyun";
            this.tyakujyun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tyakujyun.Width = 50;
            // 
            // cmsRightClickMenu
            // 
            this.cmsRightClickMenu.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmsRightClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniCheckOn,
            this.mniCheckOff});
            this.cmsRightClickMenu.Name = "cmsRightClickMenu";
            this.cmsRightClickMenu.Size = new System.Drawing.Size(191, 48);
            this.cmsRightClickMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsRightClickMenu_Opening);
            // 
            // mniCheckOn
            // 
            this.mniCheckOn.Name = "mniCheckOn";
            this.mniCheckOn.Size = new System.Drawing.Size(190, 22);
            this.mniCheckOn.Text = "チェックする(&C)";
            this.mniCheckOn.Click += new System.EventHandler(this.mniCheckOn_Click);
            // 
            // mniCheckOff
            // 
            this.mniCheckOff.Name = "mniCheckOff";
            this.mniCheckOff.Size = new System.Drawing.Size(190, 22);
            this.mniCheckOff.Text = "チェックを解除する(&U)";
            this.mniCheckOff.Click += new System.EventHandler(this.mniCheckOff_Click);
            // 
            // oDGV
            // 
            this.oDGV.AllowUserToAddRows = false;
            this.oDGV.AllowUserToDeleteRows = false;
            this.oDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.oDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.oDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.oDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oDGV.ColumnHeadersHeight = 41;
            this.oDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.oDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.kana_kyogisya,
            this.seibetu_gakunen,
            this.syozoku,
            this.o_zekken,
            this.o_zekken2,
            this.o_gakunen,
            this.o_seinen,
            this.o_kyogisyano,
            this.o_kyogisyamei,
            this.o_kyogisyakana,
            this.o_syozokumei,
            this.o_syozokutimei,
            this.o_soujun});
            this.oDGV.Location = new System.Drawing.Point(8, 301);
            this.oDGV.MultiSelect = false;
            this.oDGV.Name = "oDGV";
            this.oDGV.ReadOnly = true;
            this.oDGV.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.oDGV.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.oDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.oDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.oDGV.RowTemplate.Height = 41;
            this.oDGV.Size = new System.Drawing.Size(297, 239);
            this.oDGV.TabIndex = 18;
            this.oDGV.TabStop = false;
            this.oDGV.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.oDGV.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // number
            // 
            this.number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 50;
            // 
            // kana_kyogisya
            // 
            this.kana_kyogisya.HeaderText = "ｶﾅ\n競技者名";
            this.kana_kyogisya.Name = "kana_kyogisya";
            this.kana_kyogisya.ReadOnly = true;
            this.kana_kyogisya.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // seibetu_gakunen
            // 
            this.seibetu_gakunen.HeaderText = "性別\n学年";
            this.seibetu_gakunen.Name = "seibetu_gakunen";
            this.seibetu_gakunen.ReadOnly = true;
            this.seibetu_gakunen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.seibetu_gakunen.Width = 46;
            // 
            // syozoku
            // 
            this.syozoku.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.syozoku.HeaderText = "所属";
            this.syozoku.Name = "syozoku";
            this.syozoku.ReadOnly = true;
            this.syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // o_zekken
            // 
            this.o_zekken.HeaderText = "ｾﾞｯｹﾝ";
            this.o_zekken.Name = "o_zekken";
            this.o_zekken.ReadOnly = true;
            this.o_zekken.Visible = false;
            // 
            // o_zekken2
            // 
            this.o_zekken2.HeaderText = "ゼッケン２";
            this.o_zekken2.Name = "o_zekken2";
            this.o_zekken2.ReadOnly = true;
            this.o_zekken2.Visible = false;
            // 
            // o_gakunen
            // 
            this.o_gakunen.HeaderText = "学年";
            this.o_gakunen.Name = "o_gakunen";
            this.o_gakunen.ReadOnly = true;
            this.o_gakunen.Visible = false;
            // 
            // o_seinen
            // 
            this.o_seinen.HeaderText = "生年";
            this.o_seinen.Name = "o_seinen";
            this.o_seinen.ReadOnly = true;
            this.o_seinen.Visible = false;
            // 
            // o_kyogisyano
            // 
            this.o_kyogisyano.HeaderText = "競技者No";
            this.o_kyogisyano.Name = "o_kyogisyano";
            this.o_kyogisyano.ReadOnly = true;
            this.o_kyogisyano.Visible = false;
            // 
            // o_kyogisyamei
            // 
            this.o_kyogisyamei.HeaderText = "競技者名";
            this.o_kyogisyamei.Name = "o_kyogisyamei";
            this.o_kyogisyamei.ReadOnly = true;
            this.o_kyogisyamei.Visible = false;
            // 
            // o_kyogisyakana
            // 
            this.o_kyogisyakana.HeaderText = "競技者カナ";
            this.o_kyogisyakana.Name = "o_kyogisyakana";
            this.o_kyogisyakana.ReadOnly = true;
            this.o_kyogisyakana.Visible = false;
            // 
            // o_syozokumei
            // 
            this.o_syozokumei.HeaderText = "所属名";
            this.o_syozokumei.Name = "o_syozokumei";
            this.o_syozokumei.ReadOnly = true;
            this.o_syozokumei.Visible = false;
            // 
            // o_syozokutimei
            // 
            this.o_syozokutimei.HeaderText = "所属地名";
            this.o_syozokutimei.Name = "o_syozokutimei";
            this.o_syozokutimei.ReadOnly = true;
            this.o_syozokutimei.Visible = false;
            // 
            // o_soujun
            // 
            this.o_soujun.HeaderText = "走順";
            this.o_soujun.Name = "o_soujun";
            this.o_soujun.ReadOnly = true;
            this.o_soujun.Visible = false;
            // 
            // kDGV
            // 
            this.kDGV.AllowUserToAddRows = false;
            this.kDGV.AllowUserToDeleteRows = false;
            this.kDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.kDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.kDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kDGV.ColumnHeadersHeight = 24;
            this.kDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogi_name,
            this.status,
            this.kyogino,
            this.subno,
            this.roundno,
            this.syumokukubun,
            this.kirokukubun,
            this.kirokuflg});
            this.kDGV.Location = new System.Drawing.Point(8, 9);
            this.kDGV.MultiSelect = false;
            this.kDGV.Name = "kDGV";
            this.kDGV.ReadOnly = true;
            this.kDGV.RowHeadersVisible = false;
            this.kDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kDGV.RowTemplate.Height = 21;
            this.kDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kDGV.Size = new System.Drawing.Size(297, 200);
            this.kDGV.TabIndex = 17;
            this.kDGV.TabStop = false;
            this.kDGV.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.kDGV.CurrentCellChanged += new System.EventHandler(this.kDGV_Ch);
            this.kDGV.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // kyogi_name
            // 
            this.kyogi_name.HeaderText = "競技名";
            this.kyogi_name.Name = "kyogi_name";
            this.kyogi_name.ReadOnly = true;
            this.kyogi_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogi_name.Width = 205;
            // 
            // status
            // 
            this.status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.status.HeaderText = "ｽﾃｰﾀｽ";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // btnPrintScreen
            // 
            this.btnPrintScreen.Location = new System.Drawing.Point(209, 217);
            this.btnPrintScreen.Name = "btnPrintScreen";
            this.btnPrintScreen.Size = new System.Drawing.Size(96, 25);
            this.btnPrintScreen.TabIndex = 88;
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
            this.cmbKiroku.Location = new System.Drawing.Point(82, 217);
            this.cmbKiroku.Name = "cmbKiroku";
            this.cmbKiroku.Size = new System.Drawing.Size(89, 23);
            this.cmbKiroku.TabIndex = 87;
            this.cmbKiroku.SelectedIndexChanged += new System.EventHandler(this.cmbKiroku_SelectedIndexChanged);
            // 
            // lblKiroku
            // 
            this.lblKiroku.AutoSize = true;
            this.lblKiroku.Location = new System.Drawing.Point(9, 222);
            this.lblKiroku.Name = "lblKiroku";
            this.lblKiroku.Size = new System.Drawing.Size(67, 15);
            this.lblKiroku.TabIndex = 86;
            this.lblKiroku.Text = "記録表示";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(367, 10);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 21);
            this.label5.TabIndex = 91;
            this.label5.Tag = "TYAKUDORI";
            this.label5.Text = "/";
            // 
            // lblAllRowCount
            // 
            this.lblAllRowCount.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAllRowCount.ForeColor = System.Drawing.Color.Navy;
            this.lblAllRowCount.Location = new System.Drawing.Point(385, 9);
            this.lblAllRowCount.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblAllRowCount.Name = "lblAllRowCount";
            this.lblAllRowCount.Size = new System.Drawing.Size(46, 23);
            this.lblAllRowCount.TabIndex = 90;
            this.lblAllRowCount.Tag = "TYAKUDORI";
            this.lblAllRowCount.Text = "999";
            this.lblAllRowCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpCount.SetToolTip(this.lblAllRowCount, "表示している合計件数");
            // 
            // lblSelRowCount
            // 
            this.lblSelRowCount.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSelRowCount.ForeColor = System.Drawing.Color.Navy;
            this.lblSelRowCount.Location = new System.Drawing.Point(325, 9);
            this.lblSelRowCount.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblSelRowCount.Name = "lblSelRowCount";
            this.lblSelRowCount.Size = new System.Drawing.Size(46, 23);
            this.lblSelRowCount.TabIndex = 89;
            this.lblSelRowCount.Tag = "TYAKUDORI";
            this.lblSelRowCount.Text = "999";
            this.lblSelRowCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpCount.SetToolTip(this.lblSelRowCount, "印刷対象の件数");
            // 
            // ttpCount
            // 
            this.ttpCount.ToolTipTitle = "表示件数について";
            // 
            // TimeRaceCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lblSelRowCount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.kDGV);
            this.Controls.Add(this.lblAllRowCount);
            this.Controls.Add(this.btnPrintScreen);
            this.Controls.Add(this.cmbKiroku);
            this.Controls.Add(this.lblKiroku);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rDGV);
            this.Controls.Add(this.oDGV);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "TimeRaceCtrl";
            this.Size = new System.Drawing.Size(972, 584);
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).EndInit();
            this.cmsRightClickMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView rDGV;
        private System.Windows.Forms.DataGridView oDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn kana_kyogisya;
        private System.Windows.Forms.DataGridViewTextBoxColumn seibetu_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_zekken;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_zekken2;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_seinen;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyakana;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_syozokumei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_syozokutimei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_soujun;
        private System.Windows.Forms.DataGridView kDGV;
        private System.Windows.Forms.Button btnPrintScreen;
        private System.Windows.Forms.ComboBox cmbKiroku;
        private System.Windows.Forms.Label lblKiroku;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAllRowCount;
        private System.Windows.Forms.Label lblSelRowCount;
        private System.Windows.Forms.ContextMenuStrip cmsRightClickMenu;
        private System.Windows.Forms.ToolStripMenuItem mniCheckOn;
        private System.Windows.Forms.ToolStripMenuItem mniCheckOff;
        private System.Windows.Forms.ToolTip ttpCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogisyano;
        private System.Windows.Forms.DataGridViewCheckBoxColumn print;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultn;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_kana;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku_syozokuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn kiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn lane;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyakujyun;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogi_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogino;
        private System.Windows.Forms.DataGridViewTextBoxColumn subno;
        private System.Windows.Forms.DataGridViewTextBoxColumn roundno;
        private System.Windows.Forms.DataGridViewTextBoxColumn syumokukubun;
        private System.Windows.Forms.DataGridViewTextBoxColumn kirokukubun;
        private System.Windows.Forms.DataGridViewTextBoxColumn kirokuflg;
    }
}
