using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace MiteVio.DRADEBEX.CM08000 {
    partial class CM08000 : Form {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // Only the container built by the designer is disposed here; grids, columns and the
            // custom list box are released through the control tree by the base call.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base call must run even when disposing is false, so that the native window
            // handle is freed on the finalizer path too.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSyukeiMei = new System.Windows.Forms.Label();
            this.txtSyukeiMei = new System.Windows.Forms.TextBox();
            this.lblSyukeiKyogi = new System.Windows.Forms.Label();
            this.DgvManKyogiList = new System.Windows.Forms.DataGridView();
            this.ClmManCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ClmManSyubetuNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManKyogiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManSubno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManKyogiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManKyogiMeiEng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManRoundMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManRoundNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManKumiSu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManKirokuKubunMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManKirokuKubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManSyumokuKubunMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmManSyumokuKubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageMen = new System.Windows.Forms.TabPage();
            this.tabPageWoMen = new System.Windows.Forms.TabPage();
            this.DgvWomanKyogiList = new System.Windows.Forms.DataGridView();
            this.ClmWomanCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ClmWomanSyubetuNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanKyogiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanSubno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanKyogiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanKyogiMeiEng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanRoundMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanRoundNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanKumiSu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanKirokuKubunMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanKirokuKubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanSyumokuKubunMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWomanSyumokuKubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageMix = new System.Windows.Forms.TabPage();
            this.DgvMixKyogiList = new System.Windows.Forms.DataGridView();
            this.ClmMixCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ClmMixSyubetuNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixKyogiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixSubno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixKyogiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixKyogiMeiEng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixRoundMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixRoundNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixKumiSu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixKirokuKubunMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixKirokuKubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixSyumokuKubunMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMixSyumokuKubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSyubetu = new System.Windows.Forms.Label();
            this.SyubetuList = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomCheckedListBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.lblManChkSu = new System.Windows.Forms.Label();
            this.lblWomanChkSu = new System.Windows.Forms.Label();
            this.lblMixChkSu = new System.Windows.Forms.Label();
            this.lblComment01 = new System.Windows.Forms.Label();
            this.lblComment02 = new System.Windows.Forms.Label();
            this.lblComment03 = new System.Windows.Forms.Label();
            this.cbxAutoSyukeiMei = new System.Windows.Forms.CheckBox();
            this.txtSyukeiMeiEng = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblComment04 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DgvManKyogiList)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageMen.SuspendLayout();
            this.tabPageWoMen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvWomanKyogiList)).BeginInit();
            this.tabPageMix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMixKyogiList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSyukeiMei
            // 
            this.lblSyukeiMei.AutoSize = true;
            this.lblSyukeiMei.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this.lblSyukeiMei.Location = new System.Drawing.Point(8, 9);
            this.lblSyukeiMei.Name = "lblSyukeiMei";
            this.lblSyukeiMei.Size = new System.Drawing.Size(66, 19);
            this.lblSyukeiMei.TabIndex = 2;
            this.lblSyukeiMei.Text = "集計名";
            // 
            // txtSyukeiMei
            // 
            this.txtSyukeiMei.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtSyukeiMei.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSyukeiMei.Location = new System.Drawing.Point(12, 36);
            this.txtSyukeiMei.Name = "txtSyukeiMei";
            this.txtSyukeiMei.Size = new System.Drawing.Size(332, 22);
            this.txtSyukeiMei.TabIndex = 3;
            // 
            // lblSyukeiKyogi
            // 
            this.lblSyukeiKyogi.AutoSize = true;
            this.lblSyukeiKyogi.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSyukeiKyogi.Location = new System.Drawing.Point(8, 107);
            this.lblSyukeiKyogi.Name = "lblSyukeiKyogi";
            this.lblSyukeiKyogi.Size = new System.Drawing.Size(123, 19);
            this.lblSyukeiKyogi.TabIndex = 4;
            this.lblSyukeiKyogi.Text = "集計対象競技";
            // 
            // DgvManKyogiList
            // 
            this.DgvManKyogiList.AllowUserToAddRows = false;
            this.DgvManKyogiList.AllowUserToDeleteRows = false;
            this.DgvManKyogiList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.DgvManKyogiList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvManKyogiList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvManKyogiList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvManKyogiList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvManKyogiList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmManCheckBox,
            this.ClmManSyubetuNo,
            this.ClmManKyogiNo,
            this.ClmManSubno,
            this.ClmManKyogiMei,
            this.ClmManKyogiMeiEng,
            this.ClmManRoundMei,
            this.ClmManRoundNo,
            this.ClmManKumiSu,
            this.ClmManKirokuKubunMei,
            this.ClmManKirokuKubun,
            this.ClmManSyumokuKubunMei,
            this.ClmManSyumokuKubun});
            this.DgvManKyogiList.Location = new System.Drawing.Point(6, 6);
            this.DgvManKyogiList.Name = "DgvManKyogiList";
            this.DgvManKyogiList.RowHeadersVisible = false;
            this.DgvManKyogiList.RowTemplate.Height = 21;
            this.DgvManKyogiList.Size = new System.Drawing.Size(810, 413);
            this.DgvManKyogiList.TabIndex = 5;
            this.DgvManKyogiList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvManKyogiList_CellValueChanged);
            this.DgvManKyogiList.CurrentCellDirtyStateChanged += new System.EventHandler(this.DgvManKyogiList_CurrentCellDirtyStateChanged);
            // 
            // ClmManCheckBox
            // 
            this.ClmManCheckBox.HeaderText = "";
            this.ClmManCheckBox.Name = "ClmManCheckBox";
            this.ClmManCheckBox.Width = 30;
            // 
            // ClmManSyubetuNo
            // 
            this.ClmManSyubetuNo.HeaderText = "種別No";
            this.ClmManSyubetuNo.Name = "ClmManSyubetuNo";
            this.ClmManSyubetuNo.ReadOnly = true;
            this.ClmManSyubetuNo.Visible = false;
            // 
            // ClmManKyogiNo
            // 
            this.ClmManKyogiNo.HeaderText = "競技No";
            this.ClmManKyogiNo.Name = "ClmManKyogiNo";
            this.ClmManKyogiNo.ReadOnly = true;
            this.ClmManKyogiNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmManKyogiNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmManKyogiNo.Visible = false;
            // 
            // ClmManSubno
            // 
            this.ClmManSubno.HeaderText = "サブNo";
            this.ClmManSubno.Name = "ClmManSubno";
            this.ClmManSubno.Visible = false;
            // 
            // ClmManKyogiMei
            // 
            this.ClmManKyogiMei.HeaderText = "競技名";
            this.ClmManKyogiMei.Name = "ClmManKyogiMei";
            this.ClmManKyogiMei.ReadOnly = true;
            this.ClmManKyogiMei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmManKyogiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmManKyogiMei.Width = 400;
            // 
            // ClmManKyogiMeiEng
            // 
            this.ClmManKyogiMeiEng.HeaderText = "競技名英字";
            this.ClmManKyogiMeiEng.Name = "ClmManKyogiMeiEng";
            this.ClmManKyogiMeiEng.ReadOnly = true;
            this.ClmManKyogiMeiEng.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmManKyogiMeiEng.Visible = false;
            // 
            // ClmManRoundMei
            // 
            this.ClmManRoundMei.HeaderText = "ﾗｳﾝﾄﾞ";
            this.ClmManRoundMei.Name = "ClmManRoundMei";
            this.ClmManRoundMei.ReadOnly = true;
            this.ClmManRoundMei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmManRoundMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmManRoundMei.Width = 70;
            // 
            // ClmManRoundNo
            // 
            this.ClmManRoundNo.HeaderText = "ラウンドNO";
            this.ClmManRoundNo.Name = "ClmManRoundNo";
            this.ClmManRoundNo.ReadOnly = true;
            this.ClmManRoundNo.Visible = false;
            // 
            // ClmManKumiSu
            // 
            this.ClmManKumiSu.HeaderText = "組数";
            this.ClmManKumiSu.Name = "ClmManKumiSu";
            this.ClmManKumiSu.ReadOnly = true;
            this.ClmManKumiSu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmManKumiSu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmManKumiSu.Width = 70;
            // 
            // ClmManKirokuKubunMei
            // 
            this.ClmManKirokuKubunMei.HeaderText = "記録区分";
            this.ClmManKirokuKubunMei.Name = "ClmManKirokuKubunMei";
            this.ClmManKirokuKubunMei.ReadOnly = true;
            this.ClmManKirokuKubunMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ClmManKirokuKubun
            // 
            this.ClmManKirokuKubun.HeaderText = "記録区分値";
            this.ClmManKirokuKubun.Name = "ClmManKirokuKubun";
            this.ClmManKirokuKubun.ReadOnly = true;
            this.ClmManKirokuKubun.Visible = false;
            // 
            // ClmManSyumokuKubunMei
            // 
            this.ClmManSyumokuKubunMei.HeaderText = "種目区分";
            this.ClmManSyumokuKubunMei.Name = "ClmManSyumokuKubunMei";
            this.ClmManSyumokuKubunMei.ReadOnly = true;
            this.ClmManSyumokuKubunMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmManSyumokuKubunMei.Width = 120;
            // 
            // ClmManSyumokuKubun
            // 
            this.ClmManSyumokuKubun.HeaderText = "種目区分値";
            this.ClmManSyumokuKubun.Name = "ClmManSyumokuKubun";
            this.ClmManSyumokuKubun.ReadOnly = true;
            this.ClmManSyumokuKubun.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageMen);
            this.tabControl.Controls.Add(this.tabPageWoMen);
            this.tabControl.Controls.Add(this.tabPageMix);
            this.tabControl.Location = new System.Drawing.Point(171, 132);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(831, 454);
            this.tabControl.TabIndex = 8;
            // 
            // tabPageMen
            // 
            this.tabPageMen.Controls.Add(this.DgvManKyogiList);
            this.tabPageMen.Location = new System.Drawing.Point(4, 25);
            this.tabPageMen.Name = "tabPageMen";
            this.tabPageMen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMen.Size = new System.Drawing.Size(823, 425);
            this.tabPageMen.TabIndex = 0;
            this.tabPageMen.Text = "男子競技";
            this.tabPageMen.UseVisualStyleBackColor = true;
            // 
            // tabPageWoMen
            // 
            this.tabPageWoMen.Controls.Add(this.DgvWomanKyogiList);
            this.tabPageWoMen.Location = new System.Drawing.Point(4, 25);
            this.tabPageWoMen.Name = "tabPageWoMen";
            this.tabPageWoMen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWoMen.Size = new System.Drawing.Size(823, 425);
            this.tabPageWoMen.TabIndex = 1;
            this.tabPageWoMen.Text = "女子競技";
            this.tabPageWoMen.UseVisualStyleBackColor = true;
            // 
            // DgvWomanKyogiList
            // 
            this.DgvWomanKyogiList.AllowUserToAddRows = false;
            this.DgvWomanKyogiList.AllowUserToDeleteRows = false;
            this.DgvWomanKyogiList.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.DgvWomanKyogiList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvWomanKyogiList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvWomanKyogiList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvWomanKyogiList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvWomanKyogiList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmWomanCheckBox,
            this.ClmWomanSyubetuNo,
            this.ClmWomanKyogiNo,
            this.ClmWomanSubno,
            this.ClmWomanKyogiMei,
            this.ClmWomanKyogiMeiEng,
            this.ClmWomanRoundMei,
            this.ClmWomanRoundNo,
            this.ClmWomanKumiSu,
            this.ClmWomanKirokuKubunMei,
            this.ClmWomanKirokuKubun,
            this.ClmWomanSyumokuKubunMei,
            this.ClmWomanSyumokuKubun});
            this.DgvWomanKyogiList.Location = new System.Drawing.Point(6, 6);
            this.DgvWomanKyogiList.Name = "DgvWomanKyogiList";
            this.DgvWomanKyogiList.RowHeadersVisible = false;
            this.DgvWomanKyogiList.RowTemplate.Height = 21;
            this.DgvWomanKyogiList.Size = new System.Drawing.Size(810, 413);
            this.DgvWomanKyogiList.TabIndex = 6;
            this.DgvWomanKyogiList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvWomanKyogiList_CellValueChanged);
            this.DgvWomanKyogiList.CurrentCellDirtyStateChanged += new System.EventHandler(this.DgvWomanKyogiList_CurrentCellDirtyStateChanged);
            // 
            // ClmWomanCheckBox
            // 
            this.ClmWomanCheckBox.HeaderText = "";
            this.ClmWomanCheckBox.Name = "ClmWomanCheckBox";
            this.ClmWomanCheckBox.Width = 30;
            // 
            // ClmWomanSyubetuNo
            // 
            this.ClmWomanSyubetuNo.HeaderText = "種別No";
            this.ClmWomanSyubetuNo.Name = "ClmWomanSyubetuNo";
            this.ClmWomanSyubetuNo.ReadOnly = true;
            this.ClmWomanSyubetuNo.Visible = false;
            // 
            // ClmWomanKyogiNo
            // 
            this.ClmWomanKyogiNo.HeaderText = "競技No";
            this.ClmWomanKyogiNo.Name = "ClmWomanKyogiNo";
            this.ClmWomanKyogiNo.ReadOnly = true;
            this.ClmWomanKyogiNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmWomanKyogiNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmWomanKyogiNo.Visible = false;
            // 
            // ClmWomanSubno
            // 
            this.ClmWomanSubno.HeaderText = "サブNo";
            this.ClmWomanSubno.Name = "ClmWomanSubno";
            this.ClmWomanSubno.ReadOnly = true;
            this.ClmWomanSubno.Visible = false;
            // 
            // ClmWomanKyogiMei
            // 
            this.ClmWomanKyogiMei.HeaderText = "競技名";
            this.ClmWomanKyogiMei.Name = "ClmWomanKyogiMei";
            this.ClmWomanKyogiMei.ReadOnly = true;
            this.ClmWomanKyogiMei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmWomanKyogiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmWomanKyogiMei.Width = 400;
            // 
            // ClmWomanKyogiMeiEng
            // 
            this.ClmWomanKyogiMeiEng.HeaderText = "競技名英字";
            this.ClmWomanKyogiMeiEng.Name = "ClmWomanKyogiMeiEng";
            this.ClmWomanKyogiMeiEng.ReadOnly = true;
            this.ClmWomanKyogiMeiEng.Visible = false;
            // 
            // ClmWomanRoundMei
            // 
            this.ClmWomanRoundMei.HeaderText = "ﾗｳﾝﾄﾞ";
            this.ClmWomanRoundMei.Name = "ClmWomanRoundMei";
            this.ClmWomanRoundMei.ReadOnly = true;
            this.ClmWomanRoundMei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmWomanRoundMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmWomanRoundMei.Width = 70;
            // 
            // ClmWomanRoundNo
            // 
            this.ClmWomanRoundNo.HeaderText = "ラウンドNO";
            this.ClmWomanRoundNo.Name = "ClmWomanRoundNo";
            this.ClmWomanRoundNo.ReadOnly = true;
            this.ClmWomanRoundNo.Visible = false;
            // 
            // ClmWomanKumiSu
            // 
            this.ClmWomanKumiSu.HeaderText = "組数";
            this.ClmWomanKumiSu.Name = "ClmWomanKumiSu";
            this.ClmWomanKumiSu.ReadOnly = true;
            this.ClmWomanKumiSu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmWomanKumiSu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmWomanKumiSu.Width = 70;
            // 
            // ClmWomanKirokuKubunMei
            // 
            this.ClmWomanKirokuKubunMei.HeaderText = "記録区分";
            this.ClmWomanKirokuKubunMei.Name = "ClmWomanKirokuKubunMei";
            this.ClmWomanKirokuKubunMei.ReadOnly = true;
            this.ClmWomanKirokuKubunMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ClmWomanKirokuKubun
            // 
            this.ClmWomanKirokuKubun.HeaderText = "記録区分値";
            this.ClmWomanKirokuKubun.Name = "ClmWomanKirokuKubun";
            this.ClmWomanKirokuKubun.ReadOnly = true;
            this.ClmWomanKirokuKubun.Visible = false;
            // 
            // ClmWomanSyumokuKubunMei
            // 
            this.ClmWomanSyumokuKubunMei.HeaderText = "種目区分";
            this.ClmWomanSyumokuKubunMei.Name = "ClmWomanSyumokuKubunMei";
            this.ClmWomanSyumokuKubunMei.ReadOnly = true;
            this.ClmWomanSyumokuKubunMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmWomanSyumokuKubunMei.Width = 120;
            // 
            // ClmWomanSyumokuKubun
            // 
            this.ClmWomanSyumokuKubun.HeaderText = "種目区分値";
            this.ClmWomanSyumokuKubun.Name = "ClmWomanSyumokuKubun";
            this.ClmWomanSyumokuKubun.ReadOnly = true;
            this.ClmWomanSyumokuKubun.Visible = false;
            // 
            // tabPageMix
            // 
            this.tabPageMix.Controls.Add(this.DgvMixKyogiList);
            this.tabPageMix.Location = new System.Drawing.Point(4, 25);
            this.tabPageMix.Name = "tabPageMix";
            this.tabPageMix.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMix.Size = new System.Drawing.Size(823, 425);
            this.tabPageMix.TabIndex = 2;
            this.tabPageMix.Text = "混合競技";
            this.tabPageMix.UseVisualStyleBackColor = true;
            // 
            // DgvMixKyogiList
            // 
            this.DgvMixKyogiList.AllowUserToAddRows = false;
            this.DgvMixKyogiList.AllowUserToDeleteRows = false;
            this.DgvMixKyogiList.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.DgvMixKyogiList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvMixKyogiList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvMixKyogiList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvMixKyogiList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMixKyogiList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmMixCheckBox,
            this.ClmMixSyubetuNo,
            this.ClmMixKyogiNo,
            this.ClmMixSubno,
            this.ClmMixKyogiMei,
            this.ClmMixKyogiMeiEng,
            this.ClmMixRoundMei,
            this.ClmMixRoundNo,
            this.ClmMixKumiSu,
            this.ClmMixKirokuKubunMei,
            this.ClmMixKirokuKubun,
            this.ClmMixSyumokuKubunMei,
            this.ClmMixSyumokuKubun});
            this.DgvMixKyogiList.Location = new System.Drawing.Point(6, 6);
            this.DgvMixKyogiList.Name = "DgvMixKyogiList";
            this.DgvMixKyogiList.RowHeadersVisible = false;
            this.DgvMixKyogiList.RowTemplate.Height = 21;
            this.DgvMixKyogiList.Size = new System.Drawing.Size(810, 413);
            this.DgvMixKyogiList.TabIndex = 6;
            this.DgvMixKyogiList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvMixKyogiList_CellValueChanged);
            this.DgvMixKyogiList.CurrentCellDirtyStateChanged += new System.EventHandler(this.DgvMixKyogiList_CurrentCellDirtyStateChanged);
            // 
            // ClmMixCheckBox
            // 
            this.ClmMixCheckBox.HeaderText = "";
            this.ClmMixCheckBox.Name = "ClmMixCheckBox";
            this.ClmMixCheckBox.Width = 30;
            // 
            // ClmMixSyubetuNo
            // 
            this.ClmMixSyubetuNo.HeaderText = "種別No";
            this.ClmMixSyubetuNo.Name = "ClmMixSyubetuNo";
            this.ClmMixSyubetuNo.ReadOnly = true;
            this.ClmMixSyubetuNo.Visible = false;
            // 
            // ClmMixKyogiNo
            // 
            this.ClmMixKyogiNo.HeaderText = "競技No";
            this.ClmMixKyogiNo.Name = "ClmMixKyogiNo";
            this.ClmMixKyogiNo.ReadOnly = true;
            this.ClmMixKyogiNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmMixKyogiNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmMixKyogiNo.Visible = false;
            // 
            // ClmMixSubno
            // 
            this.ClmMixSubno.HeaderText = "サブNo";
            this.ClmMixSubno.Name = "ClmMixSubno";
            this.ClmMixSubno.ReadOnly = true;
            this.ClmMixSubno.Visible = false;
            // 
            // ClmMixKyogiMei
            // 
            this.ClmMixKyogiMei.HeaderText = "競技名";
            this.ClmMixKyogiMei.Name = "ClmMixKyogiMei";
            this.ClmMixKyogiMei.ReadOnly = true;
            this.ClmMixKyogiMei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmMixKyogiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmMixKyogiMei.Width = 400;
            // 
            // ClmMixKyogiMeiEng
            // 
            this.ClmMixKyogiMeiEng.HeaderText = "競技名英字";
            this.ClmMixKyogiMeiEng.Name = "ClmMixKyogiMeiEng";
            this.ClmMixKyogiMeiEng.ReadOnly = true;
            this.ClmMixKyogiMeiEng.Visible = false;
            // 
            // ClmMixRoundMei
            // 
            this.ClmMixRoundMei.HeaderText = "ﾗｳﾝﾄﾞ";
            this.ClmMixRoundMei.Name = "ClmMixRoundMei";
            this.ClmMixRoundMei.ReadOnly = true;
            this.ClmMixRoundMei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmMixRoundMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmMixRoundMei.Width = 70;
            // 
            // ClmMixRoundNo
            // 
            this.ClmMixRoundNo.HeaderText = "ラウンドNO";
            this.ClmMixRoundNo.Name = "ClmMixRoundNo";
            this.ClmMixRoundNo.ReadOnly = true;
            this.ClmMixRoundNo.Visible = false;
            // 
            // ClmMixKumiSu
            // 
            this.ClmMixKumiSu.HeaderText = "組数";
            this.ClmMixKumiSu.Name = "ClmMixKumiSu";
            this.ClmMixKumiSu.ReadOnly = true;
            this.ClmMixKumiSu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmMixKumiSu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmMixKumiSu.Width = 70;
            // 
            // ClmMixKirokuKubunMei
            // 
            this.ClmMixKirokuKubunMei.HeaderText = "記録区分";
            this.ClmMixKirokuKubunMei.Name = "ClmMixKirokuKubunMei";
            this.ClmMixKirokuKubunMei.ReadOnly = true;
            this.ClmMixKirokuKubunMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ClmMixKirokuKubun
            // 
            this.ClmMixKirokuKubun.HeaderText = "記録区分値";
            this.ClmMixKirokuKubun.Name = "ClmMixKirokuKubun";
            this.ClmMixKirokuKubun.ReadOnly = true;
            this.ClmMixKirokuKubun.Visible = false;
            // 
            // ClmMixSyumokuKubunMei
            // 
            this.ClmMixSyumokuKubunMei.HeaderText = "種目区分";
            this.ClmMixSyumokuKubunMei.Name = "ClmMixSyumokuKubunMei";
            this.ClmMixSyumokuKubunMei.ReadOnly = true;
            this.ClmMixSyumokuKubunMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmMixSyumokuKubunMei.Width = 120;
            // 
            // ClmMixSyumokuKubun
            // 
            this.ClmMixSyumokuKubun.HeaderText = "種目区分値";
            this.ClmMixSyumokuKubun.Name = "ClmMixSyumokuKubun";
            this.ClmMixSyumokuKubun.ReadOnly = true;
            this.ClmMixSyumokuKubun.Visible = false;
            // 
            // lblSyubetu
            // 
            this.lblSyubetu.AutoSize = true;
            this.lblSyubetu.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.lblSyubetu.Location = new System.Drawing.Point(12, 138);
            this.lblSyubetu.Name = "lblSyubetu";
            this.lblSyubetu.Size = new System.Drawing.Size(143, 15);
            this.lblSyubetu.TabIndex = 9;
            this.lblSyubetu.Text = "種別 (表示絞込み用）";
            // 
            // SyubetuList
            // 
            this.SyubetuList.CheckOnClick = true;
            this.SyubetuList.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.SyubetuList.FormattingEnabled = true;
            this.SyubetuList.Location = new System.Drawing.Point(12, 164);
            this.SyubetuList.Name = "SyubetuList";
            this.SyubetuList.Size = new System.Drawing.Size(153, 412);
            this.SyubetuList.TabIndex = 10;
            this.SyubetuList.TabStop = false;
            this.SyubetuList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SyubetuList_ItemCheck);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCancel.Location = new System.Drawing.Point(511, 594);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            // OK is set by buttonOk_Click once the checks pass (Mono closes before the handler can reset it)
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOk.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonOk.Location = new System.Drawing.Point(425, 594);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(80, 25);
            this.buttonOk.TabIndex = 11;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // lblManChkSu
            // 
            this.lblManChkSu.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblManChkSu.Location = new System.Drawing.Point(182, 110);
            this.lblManChkSu.Name = "lblManChkSu";
            this.lblManChkSu.Size = new System.Drawing.Size(60, 20);
            this.lblManChkSu.TabIndex = 13;
            this.lblManChkSu.Text = "0件";
            this.lblManChkSu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWomanChkSu
            // 
            this.lblWomanChkSu.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWomanChkSu.Location = new System.Drawing.Point(258, 110);
            this.lblWomanChkSu.Name = "lblWomanChkSu";
            this.lblWomanChkSu.Size = new System.Drawing.Size(60, 20);
            this.lblWomanChkSu.TabIndex = 14;
            this.lblWomanChkSu.Text = "0件";
            this.lblWomanChkSu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMixChkSu
            // 
            this.lblMixChkSu.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMixChkSu.Location = new System.Drawing.Point(329, 110);
            this.lblMixChkSu.Name = "lblMixChkSu";
            this.lblMixChkSu.Size = new System.Drawing.Size(60, 20);
            this.lblMixChkSu.TabIndex = 15;
            this.lblMixChkSu.Text = "0件";
            this.lblMixChkSu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblComment01
            // 
            this.lblComment01.AutoSize = true;
            this.lblComment01.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment01.Location = new System.Drawing.Point(424, 12);
            this.lblComment01.Name = "lblComment01";
            this.lblComment01.Size = new System.Drawing.Size(560, 15);
            this.lblComment01.TabIndex = 16;
            this.lblComment01.Text = "各競技一覧は、トラック種目 決勝 組分済 のみ表示されています。（合体競技は対象外です）";
            // 
            // lblComment02
            // 
            this.lblComment02.AutoSize = true;
            this.lblComment02.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment02.Location = new System.Drawing.Point(427, 38);
            this.lblComment02.Name = "lblComment02";
            this.lblComment02.Size = new System.Drawing.Size(366, 15);
            this.lblComment02.TabIndex = 17;
            this.lblComment02.Text = "トラック種目 決勝 1組 のみを集計設定することはできません。";
            // 
            // lblComment03
            // 
            this.lblComment03.AutoSize = true;
            this.lblComment03.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment03.Location = new System.Drawing.Point(424, 64);
            this.lblComment03.Name = "lblComment03";
            this.lblComment03.Size = new System.Drawing.Size(443, 15);
            this.lblComment03.TabIndex = 18;
            this.lblComment03.Text = "複数選択する場合、同じ記録区分/種目区分の競技を選択してください。";
            // 
            // cbxAutoSyukeiMei
            // 
            this.cbxAutoSyukeiMei.AutoSize = true;
            this.cbxAutoSyukeiMei.Checked = true;
            this.cbxAutoSyukeiMei.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAutoSyukeiMei.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbxAutoSyukeiMei.Location = new System.Drawing.Point(130, 18);
            this.cbxAutoSyukeiMei.Name = "cbxAutoSyukeiMei";
            this.cbxAutoSyukeiMei.Size = new System.Drawing.Size(219, 18);
            this.cbxAutoSyukeiMei.TabIndex = 19;
            this.cbxAutoSyukeiMei.Text = "チェックを付けた競技名を自動反映";
            this.cbxAutoSyukeiMei.UseVisualStyleBackColor = true;
            // 
            // txtSyukeiMeiEng
            // 
            this.txtSyukeiMeiEng.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtSyukeiMeiEng.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSyukeiMeiEng.Location = new System.Drawing.Point(12, 64);
            this.txtSyukeiMeiEng.Name = "txtSyukeiMeiEng";
            this.txtSyukeiMeiEng.Size = new System.Drawing.Size(332, 22);
            this.txtSyukeiMeiEng.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(342, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "（英字）";
            // 
            // lblComment04
            // 
            this.lblComment04.AutoSize = true;
            this.lblComment04.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment04.Location = new System.Drawing.Point(424, 90);
            this.lblComment04.Name = "lblComment04";
            this.lblComment04.Size = new System.Drawing.Size(257, 15);
            this.lblComment04.TabIndex = 22;
            this.lblComment04.Text = "集計名 英字は、英字帳票に使用します。";
            // 
            // CM08000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 631);
            this.Controls.Add(this.lblComment04);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSyukeiMeiEng);
            this.Controls.Add(this.cbxAutoSyukeiMei);
            this.Controls.Add(this.lblComment03);
            this.Controls.Add(this.lblComment02);
            this.Controls.Add(this.lblComment01);
            this.Controls.Add(this.lblMixChkSu);
            this.Controls.Add(this.lblWomanChkSu);
            this.Controls.Add(this.lblManChkSu);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.lblSyubetu);
            this.Controls.Add(this.SyubetuList);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lblSyukeiKyogi);
            this.Controls.Add(this.lblSyukeiMei);
            this.Controls.Add(this.txtSyukeiMei);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM08000";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "集計設定";
            ((System.ComponentModel.ISupportInitialize)(this.DgvManKyogiList)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageMen.ResumeLayout(false);
            this.tabPageWoMen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvWomanKyogiList)).EndInit();
            this.tabPageMix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvMixKyogiList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Column order in each grid's AddRange must match the CS_CLM_* constants in the main file,
        /// because all cell reads use those indexes.
        /// </summary>
        private Label lblSyukeiMei;
        private TextBox txtSyukeiMei;
        private Label lblSyukeiKyogi;
        private DataGridView DgvManKyogiList;
        private TabControl tabControl;
        private TabPage tabPageMen;
        private TabPage tabPageWoMen;
        private TabPage tabPageMix;
        private DataGridView DgvWomanKyogiList;
        private DataGridView DgvMixKyogiList;
        private Label lblSyubetu;
        private MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomCheckedListBox SyubetuList;
        private Button buttonCancel;
        private Button buttonOk;
        private Label lblManChkSu;
        private Label lblWomanChkSu;
        private Label lblMixChkSu;
        private Label lblComment01;
        private Label lblComment02;
        private Label lblComment03;
        private CheckBox cbxAutoSyukeiMei;
        private TextBox txtSyukeiMeiEng;
        private Label label1;
        /// <summary>
        /// The three grids carry the same thirteen columns in the same order, so one set of column
        /// constants serves men, women and mixed alike.
        /// </summary>
        private DataGridViewCheckBoxColumn ClmManCheckBox;
        private DataGridViewTextBoxColumn ClmManSyubetuNo;
        private DataGridViewTextBoxColumn ClmManKyogiNo;
        private DataGridViewTextBoxColumn ClmManSubno;
        private DataGridViewTextBoxColumn ClmManKyogiMei;
        private DataGridViewTextBoxColumn ClmManKyogiMeiEng;
        private DataGridViewTextBoxColumn ClmManRoundMei;
        private DataGridViewTextBoxColumn ClmManRoundNo;
        private DataGridViewTextBoxColumn ClmManKumiSu;
        private DataGridViewTextBoxColumn ClmManKirokuKubunMei;
        private DataGridViewTextBoxColumn ClmManKirokuKubun;
        private DataGridViewTextBoxColumn ClmManSyumokuKubunMei;
        private DataGridViewTextBoxColumn ClmManSyumokuKubun;
        private DataGridViewCheckBoxColumn ClmWomanCheckBox;
        private DataGridViewTextBoxColumn ClmWomanSyubetuNo;
        private DataGridViewTextBoxColumn ClmWomanKyogiNo;
        private DataGridViewTextBoxColumn ClmWomanSubno;
        private DataGridViewTextBoxColumn ClmWomanKyogiMei;
        private DataGridViewTextBoxColumn ClmWomanKyogiMeiEng;
        private DataGridViewTextBoxColumn ClmWomanRoundMei;
        private DataGridViewTextBoxColumn ClmWomanRoundNo;
        private DataGridViewTextBoxColumn ClmWomanKumiSu;
        private DataGridViewTextBoxColumn ClmWomanKirokuKubunMei;
        private DataGridViewTextBoxColumn ClmWomanKirokuKubun;
        private DataGridViewTextBoxColumn ClmWomanSyumokuKubunMei;
        private DataGridViewTextBoxColumn ClmWomanSyumokuKubun;
        private DataGridViewCheckBoxColumn ClmMixCheckBox;
        private DataGridViewTextBoxColumn ClmMixSyubetuNo;
        private DataGridViewTextBoxColumn ClmMixKyogiNo;
        private DataGridViewTextBoxColumn ClmMixSubno;
        private DataGridViewTextBoxColumn ClmMixKyogiMei;
        private DataGridViewTextBoxColumn ClmMixKyogiMeiEng;
        private DataGridViewTextBoxColumn ClmMixRoundMei;
        private DataGridViewTextBoxColumn ClmMixRoundNo;
        private DataGridViewTextBoxColumn ClmMixKumiSu;
        private DataGridViewTextBoxColumn ClmMixKirokuKubunMei;
        private DataGridViewTextBoxColumn ClmMixKirokuKubun;
        private DataGridViewTextBoxColumn ClmMixSyumokuKubunMei;
        private DataGridViewTextBoxColumn ClmMixSyumokuKubun;
        private Label lblComment04;
    }
}
