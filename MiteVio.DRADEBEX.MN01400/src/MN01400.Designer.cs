using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Principal;


namespace MiteVio.DRADEBEX.MN01400
{
    /// <summary>
    /// MN01400 の概要の説明です。
    /// </summary>
    public partial class MN01400
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataGridView kDGV;
        private DataGridView rDGV;
        private Label label3;
        private Button ParticipationScoreEdit;
        private Button BonusScoreEdit;
        private Button buttonGeneralScoreEdit;
        private Button buttonJyuniEdit;
        private Button buttonSyukei;
        private DataGridViewTextBoxColumn TaikosenName;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn TaikosenNo;
        private DataGridViewTextBoxColumn HouHou;
        private DataGridViewTextBoxColumn Sentaku;
        private DataGridViewTextBoxColumn StatusCode;
        private Button buttonNew;
        private Button buttonEdit;
        private Button buttonDelete;
        private DataGridView kCLB;
        private DataGridViewCheckBoxColumn VALUE;
        private DataGridViewTextBoxColumn NAME;
        private Label lbl1th;
        private Label lbl2th;
        private Label lbl3th;
        private Label lbl6th;
        private Label lbl5th;
        private Label lbl4th;
        private Label lbl9th;
        private Label lbl8th;
        private Label lbl7th;
        private Label lbl10th;
        private DataGridViewTextBoxColumn jyuni;
        private DataGridViewTextBoxColumn syozoku_syozokuti;
        private DataGridViewTextBoxColumn TotalTokuten;
        private DataGridViewTextBoxColumn BonusTokuten;
        private DataGridViewTextBoxColumn SankaTokuten;
        private Label lblMsg01;
        private Label lblMsg02;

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

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kDGV = new System.Windows.Forms.DataGridView();
            this.TaikosenName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaikosenNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HouHou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sentaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rDGV = new System.Windows.Forms.DataGridView();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BonusTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SankaTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.ParticipationScoreEdit = new System.Windows.Forms.Button();
            this.BonusScoreEdit = new System.Windows.Forms.Button();
            this.buttonGeneralScoreEdit = new System.Windows.Forms.Button();
            this.buttonJyuniEdit = new System.Windows.Forms.Button();
            this.buttonSyukei = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.kCLB = new System.Windows.Forms.DataGridView();
            this.VALUE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl1th = new System.Windows.Forms.Label();
            this.lbl2th = new System.Windows.Forms.Label();
            this.lbl3th = new System.Windows.Forms.Label();
            this.lbl6th = new System.Windows.Forms.Label();
            this.lbl5th = new System.Windows.Forms.Label();
            this.lbl4th = new System.Windows.Forms.Label();
            this.lbl9th = new System.Windows.Forms.Label();
            this.lbl8th = new System.Windows.Forms.Label();
            this.lbl7th = new System.Windows.Forms.Label();
            this.lbl10th = new System.Windows.Forms.Label();
            this.lblMsg01 = new System.Windows.Forms.Label();
            this.lblMsg02 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).BeginInit();
            this.SuspendLayout();
            // 
            // kDGV
            // 
            this.kDGV.AllowUserToAddRows = false;
            this.kDGV.AllowUserToDeleteRows = false;
            this.kDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.kDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.kDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kDGV.ColumnHeadersHeight = 24;
            this.kDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaikosenName,
            this.Status,
            this.TaikosenNo,
            this.HouHou,
            this.Sentaku,
            this.StatusCode});
            this.kDGV.Location = new System.Drawing.Point(20, 53);
            this.kDGV.MultiSelect = false;
            this.kDGV.Name = "kDGV";
            this.kDGV.ReadOnly = true;
            this.kDGV.RowHeadersVisible = false;
            this.kDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kDGV.RowTemplate.Height = 21;
            this.kDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kDGV.Size = new System.Drawing.Size(297, 191);
            this.kDGV.TabIndex = 0;
            this.kDGV.TabStop = false;
            this.kDGV.CurrentCellChanged += new System.EventHandler(this.kDGV_Ch);
            // 
            // TaikosenName
            // 
            this.TaikosenName.HeaderText = "集計名";
            this.TaikosenName.Name = "TaikosenName";
            this.TaikosenName.ReadOnly = true;
            this.TaikosenName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TaikosenName.Width = 190;
            // 
            // Status
            // 
            this.Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Status.HeaderText = "ｽﾃｰﾀｽ";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TaikosenNo
            // 
            this.TaikosenNo.HeaderText = "対抗戦Ｎｏ";
            this.TaikosenNo.Name = "TaikosenNo";
            this.TaikosenNo.ReadOnly = true;
            this.TaikosenNo.Visible = false;
            // 
            // HouHou
            // 
            this.HouHou.HeaderText = "集計方法";
            this.HouHou.Name = "HouHou";
            this.HouHou.ReadOnly = true;
            this.HouHou.Visible = false;
            // 
            // Sentaku
            // 
            this.Sentaku.HeaderText = "順位選択";
            this.Sentaku.Name = "Sentaku";
            this.Sentaku.ReadOnly = true;
            this.Sentaku.Visible = false;
            // 
            // StatusCode
            // 
            this.StatusCode.HeaderText = "ステータスコード";
            this.StatusCode.Name = "StatusCode";
            this.StatusCode.ReadOnly = true;
            this.StatusCode.Visible = false;
            // 
            // rDGV
            // 
            this.rDGV.AllowUserToAddRows = false;
            this.rDGV.AllowUserToDeleteRows = false;
            this.rDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.rDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.rDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rDGV.ColumnHeadersHeight = 41;
            this.rDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jyuni,
            this.syozoku_syozokuti,
            this.TotalTokuten,
            this.BonusTokuten,
            this.SankaTokuten});
            this.rDGV.Location = new System.Drawing.Point(333, 53);
            this.rDGV.MultiSelect = false;
            this.rDGV.Name = "rDGV";
            this.rDGV.RowHeadersVisible = false;
            this.rDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rDGV.RowTemplate.Height = 41;
            this.rDGV.RowTemplate.ReadOnly = true;
            this.rDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rDGV.Size = new System.Drawing.Size(663, 572);
            this.rDGV.TabIndex = 2;
            this.rDGV.TabStop = false;
            // 
            // jyuni
            // 
            this.jyuni.Frozen = true;
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 54;
            // 
            // syozoku_syozokuti
            // 
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.syozoku_syozokuti.DefaultCellStyle = dataGridViewCellStyle12;
            this.syozoku_syozokuti.Frozen = true;
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 120;
            // 
            // TotalTokuten
            // 
            this.TotalTokuten.Frozen = true;
            this.TotalTokuten.HeaderText = "総合得点";
            this.TotalTokuten.Name = "TotalTokuten";
            this.TotalTokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalTokuten.Width = 110;
            // 
            // BonusTokuten
            // 
            this.BonusTokuten.HeaderText = "ﾎﾞｰﾅｽ得点";
            this.BonusTokuten.Name = "BonusTokuten";
            this.BonusTokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BonusTokuten.Width = 110;
            // 
            // SankaTokuten
            // 
            this.SankaTokuten.HeaderText = "参加得点";
            this.SankaTokuten.Name = "SankaTokuten";
            this.SankaTokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SankaTokuten.Width = 110;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label3.Location = new System.Drawing.Point(17, 295);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "競技名";
            // 
            // ParticipationScoreEdit
            // 
            this.ParticipationScoreEdit.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.ParticipationScoreEdit.Location = new System.Drawing.Point(666, 25);
            this.ParticipationScoreEdit.Name = "ParticipationScoreEdit";
            this.ParticipationScoreEdit.Size = new System.Drawing.Size(106, 25);
            this.ParticipationScoreEdit.TabIndex = 14;
            this.ParticipationScoreEdit.TabStop = false;
            this.ParticipationScoreEdit.Text = "参加得点編集";
            this.ParticipationScoreEdit.UseVisualStyleBackColor = true;
            this.ParticipationScoreEdit.Click += new System.EventHandler(this.ParticipationScoreEdit_Click);
            // 
            // BonusScoreEdit
            // 
            this.BonusScoreEdit.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.BonusScoreEdit.Location = new System.Drawing.Point(536, 25);
            this.BonusScoreEdit.Name = "BonusScoreEdit";
            this.BonusScoreEdit.Size = new System.Drawing.Size(124, 25);
            this.BonusScoreEdit.TabIndex = 15;
            this.BonusScoreEdit.TabStop = false;
            this.BonusScoreEdit.Text = "ボーナス得点編集";
            this.BonusScoreEdit.UseVisualStyleBackColor = true;
            this.BonusScoreEdit.Click += new System.EventHandler(this.BonusScoreEdit_Click);
            // 
            // buttonGeneralScoreEdit
            // 
            this.buttonGeneralScoreEdit.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonGeneralScoreEdit.Location = new System.Drawing.Point(890, 25);
            this.buttonGeneralScoreEdit.Name = "buttonGeneralScoreEdit";
            this.buttonGeneralScoreEdit.Size = new System.Drawing.Size(106, 25);
            this.buttonGeneralScoreEdit.TabIndex = 16;
            this.buttonGeneralScoreEdit.TabStop = false;
            this.buttonGeneralScoreEdit.Text = "総合得点編集";
            this.buttonGeneralScoreEdit.UseVisualStyleBackColor = true;
            this.buttonGeneralScoreEdit.Click += new System.EventHandler(this.buttonGeneralScoreEdit_Click);
            // 
            // buttonJyuniEdit
            // 
            this.buttonJyuniEdit.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonJyuniEdit.Location = new System.Drawing.Point(778, 25);
            this.buttonJyuniEdit.Name = "buttonJyuniEdit";
            this.buttonJyuniEdit.Size = new System.Drawing.Size(106, 25);
            this.buttonJyuniEdit.TabIndex = 17;
            this.buttonJyuniEdit.TabStop = false;
            this.buttonJyuniEdit.Text = "順位編集";
            this.buttonJyuniEdit.UseVisualStyleBackColor = true;
            this.buttonJyuniEdit.Click += new System.EventHandler(this.buttonJyuniEdit_Click);
            // 
            // buttonSyukei
            // 
            this.buttonSyukei.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonSyukei.Location = new System.Drawing.Point(128, 594);
            this.buttonSyukei.Name = "buttonSyukei";
            this.buttonSyukei.Size = new System.Drawing.Size(80, 25);
            this.buttonSyukei.TabIndex = 8;
            this.buttonSyukei.TabStop = false;
            this.buttonSyukei.Text = "集計";
            this.buttonSyukei.UseVisualStyleBackColor = true;
            this.buttonSyukei.Click += new System.EventHandler(this.buttonSyukei_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonNew.Location = new System.Drawing.Point(42, 250);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(80, 25);
            this.buttonNew.TabIndex = 23;
            this.buttonNew.TabStop = false;
            this.buttonNew.Text = "新規";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonEdit.Location = new System.Drawing.Point(128, 250);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(80, 25);
            this.buttonEdit.TabIndex = 24;
            this.buttonEdit.TabStop = false;
            this.buttonEdit.Text = "修正";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonDelete.Location = new System.Drawing.Point(214, 250);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(80, 25);
            this.buttonDelete.TabIndex = 25;
            this.buttonDelete.TabStop = false;
            this.buttonDelete.Text = "削除";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // kCLB
            // 
            this.kCLB.AllowUserToAddRows = false;
            this.kCLB.AllowUserToDeleteRows = false;
            this.kCLB.AllowUserToResizeColumns = false;
            this.kCLB.AllowUserToResizeRows = false;
            this.kCLB.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kCLB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kCLB.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.kCLB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kCLB.ColumnHeadersVisible = false;
            this.kCLB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VALUE,
            this.NAME});
            this.kCLB.Location = new System.Drawing.Point(20, 314);
            this.kCLB.MultiSelect = false;
            this.kCLB.Name = "kCLB";
            this.kCLB.RowHeadersVisible = false;
            this.kCLB.RowTemplate.Height = 21;
            this.kCLB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kCLB.Size = new System.Drawing.Size(297, 274);
            this.kCLB.TabIndex = 26;
            // 
            // VALUE
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = false;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            this.VALUE.DefaultCellStyle = dataGridViewCellStyle13;
            this.VALUE.HeaderText = "";
            this.VALUE.Name = "VALUE";
            this.VALUE.TrueValue = true;
            this.VALUE.Width = 20;
            // 
            // NAME
            // 
            this.NAME.HeaderText = "";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.NAME.Width = 275;
            // 
            // lbl1th
            // 
            this.lbl1th.AutoSize = true;
            this.lbl1th.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lbl1th.Location = new System.Drawing.Point(20, 3);
            this.lbl1th.Name = "lbl1th";
            this.lbl1th.Size = new System.Drawing.Size(66, 15);
            this.lbl1th.TabIndex = 27;
            this.lbl1th.Text = "1位：0点";
            this.lbl1th.Visible = false;
            // 
            // lbl2th
            // 
            this.lbl2th.AutoSize = true;
            this.lbl2th.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lbl2th.Location = new System.Drawing.Point(20, 20);
            this.lbl2th.Name = "lbl2th";
            this.lbl2th.Size = new System.Drawing.Size(66, 15);
            this.lbl2th.TabIndex = 28;
            this.lbl2th.Text = "2位：0点";
            this.lbl2th.Visible = false;
            // 
            // lbl3th
            // 
            this.lbl3th.AutoSize = true;
            this.lbl3th.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lbl3th.Location = new System.Drawing.Point(20, 37);
            this.lbl3th.Name = "lbl3th";
            this.lbl3th.Size = new System.Drawing.Size(66, 15);
            this.lbl3th.TabIndex = 29;
            this.lbl3th.Text = "3位：0点";
            this.lbl3th.Visible = false;
            // 
            // lbl6th
            // 
            this.lbl6th.AutoSize = true;
            this.lbl6th.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lbl6th.Location = new System.Drawing.Point(101, 37);
            this.lbl6th.Name = "lbl6th";
            this.lbl6th.Size = new System.Drawing.Size(66, 15);
            this.lbl6th.TabIndex = 32;
            this.lbl6th.Text = "6位：0点";
            this.lbl6th.Visible = false;
            // 
            // lbl5th
            // 
            this.lbl5th.AutoSize = true;
            this.lbl5th.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lbl5th.Location = new System.Drawing.Point(101, 20);
            this.lbl5th.Name = "lbl5th";
            this.lbl5th.Size = new System.Drawing.Size(66, 15);
            this.lbl5th.TabIndex = 31;
            this.lbl5th.Text = "5位：0点";
            this.lbl5th.Visible = false;
            // 
            // lbl4th
            // 
            this.lbl4th.AutoSize = true;
            this.lbl4th.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lbl4th.Location = new System.Drawing.Point(101, 3);
            this.lbl4th.Name = "lbl4th";
            this.lbl4th.Size = new System.Drawing.Size(66, 15);
            this.lbl4th.TabIndex = 30;
            this.lbl4th.Text = "4位：0点";
            this.lbl4th.Visible = false;
            // 
            // lbl9th
            // 
            this.lbl9th.AutoSize = true;
            this.lbl9th.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lbl9th.Location = new System.Drawing.Point(182, 37);
            this.lbl9th.Name = "lbl9th";
            this.lbl9th.Size = new System.Drawing.Size(66, 15);
            this.lbl9th.TabIndex = 35;
            this.lbl9th.Text = "9位：0点";
            this.lbl9th.Visible = false;
            // 
            // lbl8th
            // 
            this.lbl8th.AutoSize = true;
            this.lbl8th.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lbl8th.Location = new System.Drawing.Point(182, 20);
            this.lbl8th.Name = "lbl8th";
            this.lbl8th.Size = new System.Drawing.Size(66, 15);
            this.lbl8th.TabIndex = 34;
            this.lbl8th.Text = "8位：0点";
            this.lbl8th.Visible = false;
            // 
            // lbl7th
            // 
            this.lbl7th.AutoSize = true;
            this.lbl7th.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lbl7th.Location = new System.Drawing.Point(182, 3);
            this.lbl7th.Name = "lbl7th";
            this.lbl7th.Size = new System.Drawing.Size(66, 15);
            this.lbl7th.TabIndex = 33;
            this.lbl7th.Text = "7位：0点";
            this.lbl7th.Visible = false;
            // 
            // lbl10th
            // 
            this.lbl10th.AutoSize = true;
            this.lbl10th.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.lbl10th.Location = new System.Drawing.Point(256, 3);
            this.lbl10th.Name = "lbl10th";
            this.lbl10th.Size = new System.Drawing.Size(75, 15);
            this.lbl10th.TabIndex = 36;
            this.lbl10th.Text = "10位：0点";
            this.lbl10th.Visible = false;
            // 
            // lblMsg01
            // 
            this.lblMsg01.AutoSize = true;
            this.lblMsg01.Location = new System.Drawing.Point(338, 6);
            this.lblMsg01.Name = "lblMsg01";
            this.lblMsg01.Size = new System.Drawing.Size(627, 15);
            this.lblMsg01.TabIndex = 37;
            this.lblMsg01.Text = "トラック種目 複数組の場合は、最終組が集計対象です。 また、任意タイムレース集計に設定している場合";
            // 
            // lblMsg02
            // 
            this.lblMsg02.AutoSize = true;
            this.lblMsg02.Location = new System.Drawing.Point(337, 28);
            this.lblMsg02.Name = "lblMsg02";
            this.lblMsg02.Size = new System.Drawing.Size(176, 15);
            this.lblMsg02.TabIndex = 38;
            this.lblMsg02.Text = "そちらが集計対象となります。";
            // 
            // MN01400
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblMsg02);
            this.Controls.Add(this.lblMsg01);
            this.Controls.Add(this.lbl10th);
            this.Controls.Add(this.lbl9th);
            this.Controls.Add(this.lbl8th);
            this.Controls.Add(this.lbl7th);
            this.Controls.Add(this.lbl6th);
            this.Controls.Add(this.lbl5th);
            this.Controls.Add(this.lbl4th);
            this.Controls.Add(this.lbl3th);
            this.Controls.Add(this.lbl2th);
            this.Controls.Add(this.lbl1th);
            this.Controls.Add(this.kCLB);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonJyuniEdit);
            this.Controls.Add(this.buttonGeneralScoreEdit);
            this.Controls.Add(this.BonusScoreEdit);
            this.Controls.Add(this.ParticipationScoreEdit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonSyukei);
            this.Controls.Add(this.rDGV);
            this.Controls.Add(this.kDGV);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN01400";
            this.Size = new System.Drawing.Size(1018, 650);
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
