namespace MiteVio.DRADEBEX.MN01500
{
    partial class NormalEvent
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonNextClass = new System.Windows.Forms.Button();
            this.viewMaxPageNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.viewNowPageNo = new System.Windows.Forms.Label();
            this.buttonPreviousClass = new System.Windows.Forms.Button();
            this.buttonEventAddition = new System.Windows.Forms.Button();
            this.buttonTimeTable = new System.Windows.Forms.Button();
            this.dataGridNormal = new System.Windows.Forms.DataGridView();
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
            this.ViewTyakudori = new System.Windows.Forms.Label();
            this.ViewClassNo = new System.Windows.Forms.Label();
            this.ViewRoundName = new System.Windows.Forms.Label();
            this.ViewEventName = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridNormal)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonNextClass
            // 
            this.buttonNextClass.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNextClass.Location = new System.Drawing.Point(898, 551);
            this.buttonNextClass.Name = "buttonNextClass";
            this.buttonNextClass.Size = new System.Drawing.Size(70, 25);
            this.buttonNextClass.TabIndex = 55;
            this.buttonNextClass.Text = "次組>>";
            this.buttonNextClass.UseVisualStyleBackColor = false;
            this.buttonNextClass.Click += new System.EventHandler(this.OnGridNormalNextPage);
            // 
            // viewMaxPageNo
            // 
            this.viewMaxPageNo.AutoSize = true;
            this.viewMaxPageNo.Location = new System.Drawing.Point(872, 556);
            this.viewMaxPageNo.Name = "viewMaxPageNo";
            this.viewMaxPageNo.Size = new System.Drawing.Size(23, 15);
            this.viewMaxPageNo.TabIndex = 54;
            this.viewMaxPageNo.Text = "00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(861, 556);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 15);
            this.label2.TabIndex = 53;
            this.label2.Text = "/";
            // 
            // viewNowPageNo
            // 
            this.viewNowPageNo.AutoSize = true;
            this.viewNowPageNo.Location = new System.Drawing.Point(843, 556);
            this.viewNowPageNo.Name = "viewNowPageNo";
            this.viewNowPageNo.Size = new System.Drawing.Size(23, 15);
            this.viewNowPageNo.TabIndex = 52;
            this.viewNowPageNo.Text = "00";
            // 
            // buttonPreviousClass
            // 
            this.buttonPreviousClass.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPreviousClass.Location = new System.Drawing.Point(767, 551);
            this.buttonPreviousClass.Name = "buttonPreviousClass";
            this.buttonPreviousClass.Size = new System.Drawing.Size(70, 25);
            this.buttonPreviousClass.TabIndex = 51;
            this.buttonPreviousClass.Text = "<<前組";
            this.buttonPreviousClass.UseVisualStyleBackColor = false;
            this.buttonPreviousClass.Click += new System.EventHandler(this.OnGridNormalPreviousPage);
            // 
            // buttonEventAddition
            // 
            this.buttonEventAddition.BackColor = System.Drawing.SystemColors.Control;
            this.buttonEventAddition.Location = new System.Drawing.Point(843, 5);
            this.buttonEventAddition.Name = "buttonEventAddition";
            this.buttonEventAddition.Size = new System.Drawing.Size(125, 25);
            this.buttonEventAddition.TabIndex = 50;
            this.buttonEventAddition.TabStop = false;
            this.buttonEventAddition.Text = "競技合算";
            this.buttonEventAddition.UseVisualStyleBackColor = false;
            this.buttonEventAddition.Click += new System.EventHandler(this.OnChangeEventAddition);
            // 
            // buttonTimeTable
            // 
            this.buttonTimeTable.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTimeTable.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonTimeTable.Location = new System.Drawing.Point(712, 5);
            this.buttonTimeTable.Name = "buttonTimeTable";
            this.buttonTimeTable.Size = new System.Drawing.Size(125, 25);
            this.buttonTimeTable.TabIndex = 49;
            this.buttonTimeTable.TabStop = false;
            this.buttonTimeTable.Text = "タイムテーブル";
            this.buttonTimeTable.UseVisualStyleBackColor = false;
            this.buttonTimeTable.Click += new System.EventHandler(this.OnDisplayTimeTable);
            // 
            // dataGridNormal
            // 
            this.dataGridNormal.AllowUserToAddRows = false;
            this.dataGridNormal.AllowUserToDeleteRows = false;
            this.dataGridNormal.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridNormal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridNormal.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridNormal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridNormal.ColumnHeadersHeight = 41;
            this.dataGridNormal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridNormal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roundmei,
            this.lane,
            this.number,
            this.kyogisyamei,
            this.syozokumei,
            this.kiroku,
            this.jyuni,
            this.tokuten,
            this.comment,
            this.tuuka});
            this.dataGridNormal.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.dataGridNormal.Location = new System.Drawing.Point(5, 36);
            this.dataGridNormal.MultiSelect = false;
            this.dataGridNormal.Name = "dataGridNormal";
            this.dataGridNormal.ReadOnly = true;
            this.dataGridNormal.RowHeadersVisible = false;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridNormal.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridNormal.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dataGridNormal.RowTemplate.Height = 41;
            this.dataGridNormal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridNormal.ShowCellToolTips = false;
            this.dataGridNormal.Size = new System.Drawing.Size(961, 502);
            this.dataGridNormal.TabIndex = 48;
            this.dataGridNormal.TabStop = false;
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
            this.lane.Width = 60;
            // 
            // number
            // 
            this.number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 60;
            // 
            // kyogisyamei
            // 
            this.kyogisyamei.HeaderText = "ｶﾅ\r\n競技者名";
            this.kyogisyamei.Name = "kyogisyamei";
            this.kyogisyamei.ReadOnly = true;
            this.kyogisyamei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogisyamei.Width = 170;
            // 
            // syozokumei
            // 
            this.syozokumei.HeaderText = "所属\r\n所属地";
            this.syozokumei.Name = "syozokumei";
            this.syozokumei.ReadOnly = true;
            this.syozokumei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozokumei.Width = 170;
            // 
            // kiroku
            // 
            this.kiroku.HeaderText = "記録";
            this.kiroku.Name = "kiroku";
            this.kiroku.ReadOnly = true;
            this.kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kiroku.Width = 110;
            // 
            // jyuni
            // 
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            this.jyuni.ReadOnly = true;
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 60;
            // 
            // tokuten
            // 
            this.tokuten.HeaderText = "得点";
            this.tokuten.Name = "tokuten";
            this.tokuten.ReadOnly = true;
            this.tokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tokuten.Width = 110;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.Name = "comment";
            this.comment.ReadOnly = true;
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 170;
            // 
            // tuuka
            // 
            this.tuuka.HeaderText = "通過";
            this.tuuka.Name = "tuuka";
            this.tuuka.ReadOnly = true;
            this.tuuka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tuuka.Width = 48;
            // 
            // ViewTyakudori
            // 
            this.ViewTyakudori.AutoEllipsis = true;
            this.ViewTyakudori.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ViewTyakudori.ForeColor = System.Drawing.Color.Navy;
            this.ViewTyakudori.Location = new System.Drawing.Point(616, 9);
            this.ViewTyakudori.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ViewTyakudori.Name = "ViewTyakudori";
            this.ViewTyakudori.Size = new System.Drawing.Size(90, 16);
            this.ViewTyakudori.TabIndex = 47;
            this.ViewTyakudori.Tag = "TYAKUDORI";
            this.ViewTyakudori.Text = "えええええ";
            // 
            // ViewClassNo
            // 
            this.ViewClassNo.AutoEllipsis = true;
            this.ViewClassNo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ViewClassNo.ForeColor = System.Drawing.Color.Navy;
            this.ViewClassNo.Location = new System.Drawing.Point(445, 9);
            this.ViewClassNo.Name = "ViewClassNo";
            this.ViewClassNo.Size = new System.Drawing.Size(90, 16);
            this.ViewClassNo.TabIndex = 46;
            this.ViewClassNo.Tag = "KUMINO";
            this.ViewClassNo.Text = "label7";
            // 
            // ViewRoundName
            // 
            this.ViewRoundName.AutoEllipsis = true;
            this.ViewRoundName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ViewRoundName.ForeColor = System.Drawing.Color.Navy;
            this.ViewRoundName.Location = new System.Drawing.Point(307, 9);
            this.ViewRoundName.Name = "ViewRoundName";
            this.ViewRoundName.Size = new System.Drawing.Size(92, 16);
            this.ViewRoundName.TabIndex = 45;
            this.ViewRoundName.Tag = "ROUNDMEI";
            this.ViewRoundName.Text = "いいいいいい";
            // 
            // ViewEventName
            // 
            this.ViewEventName.AutoEllipsis = true;
            this.ViewEventName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ViewEventName.ForeColor = System.Drawing.Color.Navy;
            this.ViewEventName.Location = new System.Drawing.Point(70, 9);
            this.ViewEventName.Name = "ViewEventName";
            this.ViewEventName.Size = new System.Drawing.Size(176, 16);
            this.ViewEventName.TabIndex = 44;
            this.ViewEventName.Tag = "KYOGIMEI";
            this.ViewEventName.Text = "ああああああああああああ";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label23.Location = new System.Drawing.Point(539, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(72, 16);
            this.label23.TabIndex = 43;
            this.label23.Text = "着取+α：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label24.Location = new System.Drawing.Point(419, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 16);
            this.label24.TabIndex = 42;
            this.label24.Text = "組：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label25.Location = new System.Drawing.Point(251, 9);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(63, 16);
            this.label25.TabIndex = 41;
            this.label25.Text = "ラウンド：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.label26.Location = new System.Drawing.Point(13, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(64, 16);
            this.label26.TabIndex = 40;
            this.label26.Text = "競技名：";
            // 
            // NormalEvent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.buttonNextClass);
            this.Controls.Add(this.viewMaxPageNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.viewNowPageNo);
            this.Controls.Add(this.buttonPreviousClass);
            this.Controls.Add(this.buttonEventAddition);
            this.Controls.Add(this.buttonTimeTable);
            this.Controls.Add(this.dataGridNormal);
            this.Controls.Add(this.ViewTyakudori);
            this.Controls.Add(this.ViewClassNo);
            this.Controls.Add(this.ViewRoundName);
            this.Controls.Add(this.ViewEventName);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label26);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NormalEvent";
            this.Size = new System.Drawing.Size(972, 584);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridNormal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonNextClass;
        private System.Windows.Forms.Label viewMaxPageNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label viewNowPageNo;
        private System.Windows.Forms.Button buttonPreviousClass;
        private System.Windows.Forms.Button buttonEventAddition;
        private System.Windows.Forms.Button buttonTimeTable;
        private System.Windows.Forms.DataGridView dataGridNormal;
        private System.Windows.Forms.Label ViewTyakudori;
        private System.Windows.Forms.Label ViewClassNo;
        private System.Windows.Forms.Label ViewRoundName;
        private System.Windows.Forms.Label ViewEventName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roundmei;
        private System.Windows.Forms.DataGridViewTextBoxColumn lane;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozokumei;
        private System.Windows.Forms.DataGridViewTextBoxColumn kiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn tokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn tuuka;
    }
}
