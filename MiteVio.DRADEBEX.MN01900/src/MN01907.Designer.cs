namespace MiteVio.DRADEBEX.MN01900
{
    partial class MN01907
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxSexes = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();
            this.radioButtonRoad = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioButtonThrow = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioButtonJump = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioButtonTrack = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.radioButtonAll = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            this.KyogiHiduke = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomDateTimePicker();
            this.TimeTableDGV = new System.Windows.Forms.DataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kaisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Syuryo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kyogibasyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kyogimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Round = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kumisuu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tyakujun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rollcall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kyogikekka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kumiwake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupno_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taikaino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syumokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButtonField = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.TimeTableDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(563, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 24;
            this.label1.Text = "性別";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 19);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.TabIndex = 17;
            this.label5.Text = "日程";
            // 
            // comboBoxSexes
            // 
            this.comboBoxSexes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSexes.FormattingEnabled = true;
            this.comboBoxSexes.Location = new System.Drawing.Point(605, 16);
            this.comboBoxSexes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxSexes.Name = "comboBoxSexes";
            this.comboBoxSexes.Size = new System.Drawing.Size(74, 23);
            this.comboBoxSexes.TabIndex = 25;
            this.comboBoxSexes.TabStop = false;
            this.comboBoxSexes.SelectedIndexChanged += new System.EventHandler(this.OnChangeFilter);
            // 
            // radioButtonRoad
            // 
            this.radioButtonRoad.AutoSize = true;
            this.radioButtonRoad.Location = new System.Drawing.Point(479, 18);
            this.radioButtonRoad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonRoad.Name = "radioButtonRoad";
            this.radioButtonRoad.Size = new System.Drawing.Size(54, 19);
            this.radioButtonRoad.TabIndex = 23;
            this.radioButtonRoad.Tag = "Roadrace";
            this.radioButtonRoad.Text = "ﾛｰﾄﾞ";
            this.radioButtonRoad.UseVisualStyleBackColor = true;
            this.radioButtonRoad.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
            // 
            // radioButtonThrow
            // 
            this.radioButtonThrow.AutoSize = true;
            this.radioButtonThrow.Location = new System.Drawing.Point(433, 18);
            this.radioButtonThrow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonThrow.Name = "radioButtonThrow";
            this.radioButtonThrow.Size = new System.Drawing.Size(40, 19);
            this.radioButtonThrow.TabIndex = 22;
            this.radioButtonThrow.Tag = "Throwing";
            this.radioButtonThrow.Text = "投";
            this.radioButtonThrow.UseVisualStyleBackColor = true;
            this.radioButtonThrow.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
            // 
            // radioButtonJump
            // 
            this.radioButtonJump.AutoSize = true;
            this.radioButtonJump.Location = new System.Drawing.Point(387, 18);
            this.radioButtonJump.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonJump.Name = "radioButtonJump";
            this.radioButtonJump.Size = new System.Drawing.Size(40, 19);
            this.radioButtonJump.TabIndex = 21;
            this.radioButtonJump.Tag = "Jump";
            this.radioButtonJump.Text = "跳";
            this.radioButtonJump.UseVisualStyleBackColor = true;
            this.radioButtonJump.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
            // 
            // radioButtonTrack
            // 
            this.radioButtonTrack.AutoSize = true;
            this.radioButtonTrack.Location = new System.Drawing.Point(248, 18);
            this.radioButtonTrack.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonTrack.Name = "radioButtonTrack";
            this.radioButtonTrack.Size = new System.Drawing.Size(56, 19);
            this.radioButtonTrack.TabIndex = 20;
            this.radioButtonTrack.Tag = "Track";
            this.radioButtonTrack.Text = "ﾄﾗｯｸ";
            this.radioButtonTrack.UseVisualStyleBackColor = true;
            this.radioButtonTrack.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(191, 18);
            this.radioButtonAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(52, 19);
            this.radioButtonAll.TabIndex = 19;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Tag = "All";
            this.radioButtonAll.Text = "全て";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
            // 
            // KyogiHiduke
            // 
            this.KyogiHiduke.CustomFormat = "yyyy/MM/dd";
            this.KyogiHiduke.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.KyogiHiduke.Location = new System.Drawing.Point(53, 16);
            this.KyogiHiduke.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.KyogiHiduke.Name = "KyogiHiduke";
            this.KyogiHiduke.Size = new System.Drawing.Size(110, 22);
            this.KyogiHiduke.TabIndex = 26;
            this.KyogiHiduke.TabStop = false;
            this.KyogiHiduke.ValueChanged += new System.EventHandler(this.OnChangedDateTime);
            // 
            // TimeTableDGV
            // 
            this.TimeTableDGV.AllowUserToAddRows = false;
            this.TimeTableDGV.AllowUserToDeleteRows = false;
            this.TimeTableDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.TimeTableDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.TimeTableDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.TimeTableDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TimeTableDGV.ColumnHeadersHeight = 24;
            this.TimeTableDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TimeTableDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code,
            this.Kaisi,
            this.Syuryo,
            this.Kyogibasyo,
            this.Kyogimei,
            this.Round,
            this.Kumisuu,
            this.Tyakujun,
            this.Rollcall,
            this.Kyogikekka,
            this.Kumiwake,
            this.groupno_data,
            this.unit,
            this.InGroupID,
            this.kyogino,
            this.taikaino,
            this.subno,
            this.roundno,
            this.syumokukubun});
            this.TimeTableDGV.Location = new System.Drawing.Point(14, 48);
            this.TimeTableDGV.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.TimeTableDGV.MultiSelect = false;
            this.TimeTableDGV.Name = "TimeTableDGV";
            this.TimeTableDGV.ReadOnly = true;
            this.TimeTableDGV.RowHeadersVisible = false;
            this.TimeTableDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.TimeTableDGV.RowTemplate.Height = 21;
            this.TimeTableDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.TimeTableDGV.Size = new System.Drawing.Size(942, 557);
            this.TimeTableDGV.TabIndex = 27;
            this.TimeTableDGV.TabStop = false;
            this.TimeTableDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnEventDataGridCellDoubleClick);
            this.TimeTableDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // Code
            // 
            this.Code.HeaderText = "No";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Code.Width = 35;
            // 
            // Kaisi
            // 
            this.Kaisi.HeaderText = "開始時間";
            this.Kaisi.Name = "Kaisi";
            this.Kaisi.ReadOnly = true;
            this.Kaisi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kaisi.Width = 78;
            // 
            // Syuryo
            // 
            this.Syuryo.HeaderText = "招集時間";
            this.Syuryo.Name = "Syuryo";
            this.Syuryo.ReadOnly = true;
            this.Syuryo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Syuryo.Width = 78;
            // 
            // Kyogibasyo
            // 
            this.Kyogibasyo.HeaderText = "競技場所";
            this.Kyogibasyo.Name = "Kyogibasyo";
            this.Kyogibasyo.ReadOnly = true;
            this.Kyogibasyo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kyogibasyo.Width = 94;
            // 
            // Kyogimei
            // 
            this.Kyogimei.HeaderText = "競技名";
            this.Kyogimei.Name = "Kyogimei";
            this.Kyogimei.ReadOnly = true;
            this.Kyogimei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kyogimei.Width = 249;
            // 
            // Round
            // 
            this.Round.HeaderText = "ﾗｳﾝﾄﾞ";
            this.Round.Name = "Round";
            this.Round.ReadOnly = true;
            this.Round.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Round.Width = 70;
            // 
            // Kumisuu
            // 
            this.Kumisuu.HeaderText = "組数";
            this.Kumisuu.Name = "Kumisuu";
            this.Kumisuu.ReadOnly = true;
            this.Kumisuu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kumisuu.Width = 60;
            // 
            // Tyakujun
            // 
            this.Tyakujun.HeaderText = "着取";
            this.Tyakujun.Name = "Tyakujun";
            this.Tyakujun.ReadOnly = true;
            this.Tyakujun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tyakujun.Width = 60;
            // 
            // Rollcall
            // 
            this.Rollcall.HeaderText = "ﾛｰﾙｺｰﾙ";
            this.Rollcall.Name = "Rollcall";
            this.Rollcall.ReadOnly = true;
            this.Rollcall.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Rollcall.Width = 68;
            // 
            // Kyogikekka
            // 
            this.Kyogikekka.HeaderText = "競技結果";
            this.Kyogikekka.Name = "Kyogikekka";
            this.Kyogikekka.ReadOnly = true;
            this.Kyogikekka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Kumiwake
            // 
            this.Kumiwake.HeaderText = "組分";
            this.Kumiwake.Name = "Kumiwake";
            this.Kumiwake.ReadOnly = true;
            this.Kumiwake.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kumiwake.Width = 94;
            // 
            // groupno_data
            // 
            this.groupno_data.HeaderText = "グループNO";
            this.groupno_data.Name = "groupno_data";
            this.groupno_data.ReadOnly = true;
            this.groupno_data.Visible = false;
            // 
            // unit
            // 
            this.unit.HeaderText = "ユニットデータ";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Visible = false;
            // 
            // InGroupID
            // 
            this.InGroupID.HeaderText = "グループ内No";
            this.InGroupID.Name = "InGroupID";
            this.InGroupID.ReadOnly = true;
            this.InGroupID.Visible = false;
            // 
            // kyogino
            // 
            this.kyogino.HeaderText = "競技NO";
            this.kyogino.Name = "kyogino";
            this.kyogino.ReadOnly = true;
            this.kyogino.Visible = false;
            // 
            // taikaino
            // 
            this.taikaino.HeaderText = "taikaino";
            this.taikaino.Name = "taikaino";
            this.taikaino.ReadOnly = true;
            this.taikaino.Visible = false;
            // 
            // subno
            // 
            this.subno.HeaderText = "subno";
            this.subno.Name = "subno";
            this.subno.ReadOnly = true;
            this.subno.Visible = false;
            // 
            // roundno
            // 
            this.roundno.HeaderText = "roundno";
            this.roundno.Name = "roundno";
            this.roundno.ReadOnly = true;
            this.roundno.Visible = false;
            // 
            // syumokukubun
            // 
            this.syumokukubun.HeaderText = "syumokukubun";
            this.syumokukubun.Name = "syumokukubun";
            this.syumokukubun.ReadOnly = true;
            this.syumokukubun.Visible = false;
            // 
            // radioButtonField
            // 
            this.radioButtonField.AutoSize = true;
            this.radioButtonField.Location = new System.Drawing.Point(310, 18);
            this.radioButtonField.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonField.Name = "radioButtonField";
            this.radioButtonField.Size = new System.Drawing.Size(71, 19);
            this.radioButtonField.TabIndex = 29;
            this.radioButtonField.Tag = "Field";
            this.radioButtonField.Text = "ﾌｨｰﾙﾄﾞ";
            this.radioButtonField.UseVisualStyleBackColor = true;
            this.radioButtonField.CheckedChanged += new System.EventHandler(this.OnChangeFilter);
            // 
            // MN01907
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.radioButtonField);
            this.Controls.Add(this.TimeTableDGV);
            this.Controls.Add(this.comboBoxSexes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButtonRoad);
            this.Controls.Add(this.radioButtonThrow);
            this.Controls.Add(this.radioButtonJump);
            this.Controls.Add(this.radioButtonTrack);
            this.Controls.Add(this.radioButtonAll);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.KyogiHiduke);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN01907";
            this.Size = new System.Drawing.Size(970, 605);
            ((System.ComponentModel.ISupportInitialize)(this.TimeTableDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region デリゲート
        /// <summary>
        /// ファンクションキーイベントのデリゲートです。
        /// </summary>
        #endregion

        private CoreGadgets.CustomControl.CustomComboBox comboBoxSexes;
        private System.Windows.Forms.Label label1;
        private CoreGadgets.CustomControl.CustomRadioButton radioButtonRoad;
        private CoreGadgets.CustomControl.CustomRadioButton radioButtonThrow;
        private CoreGadgets.CustomControl.CustomRadioButton radioButtonJump;
        private CoreGadgets.CustomControl.CustomRadioButton radioButtonTrack;
        private CoreGadgets.CustomControl.CustomRadioButton radioButtonAll;
        private System.Windows.Forms.Label label5;
        public CoreGadgets.CustomControl.CustomDateTimePicker KyogiHiduke;
        public System.Windows.Forms.DataGridView TimeTableDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kaisi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Syuryo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kyogibasyo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kyogimei;
        private System.Windows.Forms.DataGridViewTextBoxColumn Round;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kumisuu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tyakujun;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rollcall;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kyogikekka;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kumiwake;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupno_data;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn InGroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogino;
        private System.Windows.Forms.DataGridViewTextBoxColumn taikaino;
        private System.Windows.Forms.DataGridViewTextBoxColumn subno;
        private System.Windows.Forms.DataGridViewTextBoxColumn roundno;
        private System.Windows.Forms.DataGridViewTextBoxColumn syumokukubun;
        private CoreGadgets.CustomControl.CustomRadioButton radioButtonField;
    }
}
