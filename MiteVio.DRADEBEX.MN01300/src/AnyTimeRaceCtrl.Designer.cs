using System;
using System.Collections.Generic;
namespace MiteVio.DRADEBEX.MN01300
{
	partial class AnyTimeRaceCtrl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonSyukei2 = new System.Windows.Forms.Button();
            this.buttonSyukei = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.DgvOrderList = new System.Windows.Forms.DataGridView();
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
            this.cbxKirokuPrintTani = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.DgvSyukeiList = new System.Windows.Forms.DataGridView();
            this.ClmSyukeiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSyukeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSyukeiMeiEng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmStatusCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSyumokuKubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKirokuKubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMiexdFlg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvResultList = new System.Windows.Forms.DataGridView();
            this.ClmKyogisyaNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKyogisyaMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSyozokuSyozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKumiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmLane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmTyakujyun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKyogiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonRekidai = new System.Windows.Forms.Button();
            this.buttonJyuni = new System.Windows.Forms.Button();
            this.buttonComment = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSyukeiList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvResultList)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSyukei2
            // 
            this.buttonSyukei2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSyukei2.Location = new System.Drawing.Point(112, 244);
            this.buttonSyukei2.Name = "buttonSyukei2";
            this.buttonSyukei2.Size = new System.Drawing.Size(110, 30);
            this.buttonSyukei2.TabIndex = 61;
            this.buttonSyukei2.TabStop = false;
            this.buttonSyukei2.Text = "1/1000 集計";
            this.buttonSyukei2.UseVisualStyleBackColor = true;
            this.buttonSyukei2.Click += new System.EventHandler(this.buttonSyukei2_Click);
            // 
            // buttonSyukei
            // 
            this.buttonSyukei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSyukei.Location = new System.Drawing.Point(6, 244);
            this.buttonSyukei.Name = "buttonSyukei";
            this.buttonSyukei.Size = new System.Drawing.Size(100, 30);
            this.buttonSyukei.TabIndex = 59;
            this.buttonSyukei.TabStop = false;
            this.buttonSyukei.Text = "1/100 集計";
            this.buttonSyukei.UseVisualStyleBackColor = true;
            this.buttonSyukei.Click += new System.EventHandler(this.buttonSyukei_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label3.Location = new System.Drawing.Point(9, 308);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 14);
            this.label3.TabIndex = 58;
            this.label3.Text = "オーダー";
            // 
            // DgvOrderList
            // 
            this.DgvOrderList.AllowUserToAddRows = false;
            this.DgvOrderList.AllowUserToDeleteRows = false;
            this.DgvOrderList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.DgvOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvOrderList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvOrderList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvOrderList.ColumnHeadersHeight = 41;
            this.DgvOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.DgvOrderList.Location = new System.Drawing.Point(6, 329);
            this.DgvOrderList.MultiSelect = false;
            this.DgvOrderList.Name = "DgvOrderList";
            this.DgvOrderList.ReadOnly = true;
            this.DgvOrderList.RowHeadersVisible = false;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.DgvOrderList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvOrderList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DgvOrderList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.DgvOrderList.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DgvOrderList.RowTemplate.Height = 41;
            this.DgvOrderList.Size = new System.Drawing.Size(289, 218);
            this.DgvOrderList.TabIndex = 57;
            this.DgvOrderList.TabStop = false;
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
            this.cbxKirokuPrintTani.TabIndex = 56;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 556);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(158, 15);
            this.label7.TabIndex = 55;
            this.label7.Text = "Excel出力時の記録単位";
            // 
            // DgvSyukeiList
            // 
            this.DgvSyukeiList.AllowUserToAddRows = false;
            this.DgvSyukeiList.AllowUserToDeleteRows = false;
            this.DgvSyukeiList.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.DgvSyukeiList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSyukeiList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvSyukeiList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvSyukeiList.ColumnHeadersHeight = 24;
            this.DgvSyukeiList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvSyukeiList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSyukeiNo,
            this.ClmSyukeiMei,
            this.ClmSyukeiMeiEng,
            this.ClmStatus,
            this.ClmStatusCode,
            this.ClmSyumokuKubun,
            this.ClmKirokuKubun,
            this.ClmMiexdFlg});
            this.DgvSyukeiList.Location = new System.Drawing.Point(6, 36);
            this.DgvSyukeiList.MultiSelect = false;
            this.DgvSyukeiList.Name = "DgvSyukeiList";
            this.DgvSyukeiList.ReadOnly = true;
            this.DgvSyukeiList.RowHeadersVisible = false;
            this.DgvSyukeiList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DgvSyukeiList.RowTemplate.Height = 21;
            this.DgvSyukeiList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvSyukeiList.Size = new System.Drawing.Size(289, 202);
            this.DgvSyukeiList.TabIndex = 54;
            this.DgvSyukeiList.TabStop = false;
            this.DgvSyukeiList.CurrentCellChanged += new System.EventHandler(this.DgvSyukeiList_CurrentCellChanged);
            // 
            // ClmSyukeiNo
            // 
            this.ClmSyukeiNo.HeaderText = "集計No";
            this.ClmSyukeiNo.Name = "ClmSyukeiNo";
            this.ClmSyukeiNo.ReadOnly = true;
            this.ClmSyukeiNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmSyukeiNo.Visible = false;
            // 
            // ClmSyukeiMei
            // 
            this.ClmSyukeiMei.HeaderText = "集計名";
            this.ClmSyukeiMei.Name = "ClmSyukeiMei";
            this.ClmSyukeiMei.ReadOnly = true;
            this.ClmSyukeiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmSyukeiMei.Width = 205;
            // 
            // ClmSyukeiMeiEng
            // 
            this.ClmSyukeiMeiEng.HeaderText = "集計名英字";
            this.ClmSyukeiMeiEng.Name = "ClmSyukeiMeiEng";
            this.ClmSyukeiMeiEng.ReadOnly = true;
            this.ClmSyukeiMeiEng.Visible = false;
            // 
            // ClmStatus
            // 
            this.ClmStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ClmStatus.HeaderText = "ｽﾃｰﾀｽ";
            this.ClmStatus.Name = "ClmStatus";
            this.ClmStatus.ReadOnly = true;
            this.ClmStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ClmStatusCode
            // 
            this.ClmStatusCode.HeaderText = "ステータスコード";
            this.ClmStatusCode.Name = "ClmStatusCode";
            this.ClmStatusCode.ReadOnly = true;
            this.ClmStatusCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmStatusCode.Visible = false;
            // 
            // ClmSyumokuKubun
            // 
            this.ClmSyumokuKubun.HeaderText = "種目区分";
            this.ClmSyumokuKubun.Name = "ClmSyumokuKubun";
            this.ClmSyumokuKubun.ReadOnly = true;
            this.ClmSyumokuKubun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmSyumokuKubun.Visible = false;
            // 
            // ClmKirokuKubun
            // 
            this.ClmKirokuKubun.HeaderText = "記録区分";
            this.ClmKirokuKubun.Name = "ClmKirokuKubun";
            this.ClmKirokuKubun.ReadOnly = true;
            this.ClmKirokuKubun.Visible = false;
            // 
            // ClmMiexdFlg
            // 
            this.ClmMiexdFlg.HeaderText = "混成FLG";
            this.ClmMiexdFlg.Name = "ClmMiexdFlg";
            this.ClmMiexdFlg.ReadOnly = true;
            this.ClmMiexdFlg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmMiexdFlg.Visible = false;
            // 
            // DgvResultList
            // 
            this.DgvResultList.AllowUserToAddRows = false;
            this.DgvResultList.AllowUserToDeleteRows = false;
            this.DgvResultList.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.DgvResultList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvResultList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvResultList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvResultList.ColumnHeadersHeight = 41;
            this.DgvResultList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvResultList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmKyogisyaNo,
            this.ClmJyuni,
            this.ClmNumber,
            this.ClmKyogisyaMei,
            this.ClmSyozokuSyozokuti,
            this.ClmKiroku,
            this.ClmComment,
            this.ClmKumi,
            this.ClmKumiMei,
            this.ClmLane,
            this.ClmTyakujyun,
            this.ClmKyogiMei});
            this.DgvResultList.Location = new System.Drawing.Point(301, 36);
            this.DgvResultList.MultiSelect = false;
            this.DgvResultList.Name = "DgvResultList";
            this.DgvResultList.RowHeadersVisible = false;
            this.DgvResultList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DgvResultList.RowTemplate.Height = 41;
            this.DgvResultList.RowTemplate.ReadOnly = true;
            this.DgvResultList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvResultList.Size = new System.Drawing.Size(663, 540);
            this.DgvResultList.TabIndex = 53;
            this.DgvResultList.TabStop = false;
            this.DgvResultList.CurrentCellChanged += new System.EventHandler(this.DgvResultList_CurrentCellChanged);
            // 
            // ClmKyogisyaNo
            // 
            this.ClmKyogisyaNo.HeaderText = "競技者No";
            this.ClmKyogisyaNo.Name = "ClmKyogisyaNo";
            this.ClmKyogisyaNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmKyogisyaNo.Visible = false;
            // 
            // ClmJyuni
            // 
            this.ClmJyuni.HeaderText = "順位";
            this.ClmJyuni.Name = "ClmJyuni";
            this.ClmJyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmJyuni.Width = 54;
            // 
            // ClmNumber
            // 
            this.ClmNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.ClmNumber.Name = "ClmNumber";
            this.ClmNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmNumber.Width = 50;
            // 
            // ClmKyogisyaMei
            // 
            this.ClmKyogisyaMei.HeaderText = "ｶﾅ\n競技者名";
            this.ClmKyogisyaMei.Name = "ClmKyogisyaMei";
            this.ClmKyogisyaMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ClmSyozokuSyozokuti
            // 
            this.ClmSyozokuSyozokuti.HeaderText = "所属\n所属地";
            this.ClmSyozokuSyozokuti.Name = "ClmSyozokuSyozokuti";
            this.ClmSyozokuSyozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmSyozokuSyozokuti.Width = 120;
            // 
            // ClmKiroku
            // 
            this.ClmKiroku.HeaderText = "記録";
            this.ClmKiroku.Name = "ClmKiroku";
            this.ClmKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmKiroku.Width = 80;
            // 
            // ClmComment
            // 
            this.ClmComment.HeaderText = "ｺﾒﾝﾄ";
            this.ClmComment.Name = "ClmComment";
            this.ClmComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmComment.Width = 80;
            // 
            // ClmKumi
            // 
            this.ClmKumi.HeaderText = "組";
            this.ClmKumi.Name = "ClmKumi";
            this.ClmKumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmKumi.Visible = false;
            this.ClmKumi.Width = 43;
            // 
            // ClmKumiMei
            // 
            this.ClmKumiMei.HeaderText = "組";
            this.ClmKumiMei.Name = "ClmKumiMei";
            this.ClmKumiMei.ReadOnly = true;
            this.ClmKumiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmKumiMei.Width = 43;
            // 
            // ClmLane
            // 
            this.ClmLane.HeaderText = "ﾚｰﾝ";
            this.ClmLane.Name = "ClmLane";
            this.ClmLane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmLane.Width = 43;
            // 
            // ClmTyakujyun
            // 
            this.ClmTyakujyun.HeaderText = "着順";
            this.ClmTyakujyun.Name = "ClmTyakujyun";
            this.ClmTyakujyun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmTyakujyun.Width = 50;
            // 
            // ClmKyogiMei
            // 
            this.ClmKyogiMei.HeaderText = "競技名";
            this.ClmKyogiMei.Name = "ClmKyogiMei";
            this.ClmKyogiMei.ReadOnly = true;
            this.ClmKyogiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmKyogiMei.Width = 200;
            // 
            // buttonRekidai
            // 
            this.buttonRekidai.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.buttonRekidai.Location = new System.Drawing.Point(884, 5);
            this.buttonRekidai.Name = "buttonRekidai";
            this.buttonRekidai.Size = new System.Drawing.Size(80, 25);
            this.buttonRekidai.TabIndex = 52;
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
            this.buttonJyuni.TabIndex = 51;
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
            this.buttonComment.TabIndex = 50;
            this.buttonComment.TabStop = false;
            this.buttonComment.Text = "コメント入力";
            this.buttonComment.UseVisualStyleBackColor = true;
            this.buttonComment.Click += new System.EventHandler(this.buttonComment_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNew.Location = new System.Drawing.Point(7, 4);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(80, 25);
            this.buttonNew.TabIndex = 62;
            this.buttonNew.TabStop = false;
            this.buttonNew.Text = "新規";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEdit.Location = new System.Drawing.Point(93, 4);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(80, 25);
            this.buttonEdit.TabIndex = 63;
            this.buttonEdit.TabStop = false;
            this.buttonEdit.Text = "修正";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDelete.Location = new System.Drawing.Point(179, 4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(80, 25);
            this.buttonDelete.TabIndex = 64;
            this.buttonDelete.TabStop = false;
            this.buttonDelete.Text = "削除";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // AnyTimeRaceCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonSyukei2);
            this.Controls.Add(this.buttonSyukei);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DgvOrderList);
            this.Controls.Add(this.cbxKirokuPrintTani);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DgvSyukeiList);
            this.Controls.Add(this.DgvResultList);
            this.Controls.Add(this.buttonRekidai);
            this.Controls.Add(this.buttonJyuni);
            this.Controls.Add(this.buttonComment);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AnyTimeRaceCtrl";
            this.Size = new System.Drawing.Size(972, 584);
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSyukeiList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvResultList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button buttonSyukei2;
		private System.Windows.Forms.Button buttonSyukei;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGridView DgvOrderList;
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
		private System.Windows.Forms.ComboBox cbxKirokuPrintTani;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.DataGridView DgvSyukeiList;
		private System.Windows.Forms.DataGridView DgvResultList;
		private System.Windows.Forms.Button buttonRekidai;
		private System.Windows.Forms.Button buttonJyuni;
		private System.Windows.Forms.Button buttonComment;
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Button buttonEdit;
		private System.Windows.Forms.Button buttonDelete;
		private MiteVio.DRADEBEX.CoreGadgets.PageBuilder.PageHostFunctionHolder hostFunctions;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmKyogisyaNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmJyuni;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmKyogisyaMei;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmSyozokuSyozokuti;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmKiroku;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmComment;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmKumi;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmKumiMei;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmLane;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmTyakujyun;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmKyogiMei;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmSyukeiNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmSyukeiMei;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmSyukeiMeiEng;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmStatus;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmStatusCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmSyumokuKubun;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmKirokuKubun;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmMiexdFlg;
		private System.Windows.Forms.Timer m_PollingTimer;

		private int m_Interval = 0;
		private int m_TaikaiNo = 0;
		private string mCommentStr;
		private bool sumir;

		private class SYUKEI_SET_INFO
		{
			public int SYUKEINO { get; set; }
			public int KYOGINO { get; set; }
			public int SUBNO { get; set; }
			public int ROUNDNO { get; set; }
			public int SYUMOKUKUBUN { get; set; }
			public int KIROKUKUBUN { get; set; }
			public string KYOGIMEI { get; set; }
		}

		private class SetRekidaiKirokuData
		{
			private int m_KyogiNo;
			private string m_KyogiMei;
			private List<MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM02600DataUnit> m_RekidaiKirokuList;
			public int KYOGINO
			{
				get
				{
					return m_KyogiNo;
				}
				set
				{
					m_KyogiNo = value;
				}
			}
			public string KYOGIMEI
			{
				get
				{
					return m_KyogiMei;
				}
				set
				{
					m_KyogiMei = value;
				}
			}
			public List<MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM02600DataUnit> LIST
			{
				get
				{
					return m_RekidaiKirokuList;
				}
				set
				{
					m_RekidaiKirokuList = value;
				}
			}

			public SetRekidaiKirokuData(int intParamKyogiNo, string strParamKyogiMei, List<MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM02600DataUnit> unt2600ParamRekidaiKirokuData)
			{
				this.m_KyogiNo = intParamKyogiNo;
				this.m_KyogiMei = strParamKyogiMei;
				this.m_RekidaiKirokuList = unt2600ParamRekidaiKirokuData;
			}
		}
	}
}
