namespace MiteVio.DRADEBEX.MN01900 {
	partial class MN01903 {

		#region コンポーネント デザイナで生成されたコード 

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.RekidaiDGV = new System.Windows.Forms.DataGridView();
            this.SYUBETU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SENSYUMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.R_KIROKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HIDUKE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SYUBETUNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.OrderDGV = new System.Windows.Forms.DataGridView();
            this.o_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.ResultDGV = new System.Windows.Forms.DataGridView();
            this.roundmei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tuuka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShozokuchiKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonNextClass = new System.Windows.Forms.Button();
            this.viewMaxPageNo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.viewNowPageNo = new System.Windows.Forms.Label();
            this.buttonPreviousClass = new System.Windows.Forms.Button();
            this.rdoStart = new System.Windows.Forms.RadioButton();
            this.rdoTop8 = new System.Windows.Forms.RadioButton();
            this.rdoPlusAlpha = new System.Windows.Forms.RadioButton();
            this.rdoResult = new System.Windows.Forms.RadioButton();
            this.rdoJyuniKetteisen = new System.Windows.Forms.RadioButton();
            this.rdoOrder = new System.Windows.Forms.RadioButton();
            this.rdoLap = new System.Windows.Forms.RadioButton();
            this.ResultLapDGV = new System.Windows.Forms.DataGridView();
            this.displayCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lapName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lapRecord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lapunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LapNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusDGV = new System.Windows.Forms.DataGridView();
            this.PlusRoundmei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusLane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusSyozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusKumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusTuuka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusKyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlusKumiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SortCMB = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ViewEventName = new System.Windows.Forms.Label();
            this.ViewRoundName = new System.Windows.Forms.Label();
            this.ViewClassNo = new System.Windows.Forms.Label();
            this.ViewTyakudori = new System.Windows.Forms.Label();
            this.buttonTimeTable = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ViewStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.KanmonResultDGV = new System.Windows.Forms.DataGridView();
            this.kanmon_kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kanmon_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kanmon_kana_kyogisyaname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kanmon_tukajyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kanmon_tukatime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kanmon_kukankiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.konmon_comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kanmon_biko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kanmon_lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kanmon_syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kanmon_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KukanResultDGV = new System.Windows.Forms.DataGridView();
            this.kukan_teamno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_kana_teamname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_kana_kyogisyaname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_kukanjyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_kukankiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_tukakirokujyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_tukakiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_sabun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_kuriage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_biko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kukan_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonLiveResult = new System.Windows.Forms.Button();
            this.buttonAutoSend = new System.Windows.Forms.Button();
            this.KirokuCMB = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.RekidaiDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultLapDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlusDGV)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KanmonResultDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KukanResultDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // RekidaiDGV
            // 
            this.RekidaiDGV.AllowUserToAddRows = false;
            this.RekidaiDGV.AllowUserToDeleteRows = false;
            this.RekidaiDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.RekidaiDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.RekidaiDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.RekidaiDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.RekidaiDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RekidaiDGV.ColumnHeadersHeight = 24;
            this.RekidaiDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.RekidaiDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SYUBETU,
            this.SENSYUMEI,
            this.R_KIROKU,
            this.HIDUKE,
            this.SYUBETUNO});
            this.RekidaiDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.RekidaiDGV.Location = new System.Drawing.Point(667, 110);
            this.RekidaiDGV.Margin = new System.Windows.Forms.Padding(0);
            this.RekidaiDGV.MultiSelect = false;
            this.RekidaiDGV.Name = "RekidaiDGV";
            this.RekidaiDGV.ReadOnly = true;
            this.RekidaiDGV.RowHeadersVisible = false;
            this.RekidaiDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RekidaiDGV.RowTemplate.Height = 21;
            this.RekidaiDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RekidaiDGV.Size = new System.Drawing.Size(300, 200);
            this.RekidaiDGV.TabIndex = 60;
            this.RekidaiDGV.TabStop = false;
            this.RekidaiDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RekidaiDGV_KeyDown);
            // 
            // SYUBETU
            // 
            this.SYUBETU.DataPropertyName = "種別";
            this.SYUBETU.HeaderText = "種別";
            this.SYUBETU.MinimumWidth = 41;
            this.SYUBETU.Name = "SYUBETU";
            this.SYUBETU.ReadOnly = true;
            this.SYUBETU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SYUBETU.Width = 51;
            // 
            // SENSYUMEI
            // 
            this.SENSYUMEI.DataPropertyName = "SENSYUMEI";
            this.SENSYUMEI.HeaderText = "選手名";
            this.SENSYUMEI.MinimumWidth = 100;
            this.SENSYUMEI.Name = "SENSYUMEI";
            this.SENSYUMEI.ReadOnly = true;
            this.SENSYUMEI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SENSYUMEI.Width = 110;
            // 
            // R_KIROKU
            // 
            this.R_KIROKU.DataPropertyName = "R_KIROKU";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.R_KIROKU.DefaultCellStyle = dataGridViewCellStyle2;
            this.R_KIROKU.HeaderText = "記録";
            this.R_KIROKU.MinimumWidth = 95;
            this.R_KIROKU.Name = "R_KIROKU";
            this.R_KIROKU.ReadOnly = true;
            this.R_KIROKU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.R_KIROKU.Width = 95;
            // 
            // HIDUKE
            // 
            this.HIDUKE.DataPropertyName = "HIDUKE";
            dataGridViewCellStyle3.NullValue = null;
            this.HIDUKE.DefaultCellStyle = dataGridViewCellStyle3;
            this.HIDUKE.HeaderText = "日付";
            this.HIDUKE.MinimumWidth = 90;
            this.HIDUKE.Name = "HIDUKE";
            this.HIDUKE.ReadOnly = true;
            this.HIDUKE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HIDUKE.Width = 90;
            // 
            // SYUBETUNO
            // 
            this.SYUBETUNO.DataPropertyName = "SYUBETUNO";
            this.SYUBETUNO.HeaderText = "SYUBETUNO";
            this.SYUBETUNO.Name = "SYUBETUNO";
            this.SYUBETUNO.ReadOnly = true;
            this.SYUBETUNO.Visible = false;
            this.SYUBETUNO.Width = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label2.Location = new System.Drawing.Point(671, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 61;
            this.label2.Text = "歴代記録";
            // 
            // OrderDGV
            // 
            this.OrderDGV.AllowUserToAddRows = false;
            this.OrderDGV.AllowUserToDeleteRows = false;
            this.OrderDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.OrderDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.OrderDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.OrderDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.OrderDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OrderDGV.ColumnHeadersHeight = 41;
            this.OrderDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.OrderDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.o_no,
            this.o_number,
            this.o_name,
            this.o_syozoku});
            this.OrderDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.OrderDGV.Location = new System.Drawing.Point(667, 349);
            this.OrderDGV.Margin = new System.Windows.Forms.Padding(0);
            this.OrderDGV.MultiSelect = false;
            this.OrderDGV.Name = "OrderDGV";
            this.OrderDGV.ReadOnly = true;
            this.OrderDGV.RowHeadersVisible = false;
            this.OrderDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OrderDGV.RowTemplate.Height = 21;
            this.OrderDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.OrderDGV.Size = new System.Drawing.Size(300, 220);
            this.OrderDGV.TabIndex = 62;
            this.OrderDGV.TabStop = false;
            this.OrderDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderDGV_KeyDown);
            // 
            // o_no
            // 
            this.o_no.FillWeight = 45.91814F;
            this.o_no.HeaderText = "No";
            this.o_no.MinimumWidth = 10;
            this.o_no.Name = "o_no";
            this.o_no.ReadOnly = true;
            this.o_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.o_no.Width = 30;
            // 
            // o_number
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.o_number.DefaultCellStyle = dataGridViewCellStyle5;
            this.o_number.FillWeight = 116.2651F;
            this.o_number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.o_number.MinimumWidth = 10;
            this.o_number.Name = "o_number";
            this.o_number.ReadOnly = true;
            this.o_number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.o_number.Width = 50;
            // 
            // o_name
            // 
            this.o_name.FillWeight = 217.5122F;
            this.o_name.HeaderText = "ｶﾅ\n競技者名";
            this.o_name.MinimumWidth = 10;
            this.o_name.Name = "o_name";
            this.o_name.ReadOnly = true;
            this.o_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.o_name.Width = 110;
            // 
            // o_syozoku
            // 
            this.o_syozoku.FillWeight = 20.30457F;
            this.o_syozoku.HeaderText = "所属\n所属地";
            this.o_syozoku.MinimumWidth = 10;
            this.o_syozoku.Name = "o_syozoku";
            this.o_syozoku.ReadOnly = true;
            this.o_syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.o_syozoku.Width = 107;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label4.Location = new System.Drawing.Point(671, 329);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 15);
            this.label4.TabIndex = 63;
            this.label4.Text = "オーダー";
            // 
            // ResultDGV
            // 
            this.ResultDGV.AllowUserToAddRows = false;
            this.ResultDGV.AllowUserToDeleteRows = false;
            this.ResultDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.ResultDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.ResultDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ResultDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultDGV.ColumnHeadersHeight = 41;
            this.ResultDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ResultDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roundmei,
            this.lane,
            this.number,
            this.kyogisyamei,
            this.syozokumei,
            this.kiroku,
            this.jyuni,
            this.tokuten,
            this.comment,
            this.tuuka,
            this.kyogisyano,
            this.kumi,
            this.ShozokuchiKana});
            this.ResultDGV.Location = new System.Drawing.Point(6, 85);
            this.ResultDGV.MultiSelect = false;
            this.ResultDGV.Name = "ResultDGV";
            this.ResultDGV.ReadOnly = true;
            this.ResultDGV.RowHeadersVisible = false;
            this.ResultDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ResultDGV.RowTemplate.Height = 41;
            this.ResultDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ResultDGV.Size = new System.Drawing.Size(655, 484);
            this.ResultDGV.TabIndex = 2;
            this.ResultDGV.TabStop = false;
            this.ResultDGV.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.ResultDGV_SortCompare);
            this.ResultDGV.Sorted += new System.EventHandler(this.ResultDGV_Sorted);
            this.ResultDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ResultDGV_CellDoubleClick);
            this.ResultDGV.CurrentCellChanged += new System.EventHandler(this.ResultDGV_Ch);
            this.ResultDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResultDGV_KeyDown);
            // 
            // roundmei
            // 
            this.roundmei.HeaderText = "ﾗｳﾝﾄﾞ";
            this.roundmei.Name = "roundmei";
            this.roundmei.ReadOnly = true;
            this.roundmei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.roundmei.Visible = false;
            // 
            // lane
            // 
            this.lane.HeaderText = "ﾚｰﾝ\r\n(試技)";
            this.lane.Name = "lane";
            this.lane.ReadOnly = true;
            this.lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.lane.Width = 55;
            // 
            // number
            // 
            this.number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 50;
            // 
            // kyogisyamei
            // 
            this.kyogisyamei.HeaderText = "ｶﾅ\r\n競技者名";
            this.kyogisyamei.Name = "kyogisyamei";
            this.kyogisyamei.ReadOnly = true;
            this.kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogisyamei.Width = 130;
            // 
            // syozokumei
            // 
            this.syozokumei.HeaderText = "所属\r\n所属地";
            this.syozokumei.Name = "syozokumei";
            this.syozokumei.ReadOnly = true;
            this.syozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozokumei.Width = 120;
            // 
            // kiroku
            // 
            this.kiroku.HeaderText = "記録";
            this.kiroku.Name = "kiroku";
            this.kiroku.ReadOnly = true;
            this.kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kiroku.Width = 72;
            // 
            // jyuni
            // 
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            this.jyuni.ReadOnly = true;
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 45;
            // 
            // tokuten
            // 
            this.tokuten.HeaderText = "得点";
            this.tokuten.Name = "tokuten";
            this.tokuten.ReadOnly = true;
            this.tokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tokuten.Width = 60;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.Name = "comment";
            this.comment.ReadOnly = true;
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 68;
            // 
            // tuuka
            // 
            this.tuuka.HeaderText = "通過";
            this.tuuka.Name = "tuuka";
            this.tuuka.ReadOnly = true;
            this.tuuka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tuuka.Width = 113;
            // 
            // kyogisyano
            // 
            this.kyogisyano.HeaderText = "競技者NO";
            this.kyogisyano.Name = "kyogisyano";
            this.kyogisyano.ReadOnly = true;
            this.kyogisyano.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogisyano.Visible = false;
            // 
            // kumi
            // 
            this.kumi.HeaderText = "組NO";
            this.kumi.Name = "kumi";
            this.kumi.ReadOnly = true;
            this.kumi.Visible = false;
            // 
            // ShozokuchiKana
            // 
            this.ShozokuchiKana.HeaderText = "所属地ｶﾅ";
            this.ShozokuchiKana.Name = "ShozokuchiKana";
            this.ShozokuchiKana.ReadOnly = true;
            this.ShozokuchiKana.Visible = false;
            // 
            // buttonNextClass
            // 
            this.buttonNextClass.BackColor = System.Drawing.Color.Transparent;
            this.buttonNextClass.Location = new System.Drawing.Point(897, 578);
            this.buttonNextClass.Name = "buttonNextClass";
            this.buttonNextClass.Size = new System.Drawing.Size(70, 25);
            this.buttonNextClass.TabIndex = 69;
            this.buttonNextClass.TabStop = false;
            this.buttonNextClass.Text = "次組>>";
            this.buttonNextClass.UseVisualStyleBackColor = false;
            this.buttonNextClass.Click += new System.EventHandler(this.OnGridNormalNextPage);
            // 
            // viewMaxPageNo
            // 
            this.viewMaxPageNo.AutoSize = true;
            this.viewMaxPageNo.Location = new System.Drawing.Point(871, 583);
            this.viewMaxPageNo.Name = "viewMaxPageNo";
            this.viewMaxPageNo.Size = new System.Drawing.Size(23, 15);
            this.viewMaxPageNo.TabIndex = 68;
            this.viewMaxPageNo.Text = "00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(861, 583);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 15);
            this.label5.TabIndex = 67;
            this.label5.Text = "/";
            // 
            // viewNowPageNo
            // 
            this.viewNowPageNo.AutoSize = true;
            this.viewNowPageNo.Location = new System.Drawing.Point(842, 583);
            this.viewNowPageNo.Name = "viewNowPageNo";
            this.viewNowPageNo.Size = new System.Drawing.Size(23, 15);
            this.viewNowPageNo.TabIndex = 66;
            this.viewNowPageNo.Text = "00";
            // 
            // buttonPreviousClass
            // 
            this.buttonPreviousClass.BackColor = System.Drawing.Color.Transparent;
            this.buttonPreviousClass.Location = new System.Drawing.Point(766, 578);
            this.buttonPreviousClass.Name = "buttonPreviousClass";
            this.buttonPreviousClass.Size = new System.Drawing.Size(70, 25);
            this.buttonPreviousClass.TabIndex = 65;
            this.buttonPreviousClass.TabStop = false;
            this.buttonPreviousClass.Text = "<<前組";
            this.buttonPreviousClass.UseVisualStyleBackColor = false;
            this.buttonPreviousClass.Click += new System.EventHandler(this.OnGridNormalPreviousPage);
            // 
            // rdoStart
            // 
            this.rdoStart.AutoSize = true;
            this.rdoStart.Checked = true;
            this.rdoStart.Location = new System.Drawing.Point(10, 55);
            this.rdoStart.Name = "rdoStart";
            this.rdoStart.Size = new System.Drawing.Size(69, 19);
            this.rdoStart.TabIndex = 70;
            this.rdoStart.TabStop = true;
            this.rdoStart.Tag = "1";
            this.rdoStart.Text = "スタート";
            this.rdoStart.UseVisualStyleBackColor = true;
            this.rdoStart.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // rdoTop8
            // 
            this.rdoTop8.AutoSize = true;
            this.rdoTop8.Location = new System.Drawing.Point(80, 55);
            this.rdoTop8.Name = "rdoTop8";
            this.rdoTop8.Size = new System.Drawing.Size(130, 19);
            this.rdoTop8.TabIndex = 70;
            this.rdoTop8.Tag = "2";
            this.rdoTop8.Text = "TOP8/上位選出";
            this.rdoTop8.UseVisualStyleBackColor = true;
            this.rdoTop8.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // rdoPlusAlpha
            // 
            this.rdoPlusAlpha.AutoSize = true;
            this.rdoPlusAlpha.Location = new System.Drawing.Point(214, 55);
            this.rdoPlusAlpha.Name = "rdoPlusAlpha";
            this.rdoPlusAlpha.Size = new System.Drawing.Size(48, 19);
            this.rdoPlusAlpha.TabIndex = 70;
            this.rdoPlusAlpha.Tag = "3";
            this.rdoPlusAlpha.Text = "+α";
            this.rdoPlusAlpha.UseVisualStyleBackColor = true;
            this.rdoPlusAlpha.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // rdoResult
            // 
            this.rdoResult.AutoSize = true;
            this.rdoResult.Location = new System.Drawing.Point(268, 55);
            this.rdoResult.Name = "rdoResult";
            this.rdoResult.Size = new System.Drawing.Size(69, 19);
            this.rdoResult.TabIndex = 70;
            this.rdoResult.Tag = "4";
            this.rdoResult.Text = "リザルト";
            this.rdoResult.UseVisualStyleBackColor = true;
            this.rdoResult.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            this.rdoResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButton4_KeyDown);
            // 
            // rdoJyuniKetteisen
            // 
            this.rdoJyuniKetteisen.AutoSize = true;
            this.rdoJyuniKetteisen.Location = new System.Drawing.Point(341, 55);
            this.rdoJyuniKetteisen.Name = "rdoJyuniKetteisen";
            this.rdoJyuniKetteisen.Size = new System.Drawing.Size(100, 19);
            this.rdoJyuniKetteisen.TabIndex = 70;
            this.rdoJyuniKetteisen.Tag = "5";
            this.rdoJyuniKetteisen.Text = "順位決定戦";
            this.rdoJyuniKetteisen.UseVisualStyleBackColor = true;
            this.rdoJyuniKetteisen.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // rdoOrder
            // 
            this.rdoOrder.AutoSize = true;
            this.rdoOrder.Location = new System.Drawing.Point(445, 55);
            this.rdoOrder.Name = "rdoOrder";
            this.rdoOrder.Size = new System.Drawing.Size(71, 19);
            this.rdoOrder.TabIndex = 70;
            this.rdoOrder.Tag = "6";
            this.rdoOrder.Text = "オーダー";
            this.rdoOrder.UseVisualStyleBackColor = true;
            this.rdoOrder.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // rdoLap
            // 
            this.rdoLap.AutoSize = true;
            this.rdoLap.Location = new System.Drawing.Point(520, 55);
            this.rdoLap.Name = "rdoLap";
            this.rdoLap.Size = new System.Drawing.Size(55, 19);
            this.rdoLap.TabIndex = 70;
            this.rdoLap.Tag = "7";
            this.rdoLap.Text = "ラップ";
            this.rdoLap.UseVisualStyleBackColor = true;
            this.rdoLap.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // ResultLapDGV
            // 
            this.ResultLapDGV.AllowUserToAddRows = false;
            this.ResultLapDGV.AllowUserToDeleteRows = false;
            this.ResultLapDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Gainsboro;
            this.ResultLapDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.ResultLapDGV.BackgroundColor = System.Drawing.SystemColors.Control;
            this.ResultLapDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultLapDGV.ColumnHeadersHeight = 24;
            this.ResultLapDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ResultLapDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.displayCheck,
            this.lapName,
            this.dataGridViewTextBoxColumn3,
            this.lapRecord,
            this.lapunit,
            this.LapNo});
            this.ResultLapDGV.Location = new System.Drawing.Point(5, 85);
            this.ResultLapDGV.MultiSelect = false;
            this.ResultLapDGV.Name = "ResultLapDGV";
            this.ResultLapDGV.ReadOnly = true;
            this.ResultLapDGV.RowHeadersVisible = false;
            this.ResultLapDGV.RowHeadersWidth = 24;
            this.ResultLapDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ResultLapDGV.RowTemplate.Height = 21;
            this.ResultLapDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ResultLapDGV.Size = new System.Drawing.Size(962, 484);
            this.ResultLapDGV.TabIndex = 2;
            this.ResultLapDGV.TabStop = false;
            this.ResultLapDGV.Visible = false;
            this.ResultLapDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ResultLapDGV_CellDoubleClick);
            this.ResultLapDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResultLapDGV_KeyDown);
            this.ResultLapDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ResultLapDGV_CellContentClick);
            // 
            // displayCheck
            // 
            this.displayCheck.FalseValue = "0";
            this.displayCheck.HeaderText = "表示";
            this.displayCheck.Name = "displayCheck";
            this.displayCheck.ReadOnly = true;
            this.displayCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.displayCheck.TrueValue = "1";
            this.displayCheck.Width = 70;
            // 
            // lapName
            // 
            this.lapName.HeaderText = "ﾗｯﾌﾟ";
            this.lapName.Name = "lapName";
            this.lapName.ReadOnly = true;
            this.lapName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "ﾅﾝﾊﾞｰ";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lapRecord
            // 
            this.lapRecord.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.lapRecord.HeaderText = "記録";
            this.lapRecord.Name = "lapRecord";
            this.lapRecord.ReadOnly = true;
            this.lapRecord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lapunit
            // 
            this.lapunit.HeaderText = "lapunit";
            this.lapunit.Name = "lapunit";
            this.lapunit.ReadOnly = true;
            this.lapunit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.lapunit.Visible = false;
            // 
            // LapNo
            // 
            this.LapNo.HeaderText = "ラップNO";
            this.LapNo.Name = "LapNo";
            this.LapNo.ReadOnly = true;
            this.LapNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LapNo.Visible = false;
            // 
            // PlusDGV
            // 
            this.PlusDGV.AllowUserToAddRows = false;
            this.PlusDGV.AllowUserToDeleteRows = false;
            this.PlusDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
            this.PlusDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.PlusDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PlusDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PlusDGV.ColumnHeadersHeight = 41;
            this.PlusDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.PlusDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PlusRoundmei,
            this.PlusLane,
            this.PlusNumber,
            this.PlusKyogisyamei,
            this.PlusSyozokumei,
            this.PlusKiroku,
            this.PlusKumi,
            this.PlusJyuni,
            this.PlusComment,
            this.PlusTuuka,
            this.PlusTokuten,
            this.PlusKyogisyano,
            this.PlusKumiNo});
            this.PlusDGV.Location = new System.Drawing.Point(6, 85);
            this.PlusDGV.MultiSelect = false;
            this.PlusDGV.Name = "PlusDGV";
            this.PlusDGV.ReadOnly = true;
            this.PlusDGV.RowHeadersVisible = false;
            this.PlusDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PlusDGV.RowTemplate.Height = 21;
            this.PlusDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PlusDGV.Size = new System.Drawing.Size(655, 484);
            this.PlusDGV.TabIndex = 2;
            this.PlusDGV.TabStop = false;
            this.PlusDGV.Visible = false;
            this.PlusDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PlusDGV_CellDoubleClick);
            this.PlusDGV.CurrentCellChanged += new System.EventHandler(this.PlusDGV_Ch);
            this.PlusDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlusDGV_KeyDown);
            // 
            // PlusRoundmei
            // 
            this.PlusRoundmei.HeaderText = "ﾗｳﾝﾄﾞ";
            this.PlusRoundmei.Name = "PlusRoundmei";
            this.PlusRoundmei.ReadOnly = true;
            this.PlusRoundmei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusRoundmei.Visible = false;
            // 
            // PlusLane
            // 
            this.PlusLane.HeaderText = "ﾚｰﾝ\r\n(試技)";
            this.PlusLane.Name = "PlusLane";
            this.PlusLane.ReadOnly = true;
            this.PlusLane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusLane.Width = 55;
            // 
            // PlusNumber
            // 
            this.PlusNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.PlusNumber.Name = "PlusNumber";
            this.PlusNumber.ReadOnly = true;
            this.PlusNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusNumber.Width = 50;
            // 
            // PlusKyogisyamei
            // 
            this.PlusKyogisyamei.HeaderText = "ｶﾅ\r\n競技者名";
            this.PlusKyogisyamei.Name = "PlusKyogisyamei";
            this.PlusKyogisyamei.ReadOnly = true;
            this.PlusKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusKyogisyamei.Width = 130;
            // 
            // PlusSyozokumei
            // 
            this.PlusSyozokumei.HeaderText = "所属\r\n所属地";
            this.PlusSyozokumei.Name = "PlusSyozokumei";
            this.PlusSyozokumei.ReadOnly = true;
            this.PlusSyozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusSyozokumei.Width = 120;
            // 
            // PlusKiroku
            // 
            this.PlusKiroku.HeaderText = "記録";
            this.PlusKiroku.Name = "PlusKiroku";
            this.PlusKiroku.ReadOnly = true;
            this.PlusKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusKiroku.Width = 72;
            // 
            // PlusKumi
            // 
            this.PlusKumi.HeaderText = "組";
            this.PlusKumi.Name = "PlusKumi";
            this.PlusKumi.ReadOnly = true;
            this.PlusKumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusKumi.Width = 45;
            // 
            // PlusJyuni
            // 
            this.PlusJyuni.HeaderText = "順位";
            this.PlusJyuni.Name = "PlusJyuni";
            this.PlusJyuni.ReadOnly = true;
            this.PlusJyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusJyuni.Width = 60;
            // 
            // PlusComment
            // 
            this.PlusComment.HeaderText = "ｺﾒﾝﾄ";
            this.PlusComment.Name = "PlusComment";
            this.PlusComment.ReadOnly = true;
            this.PlusComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusComment.Width = 68;
            // 
            // PlusTuuka
            // 
            this.PlusTuuka.HeaderText = "通過";
            this.PlusTuuka.Name = "PlusTuuka";
            this.PlusTuuka.ReadOnly = true;
            this.PlusTuuka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusTuuka.Width = 53;
            // 
            // PlusTokuten
            // 
            this.PlusTokuten.HeaderText = "得点";
            this.PlusTokuten.Name = "PlusTokuten";
            this.PlusTokuten.ReadOnly = true;
            this.PlusTokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusTokuten.Visible = false;
            // 
            // PlusKyogisyano
            // 
            this.PlusKyogisyano.HeaderText = "競技者NO";
            this.PlusKyogisyano.Name = "PlusKyogisyano";
            this.PlusKyogisyano.ReadOnly = true;
            this.PlusKyogisyano.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusKyogisyano.Visible = false;
            // 
            // PlusKumiNo
            // 
            this.PlusKumiNo.HeaderText = "組ＮＯ";
            this.PlusKumiNo.Name = "PlusKumiNo";
            this.PlusKumiNo.ReadOnly = true;
            this.PlusKumiNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlusKumiNo.Visible = false;
            // 
            // SortCMB
            // 
            this.SortCMB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SortCMB.FormattingEnabled = true;
            this.SortCMB.Items.AddRange(new object[] {
            "記録順",
            "組＋順位順"});
            this.SortCMB.Location = new System.Drawing.Point(578, 53);
            this.SortCMB.Name = "SortCMB";
            this.SortCMB.Size = new System.Drawing.Size(100, 23);
            this.SortCMB.TabIndex = 71;
            this.SortCMB.TabStop = false;
            this.SortCMB.SelectedIndexChanged += new System.EventHandler(this.SortCMB_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label26.Location = new System.Drawing.Point(5, 13);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 15);
            this.label26.TabIndex = 59;
            this.label26.Text = "競技名：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label25.Location = new System.Drawing.Point(285, 13);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(58, 15);
            this.label25.TabIndex = 60;
            this.label25.Text = "ラウンド：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label24.Location = new System.Drawing.Point(419, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 15);
            this.label24.TabIndex = 61;
            this.label24.Text = "組：";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label23.Location = new System.Drawing.Point(533, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(75, 15);
            this.label23.TabIndex = 62;
            this.label23.Text = "着取+α：";
            // 
            // ViewEventName
            // 
            this.ViewEventName.AutoEllipsis = true;
            this.ViewEventName.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ViewEventName.ForeColor = System.Drawing.Color.Navy;
            this.ViewEventName.Location = new System.Drawing.Point(59, 13);
            this.ViewEventName.Name = "ViewEventName";
            this.ViewEventName.Size = new System.Drawing.Size(225, 16);
            this.ViewEventName.TabIndex = 63;
            this.ViewEventName.Tag = "KYOGIMEI";
            this.ViewEventName.Text = "－";
            // 
            // ViewRoundName
            // 
            this.ViewRoundName.AutoEllipsis = true;
            this.ViewRoundName.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ViewRoundName.ForeColor = System.Drawing.Color.Navy;
            this.ViewRoundName.Location = new System.Drawing.Point(337, 13);
            this.ViewRoundName.Name = "ViewRoundName";
            this.ViewRoundName.Size = new System.Drawing.Size(74, 16);
            this.ViewRoundName.TabIndex = 64;
            this.ViewRoundName.Tag = "ROUNDMEI";
            this.ViewRoundName.Text = "－";
            // 
            // ViewClassNo
            // 
            this.ViewClassNo.AutoEllipsis = true;
            this.ViewClassNo.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ViewClassNo.ForeColor = System.Drawing.Color.Navy;
            this.ViewClassNo.Location = new System.Drawing.Point(443, 13);
            this.ViewClassNo.Name = "ViewClassNo";
            this.ViewClassNo.Size = new System.Drawing.Size(90, 15);
            this.ViewClassNo.TabIndex = 65;
            this.ViewClassNo.Tag = "KUMINO";
            this.ViewClassNo.Text = "－";
            // 
            // ViewTyakudori
            // 
            this.ViewTyakudori.AutoEllipsis = true;
            this.ViewTyakudori.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ViewTyakudori.ForeColor = System.Drawing.Color.Navy;
            this.ViewTyakudori.Location = new System.Drawing.Point(601, 13);
            this.ViewTyakudori.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ViewTyakudori.Name = "ViewTyakudori";
            this.ViewTyakudori.Size = new System.Drawing.Size(88, 16);
            this.ViewTyakudori.TabIndex = 66;
            this.ViewTyakudori.Tag = "TYAKUDORI";
            this.ViewTyakudori.Text = "－";
            // 
            // buttonTimeTable
            // 
            this.buttonTimeTable.BackColor = System.Drawing.Color.Transparent;
            this.buttonTimeTable.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonTimeTable.Location = new System.Drawing.Point(825, 5);
            this.buttonTimeTable.Name = "buttonTimeTable";
            this.buttonTimeTable.Size = new System.Drawing.Size(130, 30);
            this.buttonTimeTable.TabIndex = 67;
            this.buttonTimeTable.TabStop = false;
            this.buttonTimeTable.Text = "タイムテーブル (F9)";
            this.buttonTimeTable.UseVisualStyleBackColor = false;
            this.buttonTimeTable.Click += new System.EventHandler(this.OnDisplayTimeTable);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.ViewEventName);
            this.panel1.Controls.Add(this.ViewClassNo);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.buttonTimeTable);
            this.panel1.Controls.Add(this.ViewStatus);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.ViewTyakudori);
            this.panel1.Controls.Add(this.ViewRoundName);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Location = new System.Drawing.Point(4, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(963, 42);
            this.panel1.TabIndex = 68;
            // 
            // ViewStatus
            // 
            this.ViewStatus.AutoEllipsis = true;
            this.ViewStatus.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ViewStatus.ForeColor = System.Drawing.Color.Navy;
            this.ViewStatus.Location = new System.Drawing.Point(752, 13);
            this.ViewStatus.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ViewStatus.Name = "ViewStatus";
            this.ViewStatus.Size = new System.Drawing.Size(76, 16);
            this.ViewStatus.TabIndex = 68;
            this.ViewStatus.Tag = "TYAKUDORI";
            this.ViewStatus.Text = "－";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label1.Location = new System.Drawing.Point(688, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 15);
            this.label1.TabIndex = 67;
            this.label1.Text = "ステータス：";
            // 
            // KanmonResultDGV
            // 
            this.KanmonResultDGV.AllowUserToAddRows = false;
            this.KanmonResultDGV.AllowUserToDeleteRows = false;
            this.KanmonResultDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.KanmonResultDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.KanmonResultDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.KanmonResultDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KanmonResultDGV.ColumnHeadersHeight = 41;
            this.KanmonResultDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.KanmonResultDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kanmon_kyogisyano,
            this.kanmon_no,
            this.kanmon_kana_kyogisyaname,
            this.kanmon_tukajyuni,
            this.kanmon_tukatime,
            this.kanmon_kukankiroku,
            this.konmon_comment,
            this.kanmon_biko,
            this.kanmon_lane,
            this.kanmon_syozoku,
            this.kanmon_syozokuti});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.KanmonResultDGV.DefaultCellStyle = dataGridViewCellStyle10;
            this.KanmonResultDGV.Location = new System.Drawing.Point(6, 85);
            this.KanmonResultDGV.MultiSelect = false;
            this.KanmonResultDGV.Name = "KanmonResultDGV";
            this.KanmonResultDGV.ReadOnly = true;
            this.KanmonResultDGV.RowHeadersVisible = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.KanmonResultDGV.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.KanmonResultDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KanmonResultDGV.RowTemplate.Height = 41;
            this.KanmonResultDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.KanmonResultDGV.Size = new System.Drawing.Size(655, 484);
            this.KanmonResultDGV.TabIndex = 72;
            this.KanmonResultDGV.TabStop = false;
            this.KanmonResultDGV.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.KanmonResultDGV_SortCompare);
            this.KanmonResultDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KanmonResultDGV_KeyDown);
            // 
            // kanmon_kyogisyano
            // 
            this.kanmon_kyogisyano.HeaderText = "競技者No";
            this.kanmon_kyogisyano.Name = "kanmon_kyogisyano";
            this.kanmon_kyogisyano.ReadOnly = true;
            this.kanmon_kyogisyano.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kanmon_kyogisyano.Visible = false;
            // 
            // kanmon_no
            // 
            this.kanmon_no.HeaderText = "ﾅﾝﾊﾞｰ";
            this.kanmon_no.Name = "kanmon_no";
            this.kanmon_no.ReadOnly = true;
            this.kanmon_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kanmon_no.Width = 80;
            // 
            // kanmon_kana_kyogisyaname
            // 
            this.kanmon_kana_kyogisyaname.HeaderText = "ｶﾅ\r\n競技者名";
            this.kanmon_kana_kyogisyaname.Name = "kanmon_kana_kyogisyaname";
            this.kanmon_kana_kyogisyaname.ReadOnly = true;
            this.kanmon_kana_kyogisyaname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kanmon_tukajyuni
            // 
            this.kanmon_tukajyuni.HeaderText = "通過順位";
            this.kanmon_tukajyuni.Name = "kanmon_tukajyuni";
            this.kanmon_tukajyuni.ReadOnly = true;
            this.kanmon_tukajyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kanmon_tukatime
            // 
            this.kanmon_tukatime.HeaderText = "通過ﾀｲﾑ";
            this.kanmon_tukatime.Name = "kanmon_tukatime";
            this.kanmon_tukatime.ReadOnly = true;
            this.kanmon_tukatime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kanmon_kukankiroku
            // 
            this.kanmon_kukankiroku.HeaderText = "区間記録";
            this.kanmon_kukankiroku.Name = "kanmon_kukankiroku";
            this.kanmon_kukankiroku.ReadOnly = true;
            this.kanmon_kukankiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // konmon_comment
            // 
            this.konmon_comment.HeaderText = "ｺﾒﾝﾄ";
            this.konmon_comment.Name = "konmon_comment";
            this.konmon_comment.ReadOnly = true;
            this.konmon_comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kanmon_biko
            // 
            this.kanmon_biko.HeaderText = "備考";
            this.kanmon_biko.Name = "kanmon_biko";
            this.kanmon_biko.ReadOnly = true;
            this.kanmon_biko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kanmon_lane
            // 
            this.kanmon_lane.HeaderText = "ﾚｰﾝ";
            this.kanmon_lane.Name = "kanmon_lane";
            this.kanmon_lane.ReadOnly = true;
            this.kanmon_lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kanmon_lane.Visible = false;
            // 
            // kanmon_syozoku
            // 
            this.kanmon_syozoku.HeaderText = "所属";
            this.kanmon_syozoku.Name = "kanmon_syozoku";
            this.kanmon_syozoku.ReadOnly = true;
            this.kanmon_syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kanmon_syozoku.Visible = false;
            // 
            // kanmon_syozokuti
            // 
            this.kanmon_syozokuti.HeaderText = "所属地";
            this.kanmon_syozokuti.Name = "kanmon_syozokuti";
            this.kanmon_syozokuti.ReadOnly = true;
            this.kanmon_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kanmon_syozokuti.Visible = false;
            // 
            // KukanResultDGV
            // 
            this.KukanResultDGV.AllowUserToAddRows = false;
            this.KukanResultDGV.AllowUserToDeleteRows = false;
            this.KukanResultDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.KukanResultDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.KukanResultDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.KukanResultDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KukanResultDGV.ColumnHeadersHeight = 41;
            this.KukanResultDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.KukanResultDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kukan_teamno,
            this.kukan_kana_teamname,
            this.kukan_kana_kyogisyaname,
            this.kukan_kukanjyuni,
            this.kukan_kukankiroku,
            this.kukan_tukakirokujyuni,
            this.kukan_tukakiroku,
            this.kukan_sabun,
            this.kukan_kuriage,
            this.kukan_comment,
            this.kukan_biko,
            this.kukan_lane,
            this.kukan_syozoku,
            this.kukan_syozokuti});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.KukanResultDGV.DefaultCellStyle = dataGridViewCellStyle13;
            this.KukanResultDGV.Location = new System.Drawing.Point(6, 85);
            this.KukanResultDGV.MultiSelect = false;
            this.KukanResultDGV.Name = "KukanResultDGV";
            this.KukanResultDGV.ReadOnly = true;
            this.KukanResultDGV.RowHeadersVisible = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.KukanResultDGV.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.KukanResultDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KukanResultDGV.RowTemplate.Height = 41;
            this.KukanResultDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.KukanResultDGV.Size = new System.Drawing.Size(655, 484);
            this.KukanResultDGV.TabIndex = 73;
            this.KukanResultDGV.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.KukanResultDGV_SortCompare);
            this.KukanResultDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KukanResultDGV_KeyDown);
            // 
            // kukan_teamno
            // 
            this.kukan_teamno.HeaderText = "ﾁｰﾑNo";
            this.kukan_teamno.Name = "kukan_teamno";
            this.kukan_teamno.ReadOnly = true;
            this.kukan_teamno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kukan_teamno.Width = 80;
            // 
            // kukan_kana_teamname
            // 
            this.kukan_kana_teamname.HeaderText = "ｶﾅ\r\nﾁｰﾑ名";
            this.kukan_kana_teamname.Name = "kukan_kana_teamname";
            this.kukan_kana_teamname.ReadOnly = true;
            this.kukan_kana_teamname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kukan_kana_kyogisyaname
            // 
            this.kukan_kana_kyogisyaname.HeaderText = "ｶﾅ\r\n競技者名";
            this.kukan_kana_kyogisyaname.Name = "kukan_kana_kyogisyaname";
            this.kukan_kana_kyogisyaname.ReadOnly = true;
            this.kukan_kana_kyogisyaname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kukan_kukanjyuni
            // 
            this.kukan_kukanjyuni.HeaderText = "区間順位";
            this.kukan_kukanjyuni.Name = "kukan_kukanjyuni";
            this.kukan_kukanjyuni.ReadOnly = true;
            this.kukan_kukanjyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kukan_kukankiroku
            // 
            this.kukan_kukankiroku.HeaderText = "区間記録";
            this.kukan_kukankiroku.Name = "kukan_kukankiroku";
            this.kukan_kukankiroku.ReadOnly = true;
            this.kukan_kukankiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kukan_tukakirokujyuni
            // 
            this.kukan_tukakirokujyuni.HeaderText = "順位";
            this.kukan_tukakirokujyuni.Name = "kukan_tukakirokujyuni";
            this.kukan_tukakirokujyuni.ReadOnly = true;
            this.kukan_tukakirokujyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kukan_tukakiroku
            // 
            this.kukan_tukakiroku.HeaderText = "記録";
            this.kukan_tukakiroku.Name = "kukan_tukakiroku";
            this.kukan_tukakiroku.ReadOnly = true;
            this.kukan_tukakiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kukan_sabun
            // 
            this.kukan_sabun.HeaderText = "1位との差";
            this.kukan_sabun.Name = "kukan_sabun";
            this.kukan_sabun.ReadOnly = true;
            this.kukan_sabun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kukan_kuriage
            // 
            this.kukan_kuriage.HeaderText = "繰上";
            this.kukan_kuriage.Name = "kukan_kuriage";
            this.kukan_kuriage.ReadOnly = true;
            this.kukan_kuriage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kukan_comment
            // 
            this.kukan_comment.HeaderText = "ｺﾒﾝﾄ";
            this.kukan_comment.Name = "kukan_comment";
            this.kukan_comment.ReadOnly = true;
            this.kukan_comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kukan_biko
            // 
            this.kukan_biko.HeaderText = "備考";
            this.kukan_biko.Name = "kukan_biko";
            this.kukan_biko.ReadOnly = true;
            this.kukan_biko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kukan_lane
            // 
            this.kukan_lane.HeaderText = "ﾚｰﾝ";
            this.kukan_lane.Name = "kukan_lane";
            this.kukan_lane.ReadOnly = true;
            this.kukan_lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kukan_lane.Visible = false;
            // 
            // kukan_syozoku
            // 
            this.kukan_syozoku.HeaderText = "所属";
            this.kukan_syozoku.Name = "kukan_syozoku";
            this.kukan_syozoku.ReadOnly = true;
            this.kukan_syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kukan_syozoku.Visible = false;
            // 
            // kukan_syozokuti
            // 
            this.kukan_syozokuti.HeaderText = "所属地";
            this.kukan_syozokuti.Name = "kukan_syozokuti";
            this.kukan_syozokuti.ReadOnly = true;
            this.kukan_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kukan_syozokuti.Visible = false;
            // 
            // buttonLiveResult
            // 
            this.buttonLiveResult.Location = new System.Drawing.Point(4, 575);
            this.buttonLiveResult.Name = "buttonLiveResult";
            this.buttonLiveResult.Size = new System.Drawing.Size(100, 30);
            this.buttonLiveResult.TabIndex = 74;
            this.buttonLiveResult.Text = "ﾗｲﾌﾞﾘｻﾞﾙﾄ";
            this.buttonLiveResult.UseVisualStyleBackColor = true;
            this.buttonLiveResult.Visible = false;
            this.buttonLiveResult.Click += new System.EventHandler(this.buttonLiveResult_Click);
            // 
            // buttonAutoSend
            // 
            this.buttonAutoSend.Location = new System.Drawing.Point(115, 575);
            this.buttonAutoSend.Name = "buttonAutoSend";
            this.buttonAutoSend.Size = new System.Drawing.Size(124, 30);
            this.buttonAutoSend.TabIndex = 75;
            this.buttonAutoSend.Text = "画面切替送信";
            this.buttonAutoSend.UseVisualStyleBackColor = true;
            this.buttonAutoSend.Click += new System.EventHandler(this.buttonAutoSend_Click);
            // 
            // KirokuCMB
            // 
            this.KirokuCMB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KirokuCMB.FormattingEnabled = true;
            this.KirokuCMB.Items.AddRange(new object[] {
            "1/100",
            "1/1000"});
            this.KirokuCMB.Location = new System.Drawing.Point(682, 53);
            this.KirokuCMB.Name = "KirokuCMB";
            this.KirokuCMB.Size = new System.Drawing.Size(100, 23);
            this.KirokuCMB.TabIndex = 76;
            this.KirokuCMB.TabStop = false;
            this.KirokuCMB.SelectedIndexChanged += new System.EventHandler(this.KirokuCMB_SelectedIndexChanged);
            // 
            // MN01903
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.viewMaxPageNo);
            this.Controls.Add(this.KirokuCMB);
            this.Controls.Add(this.buttonAutoSend);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonLiveResult);
            this.Controls.Add(this.SortCMB);
            this.Controls.Add(this.rdoLap);
            this.Controls.Add(this.rdoOrder);
            this.Controls.Add(this.rdoJyuniKetteisen);
            this.Controls.Add(this.rdoResult);
            this.Controls.Add(this.rdoPlusAlpha);
            this.Controls.Add(this.rdoTop8);
            this.Controls.Add(this.rdoStart);
            this.Controls.Add(this.buttonNextClass);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.viewNowPageNo);
            this.Controls.Add(this.buttonPreviousClass);
            this.Controls.Add(this.ResultDGV);
            this.Controls.Add(this.RekidaiDGV);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.OrderDGV);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ResultLapDGV);
            this.Controls.Add(this.KukanResultDGV);
            this.Controls.Add(this.KanmonResultDGV);
            this.Controls.Add(this.PlusDGV);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN01903";
            this.Size = new System.Drawing.Size(970, 605);
            ((System.ComponentModel.ISupportInitialize)(this.RekidaiDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultLapDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlusDGV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KanmonResultDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KukanResultDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
