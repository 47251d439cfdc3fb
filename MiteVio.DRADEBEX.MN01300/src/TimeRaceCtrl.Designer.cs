namespace MiteVio.DRADEBEX.MN01300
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonRekidai = new System.Windows.Forms.Button();
            this.buttonJyuni = new System.Windows.Forms.Button();
            this.buttonComment = new System.Windows.Forms.Button();
            this.rDGV = new System.Windows.Forms.DataGridView();
            this.kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.kDGV = new System.Windows.Forms.DataGridView();
            this.cbxKirokuPrintTani = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            this.disable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSyukei2 = new System.Windows.Forms.Button();
            this.buttonSaihyoji = new System.Windows.Forms.Button();
            this.buttonSyukei = new System.Windows.Forms.Button();
            this.kyogi_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syumokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kirokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kirokuflg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRekidai
            // 
            this.buttonRekidai.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonRekidai.Location = new System.Drawing.Point(884, 5);
            this.buttonRekidai.Name = "buttonRekidai";
            this.buttonRekidai.Size = new System.Drawing.Size(80, 25);
            this.buttonRekidai.TabIndex = 16;
            this.buttonRekidai.TabStop = false;
            this.buttonRekidai.Text = "歴代記録";
            this.buttonRekidai.UseVisualStyleBackColor = true;
            this.buttonRekidai.Click += new System.EventHandler(this.buttonRekidai_Click);
            // 
            // buttonJyuni
            // 
            this.buttonJyuni.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonJyuni.Location = new System.Drawing.Point(798, 5);
            this.buttonJyuni.Name = "buttonJyuni";
            this.buttonJyuni.Size = new System.Drawing.Size(80, 25);
            this.buttonJyuni.TabIndex = 15;
            this.buttonJyuni.TabStop = false;
            this.buttonJyuni.Text = "順位編集";
            this.buttonJyuni.UseVisualStyleBackColor = true;
            this.buttonJyuni.Click += new System.EventHandler(this.buttonJyuni_Click);
            // 
            // buttonComment
            // 
            this.buttonComment.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonComment.Location = new System.Drawing.Point(703, 5);
            this.buttonComment.Name = "buttonComment";
            this.buttonComment.Size = new System.Drawing.Size(89, 25);
            this.buttonComment.TabIndex = 14;
            this.buttonComment.TabStop = false;
            this.buttonComment.Text = "コメント入力";
            this.buttonComment.UseVisualStyleBackColor = true;
            this.buttonComment.Click += new System.EventHandler(this.buttonComment_Click);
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
            this.rDGV.Location = new System.Drawing.Point(301, 36);
            this.rDGV.MultiSelect = false;
            this.rDGV.Name = "rDGV";
            this.rDGV.RowHeadersVisible = false;
            this.rDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rDGV.RowTemplate.Height = 41;
            this.rDGV.RowTemplate.ReadOnly = true;
            this.rDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rDGV.Size = new System.Drawing.Size(663, 540);
            this.rDGV.TabIndex = 17;
            this.rDGV.TabStop = false;
            this.rDGV.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.rDGV.CurrentCellChanged += new System.EventHandler(this.rDGV_Ch);
            this.rDGV.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // kyogisyano
            // 
            this.kyogisyano.HeaderText = "競技者Ｎｏ";
            this.kyogisyano.Name = "kyogisyano";
            this.kyogisyano.Visible = false;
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
            // 
            // syozoku_syozokuti
            // 
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 120;
            // 
            // kiroku
            // 
            this.kiroku.HeaderText = "記録";
            this.kiroku.Name = "kiroku";
            this.kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kiroku.Width = 80;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.Name = "comment";
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 110;
            // 
            // kumi
            // 
            this.kumi.HeaderText = "組";
            this.kumi.Name = "kumi";
            this.kumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.tyakujyun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tyakujyun.HeaderText = "着順";
            this.tyakujyun.Name = "tyakujyun";
            this.tyakujyun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kDGV
            // 
            this.kDGV.AllowUserToAddRows = false;
            this.kDGV.AllowUserToDeleteRows = false;
            this.kDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.kDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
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
            this.kDGV.Location = new System.Drawing.Point(6, 36);
            this.kDGV.MultiSelect = false;
            this.kDGV.Name = "kDGV";
            this.kDGV.ReadOnly = true;
            this.kDGV.RowHeadersVisible = false;
            this.kDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kDGV.RowTemplate.Height = 21;
            this.kDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kDGV.Size = new System.Drawing.Size(289, 202);
            this.kDGV.TabIndex = 18;
            this.kDGV.TabStop = false;
            this.kDGV.CurrentCellChanged += new System.EventHandler(this.kDGV_Ch);
            // 
            // cbxKirokuPrintTani
            // 
            this.cbxKirokuPrintTani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKirokuPrintTani.FormattingEnabled = true;
            this.cbxKirokuPrintTani.Items.AddRange(new object[] {
            "1/100",
            "1/1000"});
            this.cbxKirokuPrintTani.Location = new System.Drawing.Point(191, 553);
            this.cbxKirokuPrintTani.Name = "cbxKirokuPrintTani";
            this.cbxKirokuPrintTani.Size = new System.Drawing.Size(80, 23);
            this.cbxKirokuPrintTani.TabIndex = 44;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 556);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(158, 15);
            this.label7.TabIndex = 43;
            this.label7.Text = "Excel出力時の記録単位";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label3.Location = new System.Drawing.Point(9, 308);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 14);
            this.label3.TabIndex = 46;
            this.label3.Text = "オーダー";
            // 
            // oDGV
            // 
            this.oDGV.AllowUserToAddRows = false;
            this.oDGV.AllowUserToDeleteRows = false;
            this.oDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.oDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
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
            this.o_soujun,
            this.disable});
            this.oDGV.Location = new System.Drawing.Point(6, 329);
            this.oDGV.MultiSelect = false;
            this.oDGV.Name = "oDGV";
            this.oDGV.ReadOnly = true;
            this.oDGV.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.oDGV.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.oDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.oDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.oDGV.RowTemplate.Height = 41;
            this.oDGV.Size = new System.Drawing.Size(289, 218);
            this.oDGV.TabIndex = 45;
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
            // disable
            // 
            this.disable.HeaderText = "";
            this.disable.Name = "disable";
            this.disable.ReadOnly = true;
            this.disable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.disable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.disable.Visible = false;
            this.disable.Width = 294;
            // 
            // buttonSyukei2
            // 
            this.buttonSyukei2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSyukei2.Location = new System.Drawing.Point(112, 244);
            this.buttonSyukei2.Name = "buttonSyukei2";
            this.buttonSyukei2.Size = new System.Drawing.Size(110, 30);
            this.buttonSyukei2.TabIndex = 49;
            this.buttonSyukei2.TabStop = false;
            this.buttonSyukei2.Text = "1/1000 集計";
            this.buttonSyukei2.UseVisualStyleBackColor = true;
            this.buttonSyukei2.Click += new System.EventHandler(this.buttonSyukei2_Click);
            // 
            // buttonSaihyoji
            // 
            this.buttonSaihyoji.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonSaihyoji.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonSaihyoji.Location = new System.Drawing.Point(228, 244);
            this.buttonSaihyoji.Name = "buttonSaihyoji";
            this.buttonSaihyoji.Size = new System.Drawing.Size(68, 30);
            this.buttonSaihyoji.TabIndex = 48;
            this.buttonSaihyoji.TabStop = false;
            this.buttonSaihyoji.Text = "再表示";
            this.buttonSaihyoji.UseVisualStyleBackColor = true;
            this.buttonSaihyoji.Click += new System.EventHandler(this.buttonSaihyoji_Click);
            // 
            // buttonSyukei
            // 
            this.buttonSyukei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSyukei.Location = new System.Drawing.Point(6, 244);
            this.buttonSyukei.Name = "buttonSyukei";
            this.buttonSyukei.Size = new System.Drawing.Size(100, 30);
            this.buttonSyukei.TabIndex = 47;
            this.buttonSyukei.TabStop = false;
            this.buttonSyukei.Text = "1/100 集計";
            this.buttonSyukei.UseVisualStyleBackColor = true;
            this.buttonSyukei.Click += new System.EventHandler(this.buttonSyukei_Click);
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
            // TimeRaceCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSyukei2);
            this.Controls.Add(this.buttonSaihyoji);
            this.Controls.Add(this.buttonSyukei);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.oDGV);
            this.Controls.Add(this.cbxKirokuPrintTani);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.kDGV);
            this.Controls.Add(this.rDGV);
            this.Controls.Add(this.buttonRekidai);
            this.Controls.Add(this.buttonJyuni);
            this.Controls.Add(this.buttonComment);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TimeRaceCtrl";
            this.Size = new System.Drawing.Size(972, 584);
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonRekidai;
        private System.Windows.Forms.Button buttonJyuni;
        private System.Windows.Forms.Button buttonComment;
        private System.Windows.Forms.DataGridView rDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogisyano;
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
        private System.Windows.Forms.DataGridView kDGV;
        private System.Windows.Forms.ComboBox cbxKirokuPrintTani;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn disable;
        private System.Windows.Forms.Button buttonSyukei2;
        private System.Windows.Forms.Button buttonSaihyoji;
        private System.Windows.Forms.Button buttonSyukei;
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
