namespace MiteVio.DRADEBEX.CM05201
{
    partial class CM05201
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
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.viewStartTime = new System.Windows.Forms.Label();
            this.viewLapmei = new System.Windows.Forms.Label();
            this.viewKyogimei = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRekidai = new System.Windows.Forms.Button();
            this.buttonDeleteKiroku = new System.Windows.Forms.Button();
            this.buttonEditKiroku = new System.Windows.Forms.Button();
            this.buttonRollCall = new System.Windows.Forms.Button();
            this.buttonComment = new System.Windows.Forms.Button();
            this.inputNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonInputKiroku = new System.Windows.Forms.Button();
            this.dataGridMain = new System.Windows.Forms.DataGridView();
            this.buttonEditJyuni = new System.Windows.Forms.Button();
            this.colSubRKyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumber2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRKyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRTukaTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRTukaJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubRBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.viewStartTime);
            this.panel1.Controls.Add(this.viewLapmei);
            this.panel1.Controls.Add(this.viewKyogimei);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonRekidai);
            this.panel1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 36);
            this.panel1.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(728, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 26;
            this.label4.Text = "スタート時間：";
            // 
            // viewStartTime
            // 
            this.viewStartTime.AutoSize = true;
            this.viewStartTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewStartTime.ForeColor = System.Drawing.Color.Navy;
            this.viewStartTime.Location = new System.Drawing.Point(829, 8);
            this.viewStartTime.Name = "viewStartTime";
            this.viewStartTime.Size = new System.Drawing.Size(17, 16);
            this.viewStartTime.TabIndex = 25;
            this.viewStartTime.Text = "-";
            // 
            // viewLapmei
            // 
            this.viewLapmei.AutoSize = true;
            this.viewLapmei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewLapmei.ForeColor = System.Drawing.Color.Navy;
            this.viewLapmei.Location = new System.Drawing.Point(439, 8);
            this.viewLapmei.Name = "viewLapmei";
            this.viewLapmei.Size = new System.Drawing.Size(17, 16);
            this.viewLapmei.TabIndex = 3;
            this.viewLapmei.Text = "-";
            // 
            // viewKyogimei
            // 
            this.viewKyogimei.AutoSize = true;
            this.viewKyogimei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.viewKyogimei.ForeColor = System.Drawing.Color.Navy;
            this.viewKyogimei.Location = new System.Drawing.Point(68, 8);
            this.viewKyogimei.Name = "viewKyogimei";
            this.viewKyogimei.Size = new System.Drawing.Size(17, 16);
            this.viewKyogimei.TabIndex = 2;
            this.viewKyogimei.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(385, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "関門：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "競技名：";
            // 
            // buttonRekidai
            // 
            this.buttonRekidai.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRekidai.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonRekidai.Location = new System.Drawing.Point(918, 4);
            this.buttonRekidai.Name = "buttonRekidai";
            this.buttonRekidai.Size = new System.Drawing.Size(76, 25);
            this.buttonRekidai.TabIndex = 22;
            this.buttonRekidai.TabStop = false;
            this.buttonRekidai.Text = "歴代記録";
            this.buttonRekidai.UseVisualStyleBackColor = true;
            this.buttonRekidai.Click += new System.EventHandler(this.OnClickButtonRekidai);
            // 
            // buttonDeleteKiroku
            // 
            this.buttonDeleteKiroku.Location = new System.Drawing.Point(249, 52);
            this.buttonDeleteKiroku.Name = "buttonDeleteKiroku";
            this.buttonDeleteKiroku.Size = new System.Drawing.Size(76, 25);
            this.buttonDeleteKiroku.TabIndex = 29;
            this.buttonDeleteKiroku.TabStop = false;
            this.buttonDeleteKiroku.Text = "記録削除";
            this.buttonDeleteKiroku.UseVisualStyleBackColor = true;
            this.buttonDeleteKiroku.Click += new System.EventHandler(this.OnClickButtonDeleteKiroku);
            // 
            // buttonEditKiroku
            // 
            this.buttonEditKiroku.Location = new System.Drawing.Point(167, 52);
            this.buttonEditKiroku.Name = "buttonEditKiroku";
            this.buttonEditKiroku.Size = new System.Drawing.Size(76, 25);
            this.buttonEditKiroku.TabIndex = 30;
            this.buttonEditKiroku.TabStop = false;
            this.buttonEditKiroku.Text = "記録編集";
            this.buttonEditKiroku.UseVisualStyleBackColor = true;
            this.buttonEditKiroku.Click += new System.EventHandler(this.OnClickButtonEditKiroku);
            // 
            // buttonRollCall
            // 
            this.buttonRollCall.Location = new System.Drawing.Point(105, 52);
            this.buttonRollCall.Name = "buttonRollCall";
            this.buttonRollCall.Size = new System.Drawing.Size(56, 25);
            this.buttonRollCall.TabIndex = 28;
            this.buttonRollCall.TabStop = false;
            this.buttonRollCall.Text = "出/欠";
            this.buttonRollCall.UseVisualStyleBackColor = true;
            this.buttonRollCall.Click += new System.EventHandler(this.OnClickButtonRollCall);
            // 
            // buttonComment
            // 
            this.buttonComment.Location = new System.Drawing.Point(9, 52);
            this.buttonComment.Name = "buttonComment";
            this.buttonComment.Size = new System.Drawing.Size(90, 25);
            this.buttonComment.TabIndex = 27;
            this.buttonComment.TabStop = false;
            this.buttonComment.Text = "コメント入力";
            this.buttonComment.UseVisualStyleBackColor = true;
            this.buttonComment.Click += new System.EventHandler(this.OnClickButtonComment);
            // 
            // inputNumber
            // 
            this.inputNumber.Location = new System.Drawing.Point(866, 54);
            this.inputNumber.MaxLength = 5;
            this.inputNumber.Name = "inputNumber";
            this.inputNumber.Size = new System.Drawing.Size(61, 22);
            this.inputNumber.TabIndex = 33;
            this.inputNumber.TabStop = false;
            this.inputNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownInputNumber);
            this.inputNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(811, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 15);
            this.label5.TabIndex = 31;
            this.label5.Text = "ﾅﾝﾊﾞｰ";
            // 
            // buttonInputKiroku
            // 
            this.buttonInputKiroku.Location = new System.Drawing.Point(933, 52);
            this.buttonInputKiroku.Name = "buttonInputKiroku";
            this.buttonInputKiroku.Size = new System.Drawing.Size(76, 25);
            this.buttonInputKiroku.TabIndex = 32;
            this.buttonInputKiroku.TabStop = false;
            this.buttonInputKiroku.Text = "記録入力";
            this.buttonInputKiroku.UseVisualStyleBackColor = true;
            this.buttonInputKiroku.Click += new System.EventHandler(this.OnClickButtonInputKiroku);
            // 
            // dataGridMain
            // 
            this.dataGridMain.AllowUserToAddRows = false;
            this.dataGridMain.AllowUserToDeleteRows = false;
            this.dataGridMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridMain.ColumnHeadersHeight = 24;
            this.dataGridMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSubRKyogisyano,
            this.colNumber1,
            this.colNumber2,
            this.colSubRNumber,
            this.colSubRKyogisyamei,
            this.colSubRTukaTime,
            this.colSubRComment,
            this.colSubRTukaJyuni,
            this.colSubRBiko});
            this.dataGridMain.Location = new System.Drawing.Point(8, 84);
            this.dataGridMain.MultiSelect = false;
            this.dataGridMain.Name = "dataGridMain";
            this.dataGridMain.ReadOnly = true;
            this.dataGridMain.RowHeadersVisible = false;
            this.dataGridMain.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridMain.RowTemplate.Height = 21;
            this.dataGridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridMain.Size = new System.Drawing.Size(1001, 558);
            this.dataGridMain.TabIndex = 34;
            this.dataGridMain.TabStop = false;
            this.dataGridMain.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.OnSortCompareDataGridMain);
            this.dataGridMain.Sorted += new System.EventHandler(this.OnSortedDataGridMain);
            this.dataGridMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellDoubleClickDataGridViewMain);
            this.dataGridMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownDataGridMain);
            this.dataGridMain.SelectionChanged += new System.EventHandler(this.OnSelectionChangedDataGridViewMain);
            // 
            // buttonEditJyuni
            // 
            this.buttonEditJyuni.Location = new System.Drawing.Point(331, 52);
            this.buttonEditJyuni.Name = "buttonEditJyuni";
            this.buttonEditJyuni.Size = new System.Drawing.Size(76, 25);
            this.buttonEditJyuni.TabIndex = 35;
            this.buttonEditJyuni.TabStop = false;
            this.buttonEditJyuni.Text = "順位編集";
            this.buttonEditJyuni.UseVisualStyleBackColor = true;
            this.buttonEditJyuni.Click += new System.EventHandler(this.OnClickButtonEditJyuni);
            // 
            // colSubRKyogisyano
            // 
            this.colSubRKyogisyano.Frozen = true;
            this.colSubRKyogisyano.HeaderText = "競技者No";
            this.colSubRKyogisyano.Name = "colSubRKyogisyano";
            this.colSubRKyogisyano.ReadOnly = true;
            this.colSubRKyogisyano.Visible = false;
            // 
            // colNumber1
            // 
            this.colNumber1.Frozen = true;
            this.colNumber1.HeaderText = "ナンバー１";
            this.colNumber1.Name = "colNumber1";
            this.colNumber1.ReadOnly = true;
            this.colNumber1.Visible = false;
            // 
            // colNumber2
            // 
            this.colNumber2.Frozen = true;
            this.colNumber2.HeaderText = "ナンバー２";
            this.colNumber2.Name = "colNumber2";
            this.colNumber2.ReadOnly = true;
            this.colNumber2.Visible = false;
            // 
            // colSubRNumber
            // 
            this.colSubRNumber.Frozen = true;
            this.colSubRNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.colSubRNumber.Name = "colSubRNumber";
            this.colSubRNumber.ReadOnly = true;
            this.colSubRNumber.Width = 85;
            // 
            // colSubRKyogisyamei
            // 
            this.colSubRKyogisyamei.Frozen = true;
            this.colSubRKyogisyamei.HeaderText = "競技者名";
            this.colSubRKyogisyamei.Name = "colSubRKyogisyamei";
            this.colSubRKyogisyamei.ReadOnly = true;
            this.colSubRKyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRKyogisyamei.Width = 150;
            // 
            // colSubRTukaTime
            // 
            this.colSubRTukaTime.Frozen = true;
            this.colSubRTukaTime.HeaderText = "通過ﾀｲﾑ";
            this.colSubRTukaTime.Name = "colSubRTukaTime";
            this.colSubRTukaTime.ReadOnly = true;
            this.colSubRTukaTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubRComment
            // 
            this.colSubRComment.Frozen = true;
            this.colSubRComment.HeaderText = "ｺﾒﾝﾄ";
            this.colSubRComment.Name = "colSubRComment";
            this.colSubRComment.ReadOnly = true;
            this.colSubRComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubRTukaJyuni
            // 
            this.colSubRTukaJyuni.Frozen = true;
            this.colSubRTukaJyuni.HeaderText = "通過順位";
            this.colSubRTukaJyuni.Name = "colSubRTukaJyuni";
            this.colSubRTukaJyuni.ReadOnly = true;
            // 
            // colSubRBiko
            // 
            this.colSubRBiko.HeaderText = "備考";
            this.colSubRBiko.Name = "colSubRBiko";
            this.colSubRBiko.ReadOnly = true;
            this.colSubRBiko.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubRBiko.Width = 150;
            // 
            // CM05201
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.buttonEditJyuni);
            this.Controls.Add(this.dataGridMain);
            this.Controls.Add(this.inputNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonInputKiroku);
            this.Controls.Add(this.buttonDeleteKiroku);
            this.Controls.Add(this.buttonEditKiroku);
            this.Controls.Add(this.buttonRollCall);
            this.Controls.Add(this.buttonComment);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CM05201";
            this.Size = new System.Drawing.Size(1018, 650);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label viewLapmei;
        private System.Windows.Forms.Label viewKyogimei;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRekidai;
        private System.Windows.Forms.Button buttonDeleteKiroku;
        private System.Windows.Forms.Button buttonEditKiroku;
        private System.Windows.Forms.Button buttonRollCall;
        private System.Windows.Forms.Button buttonComment;
        private System.Windows.Forms.TextBox inputNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonInputKiroku;
        private System.Windows.Forms.DataGridView dataGridMain;
        private System.Windows.Forms.Button buttonEditJyuni;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label viewStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRKyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumber2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRKyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRTukaTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRTukaJyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubRBiko;
    }
}
