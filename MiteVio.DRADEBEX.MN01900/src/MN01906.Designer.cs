namespace MiteVio.DRADEBEX.MN01900
{
    partial class MN01906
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Result_JYUNI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result_NUMBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result_SYOZOKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result_TOKUTEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result_RCOMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result_TAIKAINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result_KYOGINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result_SUBNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result_ROUNDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result_KUMINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LANE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.SYUBETUNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日付 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIROKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SENSYUMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SYUBETU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KyogiDGV = new System.Windows.Forms.DataGridView();
            this.TaikosenName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaikosenNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HouHou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sentaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaikoDGV = new System.Windows.Forms.DataGridView();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BonusTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SankaTokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.KyogiDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaikoDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // Result_JYUNI
            // 
            this.Result_JYUNI.DataPropertyName = "JYUNI";
            this.Result_JYUNI.HeaderText = "順位";
            this.Result_JYUNI.MinimumWidth = 65;
            this.Result_JYUNI.Name = "Result_JYUNI";
            this.Result_JYUNI.ReadOnly = true;
            // 
            // Result_NUMBER
            // 
            this.Result_NUMBER.DataPropertyName = "NUMBER";
            this.Result_NUMBER.HeaderText = "ナンバー";
            this.Result_NUMBER.MinimumWidth = 86;
            this.Result_NUMBER.Name = "Result_NUMBER";
            this.Result_NUMBER.ReadOnly = true;
            this.Result_NUMBER.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Result_NAME
            // 
            this.Result_NAME.DataPropertyName = "NAME";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Result_NAME.DefaultCellStyle = dataGridViewCellStyle1;
            this.Result_NAME.HeaderText = "カナ\n競技者名";
            this.Result_NAME.MinimumWidth = 112;
            this.Result_NAME.Name = "Result_NAME";
            this.Result_NAME.ReadOnly = true;
            this.Result_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Result_NAME.Width = 112;
            // 
            // Result_SYOZOKU
            // 
            this.Result_SYOZOKU.DataPropertyName = "SYOZOKU";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Result_SYOZOKU.DefaultCellStyle = dataGridViewCellStyle2;
            this.Result_SYOZOKU.HeaderText = "所属\n所属地";
            this.Result_SYOZOKU.MinimumWidth = 112;
            this.Result_SYOZOKU.Name = "Result_SYOZOKU";
            this.Result_SYOZOKU.ReadOnly = true;
            this.Result_SYOZOKU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Result_SYOZOKU.Width = 112;
            // 
            // Result_TOKUTEN
            // 
            this.Result_TOKUTEN.DataPropertyName = "TOKUTEN";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Result_TOKUTEN.DefaultCellStyle = dataGridViewCellStyle3;
            this.Result_TOKUTEN.HeaderText = "総合得点";
            this.Result_TOKUTEN.MinimumWidth = 112;
            this.Result_TOKUTEN.Name = "Result_TOKUTEN";
            this.Result_TOKUTEN.ReadOnly = true;
            this.Result_TOKUTEN.Width = 112;
            // 
            // Result_RCOMMENT
            // 
            this.Result_RCOMMENT.DataPropertyName = "RCOMMENT";
            this.Result_RCOMMENT.HeaderText = "コメント";
            this.Result_RCOMMENT.MinimumWidth = 78;
            this.Result_RCOMMENT.Name = "Result_RCOMMENT";
            this.Result_RCOMMENT.ReadOnly = true;
            this.Result_RCOMMENT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Result_TAIKAINO
            // 
            this.Result_TAIKAINO.DataPropertyName = "TAIKAINO";
            this.Result_TAIKAINO.HeaderText = "TAIKAINO";
            this.Result_TAIKAINO.Name = "Result_TAIKAINO";
            this.Result_TAIKAINO.ReadOnly = true;
            this.Result_TAIKAINO.Visible = false;
            // 
            // Result_KYOGINO
            // 
            this.Result_KYOGINO.DataPropertyName = "KYOGINO";
            this.Result_KYOGINO.HeaderText = "KYOGINO";
            this.Result_KYOGINO.Name = "Result_KYOGINO";
            this.Result_KYOGINO.ReadOnly = true;
            this.Result_KYOGINO.Visible = false;
            // 
            // Result_SUBNO
            // 
            this.Result_SUBNO.DataPropertyName = "SUBNO";
            this.Result_SUBNO.HeaderText = "SUBNO";
            this.Result_SUBNO.Name = "Result_SUBNO";
            this.Result_SUBNO.ReadOnly = true;
            this.Result_SUBNO.Visible = false;
            // 
            // Result_ROUNDNO
            // 
            this.Result_ROUNDNO.DataPropertyName = "ROUNDNO";
            this.Result_ROUNDNO.HeaderText = "ROUNDNO";
            this.Result_ROUNDNO.Name = "Result_ROUNDNO";
            this.Result_ROUNDNO.ReadOnly = true;
            this.Result_ROUNDNO.Visible = false;
            // 
            // Result_KUMINO
            // 
            this.Result_KUMINO.DataPropertyName = "KUMINO";
            this.Result_KUMINO.HeaderText = "KUMINO";
            this.Result_KUMINO.Name = "Result_KUMINO";
            this.Result_KUMINO.ReadOnly = true;
            this.Result_KUMINO.Visible = false;
            // 
            // LANE
            // 
            this.LANE.DataPropertyName = "Result_LANE";
            this.LANE.HeaderText = "LANE";
            this.LANE.Name = "LANE";
            this.LANE.ReadOnly = true;
            this.LANE.Visible = false;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "Result_KYOGISYANO";
            this.Column9.HeaderText = "KYOGISYANO";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "歴代記録";
            // 
            // SYUBETUNO
            // 
            this.SYUBETUNO.DataPropertyName = "SYUBETUNO";
            this.SYUBETUNO.HeaderText = "SYUBETUNO";
            this.SYUBETUNO.Name = "SYUBETUNO";
            this.SYUBETUNO.ReadOnly = true;
            this.SYUBETUNO.Visible = false;
            // 
            // 日付
            // 
            this.日付.DataPropertyName = "HIDUKE";
            this.日付.HeaderText = "日付";
            this.日付.MinimumWidth = 100;
            this.日付.Name = "日付";
            this.日付.ReadOnly = true;
            this.日付.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KIROKU
            // 
            this.KIROKU.DataPropertyName = "KIROKU";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.KIROKU.DefaultCellStyle = dataGridViewCellStyle4;
            this.KIROKU.HeaderText = "記録";
            this.KIROKU.MinimumWidth = 100;
            this.KIROKU.Name = "KIROKU";
            this.KIROKU.ReadOnly = true;
            this.KIROKU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SENSYUMEI
            // 
            this.SENSYUMEI.DataPropertyName = "SENSYUMEI";
            this.SENSYUMEI.HeaderText = "選手名";
            this.SENSYUMEI.MinimumWidth = 100;
            this.SENSYUMEI.Name = "SENSYUMEI";
            this.SENSYUMEI.ReadOnly = true;
            this.SENSYUMEI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SYUBETU
            // 
            this.SYUBETU.DataPropertyName = "種別";
            this.SYUBETU.HeaderText = "種別";
            this.SYUBETU.MinimumWidth = 41;
            this.SYUBETU.Name = "SYUBETU";
            this.SYUBETU.ReadOnly = true;
            this.SYUBETU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KyogiDGV
            // 
            this.KyogiDGV.AllowUserToAddRows = false;
            this.KyogiDGV.AllowUserToDeleteRows = false;
            this.KyogiDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.KyogiDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.KyogiDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.KyogiDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KyogiDGV.ColumnHeadersHeight = 24;
            this.KyogiDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.KyogiDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaikosenName,
            this.Status,
            this.TaikosenNo,
            this.HouHou,
            this.Sentaku,
            this.StatusCode});
            this.KyogiDGV.Location = new System.Drawing.Point(5, 15);
            this.KyogiDGV.MultiSelect = false;
            this.KyogiDGV.Name = "KyogiDGV";
            this.KyogiDGV.ReadOnly = true;
            this.KyogiDGV.RowHeadersVisible = false;
            this.KyogiDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KyogiDGV.RowTemplate.Height = 21;
            this.KyogiDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.KyogiDGV.Size = new System.Drawing.Size(280, 587);
            this.KyogiDGV.TabIndex = 7;
            this.KyogiDGV.TabStop = false;
            this.KyogiDGV.CurrentCellChanged += new System.EventHandler(this.kDGV_Ch);
            // 
            // TaikosenName
            // 
            this.TaikosenName.HeaderText = "集計名";
            this.TaikosenName.Name = "TaikosenName";
            this.TaikosenName.ReadOnly = true;
            this.TaikosenName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TaikosenName.Width = 160;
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
            // TaikoDGV
            // 
            this.TaikoDGV.AllowUserToAddRows = false;
            this.TaikoDGV.AllowUserToDeleteRows = false;
            this.TaikoDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.TaikoDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.TaikoDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.TaikoDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TaikoDGV.ColumnHeadersHeight = 41;
            this.TaikoDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TaikoDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jyuni,
            this.syozoku_syozokuti,
            this.TotalTokuten,
            this.BonusTokuten,
            this.SankaTokuten,
            this.code,
            this.subcode});
            this.TaikoDGV.Location = new System.Drawing.Point(291, 15);
            this.TaikoDGV.MultiSelect = false;
            this.TaikoDGV.Name = "TaikoDGV";
            this.TaikoDGV.RowHeadersVisible = false;
            this.TaikoDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TaikoDGV.RowTemplate.Height = 41;
            this.TaikoDGV.RowTemplate.ReadOnly = true;
            this.TaikoDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TaikoDGV.Size = new System.Drawing.Size(675, 587);
            this.TaikoDGV.TabIndex = 8;
            this.TaikoDGV.TabStop = false;
            this.TaikoDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TaikoDGV_CellDoubleClick);
            this.TaikoDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TaikoDGV_KeyDown);
            // 
            // jyuni
            // 
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 54;
            // 
            // syozoku_syozokuti
            // 
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.syozoku_syozokuti.DefaultCellStyle = dataGridViewCellStyle7;
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 120;
            // 
            // TotalTokuten
            // 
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
            // code
            // 
            this.code.HeaderText = "コード";
            this.code.Name = "code";
            this.code.Visible = false;
            // 
            // subcode
            // 
            this.subcode.HeaderText = "サブコード";
            this.subcode.Name = "subcode";
            this.subcode.Visible = false;
            // 
            // MN01906
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.TaikoDGV);
            this.Controls.Add(this.KyogiDGV);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN01906";
            this.Size = new System.Drawing.Size(970, 605);
            ((System.ComponentModel.ISupportInitialize)(this.KyogiDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaikoDGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn Result_JYUNI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result_NUMBER;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result_SYOZOKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result_TOKUTEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result_RCOMMENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result_TAIKAINO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result_KYOGINO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result_SUBNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result_ROUNDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result_KUMINO;
        private System.Windows.Forms.DataGridViewTextBoxColumn LANE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUBETUNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日付;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIROKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn SENSYUMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYUBETU;
        public System.Windows.Forms.DataGridView KyogiDGV;
        public System.Windows.Forms.DataGridView TaikoDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaikosenName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaikosenNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HouHou;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sentaku;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku_syozokuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn BonusTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn SankaTokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn subcode;
    }
}
