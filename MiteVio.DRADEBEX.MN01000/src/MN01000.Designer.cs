namespace MiteVio.DRADEBEX.MN01000
{
    partial class MN01000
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kyogiDataGridView = new System.Windows.Forms.DataGridView();
            this.furyokuDataGridView = new System.Windows.Forms.DataGridView();
            this.buttonWariate = new System.Windows.Forms.Button();
            this.buttonKaijo = new System.Windows.Forms.Button();
            this.buttonTenyuryoku = new System.Windows.Forms.Button();
            this.buttonSakujo = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.viewPortName = new System.Windows.Forms.Label();
            this.viewDeviceStatus = new System.Windows.Forms.Label();
            this.checkBoxCOMAccess = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.FloatingPointTextBox();
            this.startTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogiName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundKyougi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumiKyougi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogiResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogiNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumiNoKyougi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sokuteiTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.furyoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wariateKyogiName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundFuryoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumiFuryoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sokuteitime2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumiNoFuryoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kyogiDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.furyokuDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // kyogiDataGridView
            // 
            this.kyogiDataGridView.AllowUserToAddRows = false;
            this.kyogiDataGridView.AllowUserToDeleteRows = false;
            this.kyogiDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.kyogiDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.kyogiDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kyogiDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.kyogiDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.kyogiDataGridView.ColumnHeadersHeight = 24;
            this.kyogiDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kyogiDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.startTime,
            this.kyogiName,
            this.roundKyougi,
            this.kumiKyougi,
            this.kyogiResult,
            this.sumi,
            this.kyogiNumber,
            this.subNumber,
            this.roundNumber,
            this.kumiNoKyougi});
            this.kyogiDataGridView.Location = new System.Drawing.Point(7, 46);
            this.kyogiDataGridView.MultiSelect = false;
            this.kyogiDataGridView.Name = "kyogiDataGridView";
            this.kyogiDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.kyogiDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.kyogiDataGridView.RowHeadersVisible = false;
            this.kyogiDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kyogiDataGridView.RowTemplate.Height = 21;
            this.kyogiDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kyogiDataGridView.Size = new System.Drawing.Size(457, 596);
            this.kyogiDataGridView.TabIndex = 2;
            this.kyogiDataGridView.TabStop = false;
            // 
            // furyokuDataGridView
            // 
            this.furyokuDataGridView.AllowUserToAddRows = false;
            this.furyokuDataGridView.AllowUserToDeleteRows = false;
            this.furyokuDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.furyokuDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.furyokuDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.furyokuDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.furyokuDataGridView.ColumnHeadersHeight = 24;
            this.furyokuDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.furyokuDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sokuteiTime,
            this.furyoku,
            this.wariateKyogiName,
            this.roundFuryoku,
            this.kumiFuryoku,
            this.id,
            this.sokuteitime2,
            this.kumiNoFuryoku});
            this.furyokuDataGridView.Location = new System.Drawing.Point(560, 46);
            this.furyokuDataGridView.MultiSelect = false;
            this.furyokuDataGridView.Name = "furyokuDataGridView";
            this.furyokuDataGridView.ReadOnly = true;
            this.furyokuDataGridView.RowHeadersVisible = false;
            this.furyokuDataGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.furyokuDataGridView.RowTemplate.Height = 21;
            this.furyokuDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.furyokuDataGridView.Size = new System.Drawing.Size(449, 596);
            this.furyokuDataGridView.TabIndex = 3;
            this.furyokuDataGridView.TabStop = false;
            // 
            // buttonWariate
            // 
            this.buttonWariate.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonWariate.Location = new System.Drawing.Point(472, 100);
            this.buttonWariate.Name = "buttonWariate";
            this.buttonWariate.Size = new System.Drawing.Size(80, 25);
            this.buttonWariate.TabIndex = 4;
            this.buttonWariate.TabStop = false;
            this.buttonWariate.Text = "割当て>>";
            this.buttonWariate.UseVisualStyleBackColor = true;
            this.buttonWariate.Click += new System.EventHandler(this.buttonWariate_Click);
            // 
            // buttonKaijo
            // 
            this.buttonKaijo.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonKaijo.Location = new System.Drawing.Point(472, 150);
            this.buttonKaijo.Name = "buttonKaijo";
            this.buttonKaijo.Size = new System.Drawing.Size(80, 25);
            this.buttonKaijo.TabIndex = 5;
            this.buttonKaijo.TabStop = false;
            this.buttonKaijo.Text = "<<解除";
            this.buttonKaijo.UseVisualStyleBackColor = true;
            this.buttonKaijo.Click += new System.EventHandler(this.buttonKaijo_Click);
            // 
            // buttonTenyuryoku
            // 
            this.buttonTenyuryoku.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonTenyuryoku.Location = new System.Drawing.Point(472, 250);
            this.buttonTenyuryoku.Name = "buttonTenyuryoku";
            this.buttonTenyuryoku.Size = new System.Drawing.Size(80, 25);
            this.buttonTenyuryoku.TabIndex = 6;
            this.buttonTenyuryoku.TabStop = false;
            this.buttonTenyuryoku.Text = "手入力";
            this.buttonTenyuryoku.UseVisualStyleBackColor = true;
            this.buttonTenyuryoku.Click += new System.EventHandler(this.buttonTenyuryoku_Click);
            // 
            // buttonSakujo
            // 
            this.buttonSakujo.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonSakujo.Location = new System.Drawing.Point(472, 300);
            this.buttonSakujo.Name = "buttonSakujo";
            this.buttonSakujo.Size = new System.Drawing.Size(80, 25);
            this.buttonSakujo.TabIndex = 7;
            this.buttonSakujo.TabStop = false;
            this.buttonSakujo.Text = "削除";
            this.buttonSakujo.UseVisualStyleBackColor = true;
            this.buttonSakujo.Click += new System.EventHandler(this.buttonSakujo_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(63, 14);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 22);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.TabStop = false;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label1.Location = new System.Drawing.Point(21, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "日程";
            // 
            // viewPortName
            // 
            this.viewPortName.AutoSize = true;
            this.viewPortName.Location = new System.Drawing.Point(779, 16);
            this.viewPortName.Name = "viewPortName";
            this.viewPortName.Size = new System.Drawing.Size(0, 15);
            this.viewPortName.TabIndex = 42;
            // 
            // viewDeviceStatus
            // 
            this.viewDeviceStatus.BackColor = System.Drawing.Color.ForestGreen;
            this.viewDeviceStatus.ForeColor = System.Drawing.Color.White;
            this.viewDeviceStatus.Location = new System.Drawing.Point(897, 9);
            this.viewDeviceStatus.Name = "viewDeviceStatus";
            this.viewDeviceStatus.Size = new System.Drawing.Size(112, 29);
            this.viewDeviceStatus.TabIndex = 41;
            this.viewDeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxCOMAccess
            // 
            this.checkBoxCOMAccess.AutoSize = true;
            this.checkBoxCOMAccess.Checked = true;
            this.checkBoxCOMAccess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCOMAccess.Location = new System.Drawing.Point(835, 15);
            this.checkBoxCOMAccess.Name = "checkBoxCOMAccess";
            this.checkBoxCOMAccess.Size = new System.Drawing.Size(56, 19);
            this.checkBoxCOMAccess.TabIndex = 40;
            this.checkBoxCOMAccess.TabStop = false;
            this.checkBoxCOMAccess.Text = "接続";
            this.checkBoxCOMAccess.UseVisualStyleBackColor = true;
            this.checkBoxCOMAccess.CheckedChanged += new System.EventHandler(this.checkBoxCOMAccess_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(698, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.TabIndex = 39;
            this.label3.Text = "風力測定：";
            // 
            // textBox1
            // 
            this.textBox1.KeyInputMode = MiteVio.DRADEBEX.CoreGadgets.CustomControl.KeyInputMode.Normal;
            this.textBox1.Location = new System.Drawing.Point(470, 449);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(37, 22);
            this.textBox1.TabIndex = 43;
            this.textBox1.TabStop = false;
            this.textBox1.Visible = false;
            // 
            // startTime
            // 
            this.startTime.HeaderText = "開始時間";
            this.startTime.Name = "startTime";
            this.startTime.ReadOnly = true;
            this.startTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.startTime.Width = 90;
            // 
            // kyogiName
            // 
            this.kyogiName.HeaderText = "競技名";
            this.kyogiName.Name = "kyogiName";
            this.kyogiName.ReadOnly = true;
            this.kyogiName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogiName.Width = 175;
            // 
            // roundKyougi
            // 
            this.roundKyougi.HeaderText = "ﾗｳﾝﾄﾞ";
            this.roundKyougi.Name = "roundKyougi";
            this.roundKyougi.ReadOnly = true;
            this.roundKyougi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.roundKyougi.Width = 60;
            // 
            // kumiKyougi
            // 
            this.kumiKyougi.HeaderText = "組";
            this.kumiKyougi.Name = "kumiKyougi";
            this.kumiKyougi.ReadOnly = true;
            this.kumiKyougi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumiKyougi.Width = 30;
            // 
            // kyogiResult
            // 
            this.kyogiResult.HeaderText = "競技結果";
            this.kyogiResult.Name = "kyogiResult";
            this.kyogiResult.ReadOnly = true;
            this.kyogiResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogiResult.Width = 97;
            // 
            // sumi
            // 
            this.sumi.HeaderText = "済み";
            this.sumi.Name = "sumi";
            this.sumi.ReadOnly = true;
            this.sumi.Visible = false;
            // 
            // kyogiNumber
            // 
            this.kyogiNumber.HeaderText = "競技Ｎｏ";
            this.kyogiNumber.Name = "kyogiNumber";
            this.kyogiNumber.ReadOnly = true;
            this.kyogiNumber.Visible = false;
            // 
            // subNumber
            // 
            this.subNumber.HeaderText = "サブＮｏ";
            this.subNumber.Name = "subNumber";
            this.subNumber.ReadOnly = true;
            this.subNumber.Visible = false;
            // 
            // roundNumber
            // 
            this.roundNumber.HeaderText = "ラウンドＮｏ";
            this.roundNumber.Name = "roundNumber";
            this.roundNumber.ReadOnly = true;
            this.roundNumber.Visible = false;
            // 
            // kumiNoKyougi
            // 
            this.kumiNoKyougi.HeaderText = "組No";
            this.kumiNoKyougi.Name = "kumiNoKyougi";
            this.kumiNoKyougi.ReadOnly = true;
            this.kumiNoKyougi.Visible = false;
            // 
            // sokuteiTime
            // 
            this.sokuteiTime.HeaderText = "測定時間";
            this.sokuteiTime.Name = "sokuteiTime";
            this.sokuteiTime.ReadOnly = true;
            this.sokuteiTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sokuteiTime.Width = 90;
            // 
            // furyoku
            // 
            this.furyoku.HeaderText = "風力";
            this.furyoku.Name = "furyoku";
            this.furyoku.ReadOnly = true;
            this.furyoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.furyoku.Width = 79;
            // 
            // wariateKyogiName
            // 
            this.wariateKyogiName.HeaderText = "競技名";
            this.wariateKyogiName.Name = "wariateKyogiName";
            this.wariateKyogiName.ReadOnly = true;
            this.wariateKyogiName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.wariateKyogiName.Width = 175;
            // 
            // roundFuryoku
            // 
            this.roundFuryoku.HeaderText = "ﾗｳﾝﾄﾞ";
            this.roundFuryoku.Name = "roundFuryoku";
            this.roundFuryoku.ReadOnly = true;
            this.roundFuryoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.roundFuryoku.Width = 60;
            // 
            // kumiFuryoku
            // 
            this.kumiFuryoku.HeaderText = "組";
            this.kumiFuryoku.Name = "kumiFuryoku";
            this.kumiFuryoku.ReadOnly = true;
            this.kumiFuryoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumiFuryoku.Width = 40;
            // 
            // id
            // 
            this.id.HeaderText = "割当てＩＤ";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // sokuteitime2
            // 
            this.sokuteitime2.HeaderText = "測定時間２";
            this.sokuteitime2.Name = "sokuteitime2";
            this.sokuteitime2.ReadOnly = true;
            this.sokuteitime2.Visible = false;
            // 
            // kumiNoFuryoku
            // 
            this.kumiNoFuryoku.HeaderText = "組No";
            this.kumiNoFuryoku.Name = "kumiNoFuryoku";
            this.kumiNoFuryoku.ReadOnly = true;
            this.kumiNoFuryoku.Visible = false;
            // 
            // MN01000
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.viewPortName);
            this.Controls.Add(this.viewDeviceStatus);
            this.Controls.Add(this.checkBoxCOMAccess);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.buttonSakujo);
            this.Controls.Add(this.buttonTenyuryoku);
            this.Controls.Add(this.buttonKaijo);
            this.Controls.Add(this.buttonWariate);
            this.Controls.Add(this.furyokuDataGridView);
            this.Controls.Add(this.kyogiDataGridView);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "MN01000";
            this.Size = new System.Drawing.Size(1020, 652);
            ((System.ComponentModel.ISupportInitialize)(this.kyogiDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.furyokuDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView kyogiDataGridView;
        private System.Windows.Forms.DataGridView furyokuDataGridView;
        private System.Windows.Forms.Button buttonWariate;
        private System.Windows.Forms.Button buttonKaijo;
        private System.Windows.Forms.Button buttonTenyuryoku;
        private System.Windows.Forms.Button buttonSakujo;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label viewPortName;
        private System.Windows.Forms.Label viewDeviceStatus;
        private System.Windows.Forms.CheckBox checkBoxCOMAccess;
        private System.Windows.Forms.Label label3;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.FloatingPointTextBox textBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogiName;
        private System.Windows.Forms.DataGridViewTextBoxColumn roundKyougi;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumiKyougi;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogiResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogiNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn subNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn roundNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumiNoKyougi;
        private System.Windows.Forms.DataGridViewTextBoxColumn sokuteiTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn furyoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn wariateKyogiName;
        private System.Windows.Forms.DataGridViewTextBoxColumn roundFuryoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumiFuryoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn sokuteitime2;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumiNoFuryoku;
    }
}
