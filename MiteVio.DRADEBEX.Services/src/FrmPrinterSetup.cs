/*
 * Edits two printer assignments and a certificate template path, then rewrites a printer status
 * file when OK is pressed. Report names map to one or more printers, and tablet names map to one
 * certificate printer each. Load copies the shared CmnData lists into two working lists. Every
 * New, Edit and Delete action changes a working list and then rebuilds the matching grid from it,
 * so a grid row index equals its list index. Report printers are kept as name-to-count
 * dictionaries and are expanded into repeated names for the grid, the child dialog and the file.
 * OK asks first when CheckPcInstallPrinter rejects any printer, then keeps the file's Print and
 * Printer,S lines and appends fresh C, F and FT lines.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
#endregion

namespace MiteVio.DRADEBEX.Services
{
    /// <summary>
    /// プリンタ設定 帳票・完走証紐付け設定画面のクラス
    /// </summary>
    public class FrmPrinterSetup : Form
    {
        /// <summary>
        /// アプリケーションを整理するために使用する、必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label LblCyohyo;
        private System.Windows.Forms.DataGridView DgvCyohyo;
        private System.Windows.Forms.DataGridView DgvFinishCertificate;
        private System.Windows.Forms.Label LblFinishCertificate;
        private System.Windows.Forms.Button BtnCNew;
        private System.Windows.Forms.Button BtnCEdit;
        private System.Windows.Forms.Button BtnCDel;
        private System.Windows.Forms.Button BtnFDel;
        private System.Windows.Forms.Button BtnFEdit;
        private System.Windows.Forms.Button BtnFNew;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
        /// <summary>
        /// Swatch shown beside LblComment and LblComment2; its DimGray is the same colour given to
        /// printer cells that CheckPcInstallPrinter returns false for.
        /// </summary>
        private System.Windows.Forms.Panel PnlGraySel;
        private System.Windows.Forms.Label LblComment;
        private System.Windows.Forms.Label LblComment2;

        /// <summary>
        /// Values are the column indexes in the order given to DgvCyohyo.Columns.AddRange. Extra
        /// printer columns are appended after PRINTER_1 at run time.
        /// </summary>
        private enum CYOHYO_CLM
        { 
            NUMBER      = 0, 
            CYOHYO      = 1, 
            /// <summary>
            /// Printer slot n sits at column PRINTER_1 + n - 1, so the third printer of a report
            /// lands in column 4.
            /// </summary>
            PRINTER_1   = 2
        }

        /// <summary>
        /// Values are the column indexes in the order given to
        /// DgvFinishCertificate.Columns.AddRange.
        /// </summary>
        private enum FINISH_CLM
        { 
            NUMBER      = 0, 
            TABLET      = 1, 
            PRINTER     = 2 
        }

        private DataGridViewTextBoxColumn C_ClmNo;
        private DataGridViewTextBoxColumn C_Cyohyo;
        /// <summary>
        /// First printer column. adjust_cyohyo_list_columns removes it when no report has any
        /// printer, and add_dgv_cyohyo_columns later builds a new column with this same name and
        /// header.
        /// </summary>
        private DataGridViewTextBoxColumn C_Printer_1;
        /// <summary>
        /// Holds the certificate template path that OK writes as the FT line. Load fills it only
        /// when the stored path still exists, and BtnTemplate_Click replaces it with the chosen
        /// file.
        /// </summary>
        private TextBox TxtTemplate;
        private DataGridViewTextBoxColumn F_ClmNo;
        private DataGridViewTextBoxColumn F_ClmTabletMei;
        private DataGridViewTextBoxColumn F_ClmPrinter;
        private Label LblTemplate;
        private Button BtnTemplate;

        /// <summary>
        /// These are working copies. They are edited by this dialog and reach the status file only
        /// through OK; Cancel discards them.
        /// </summary>
        private List<CmnData.CYOHYO_PRINTER_MAP> mLocalCPrinterMapList;             // 出力プリンタマッピング情報
        private List<CmnData.FINISH_CERTIFICATE_PRINTER_MAP> mLocalFPrintMapList;   // 印刷プリンター情報

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The non-short-circuit & evaluates both operands; the container is disposed only
            // during an explicit Dispose and only when it exists.
            if (disposing & (components != null) == true)
            {
                components.Dispose();
            }
            // The base Form disposal also releases the child controls added in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナ

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.LblCyohyo = new System.Windows.Forms.Label();
            this.DgvCyohyo = new System.Windows.Forms.DataGridView();
            this.C_ClmNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Cyohyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Printer_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvFinishCertificate = new System.Windows.Forms.DataGridView();
            this.F_ClmNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ClmTabletMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ClmPrinter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblFinishCertificate = new System.Windows.Forms.Label();
            this.BtnCNew = new System.Windows.Forms.Button();
            this.BtnCEdit = new System.Windows.Forms.Button();
            this.BtnCDel = new System.Windows.Forms.Button();
            this.BtnFDel = new System.Windows.Forms.Button();
            this.BtnFEdit = new System.Windows.Forms.Button();
            this.BtnFNew = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.PnlGraySel = new System.Windows.Forms.Panel();
            this.LblComment = new System.Windows.Forms.Label();
            this.LblComment2 = new System.Windows.Forms.Label();
            this.TxtTemplate = new System.Windows.Forms.TextBox();
            this.LblTemplate = new System.Windows.Forms.Label();
            this.BtnTemplate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCyohyo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFinishCertificate)).BeginInit();
            this.SuspendLayout();
            // 
            // LblCyohyo
            // 
            this.LblCyohyo.AutoSize = true;
            this.LblCyohyo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblCyohyo.Location = new System.Drawing.Point(12, 9);
            this.LblCyohyo.Name = "LblCyohyo";
            this.LblCyohyo.Size = new System.Drawing.Size(143, 15);
            this.LblCyohyo.TabIndex = 0;
            this.LblCyohyo.Text = "帳票出力 プリンタ設定";
            // 
            // DgvCyohyo
            // 
            this.DgvCyohyo.AllowUserToAddRows = false;
            this.DgvCyohyo.AllowUserToDeleteRows = false;
            this.DgvCyohyo.AllowUserToResizeRows = false;
            this.DgvCyohyo.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.DgvCyohyo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvCyohyo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvCyohyo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_ClmNo,
            this.C_Cyohyo,
            this.C_Printer_1});
            this.DgvCyohyo.Location = new System.Drawing.Point(15, 32);
            this.DgvCyohyo.Name = "DgvCyohyo";
            this.DgvCyohyo.RowHeadersVisible = false;
            this.DgvCyohyo.RowTemplate.Height = 21;
            this.DgvCyohyo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvCyohyo.Size = new System.Drawing.Size(590, 150);
            this.DgvCyohyo.TabIndex = 1;
            this.DgvCyohyo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCyohyo_CellDoubleClick);
            // 
            // C_ClmNo
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.C_ClmNo.DefaultCellStyle = dataGridViewCellStyle1;
            this.C_ClmNo.FillWeight = 50F;
            this.C_ClmNo.HeaderText = "No"; // "No"
            this.C_ClmNo.Name = "C_ClmNo";
            this.C_ClmNo.ReadOnly = true;
            this.C_ClmNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C_ClmNo.Width = 50;
            // 
            // C_Cyohyo
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.C_Cyohyo.DefaultCellStyle = dataGridViewCellStyle2;
            this.C_Cyohyo.FillWeight = 120F;
            this.C_Cyohyo.HeaderText = "帳票"; // "帳票"
            this.C_Cyohyo.Name = "C_Cyohyo";
            this.C_Cyohyo.ReadOnly = true;
            this.C_Cyohyo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C_Cyohyo.Width = 120;
            // 
            // C_Printer_1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.C_Printer_1.DefaultCellStyle = dataGridViewCellStyle3;
            this.C_Printer_1.HeaderText = "プリンタ 1"; // "プリンタ 1"
            this.C_Printer_1.Name = "C_Printer_1";
            this.C_Printer_1.ReadOnly = true;
            this.C_Printer_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DgvFinishCertificate
            // 
            this.DgvFinishCertificate.AllowUserToAddRows = false;
            this.DgvFinishCertificate.AllowUserToDeleteRows = false;
            this.DgvFinishCertificate.AllowUserToResizeRows = false;
            this.DgvFinishCertificate.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.DgvFinishCertificate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvFinishCertificate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvFinishCertificate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_ClmNo,
            this.F_ClmTabletMei,
            this.F_ClmPrinter});
            this.DgvFinishCertificate.Location = new System.Drawing.Point(15, 243);
            this.DgvFinishCertificate.Name = "DgvFinishCertificate";
            this.DgvFinishCertificate.RowHeadersVisible = false;
            this.DgvFinishCertificate.RowTemplate.Height = 21;
            this.DgvFinishCertificate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvFinishCertificate.Size = new System.Drawing.Size(290, 150);
            this.DgvFinishCertificate.TabIndex = 5;
            this.DgvFinishCertificate.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFinishCertificate_CellDoubleClick);
            // 
            // F_ClmNo
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.F_ClmNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.F_ClmNo.FillWeight = 50F;
            this.F_ClmNo.HeaderText = "No"; // "No"
            this.F_ClmNo.Name = "F_ClmNo";
            this.F_ClmNo.ReadOnly = true;
            this.F_ClmNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.F_ClmNo.Width = 50;
            // 
            // F_ClmTabletMei
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.F_ClmTabletMei.DefaultCellStyle = dataGridViewCellStyle5;
            this.F_ClmTabletMei.FillWeight = 120F;
            this.F_ClmTabletMei.HeaderText = "端末";
            this.F_ClmTabletMei.Name = "F_ClmTabletMei";
            this.F_ClmTabletMei.ReadOnly = true;
            this.F_ClmTabletMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.F_ClmTabletMei.Width = 120;
            // 
            // F_ClmPrinter
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.F_ClmPrinter.DefaultCellStyle = dataGridViewCellStyle6;
            this.F_ClmPrinter.HeaderText = "プリンタ"; // "プリンタ"
            this.F_ClmPrinter.Name = "F_ClmPrinter";
            this.F_ClmPrinter.ReadOnly = true;
            this.F_ClmPrinter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LblFinishCertificate
            // 
            this.LblFinishCertificate.AutoSize = true;
            this.LblFinishCertificate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblFinishCertificate.Location = new System.Drawing.Point(12, 220);
            this.LblFinishCertificate.Name = "LblFinishCertificate";
            this.LblFinishCertificate.Size = new System.Drawing.Size(158, 15);
            this.LblFinishCertificate.TabIndex = 2;
            this.LblFinishCertificate.Text = "完走証出力 プリンタ設定";
            // 
            // BtnCNew
            // 
            this.BtnCNew.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnCNew.Location = new System.Drawing.Point(383, 188);
            this.BtnCNew.Name = "BtnCNew";
            this.BtnCNew.Size = new System.Drawing.Size(70, 24);
            this.BtnCNew.TabIndex = 2;
            this.BtnCNew.Text = "新規";
            this.BtnCNew.UseVisualStyleBackColor = true;
            this.BtnCNew.Click += new System.EventHandler(this.BtnCNew_Click);
            // 
            // BtnCEdit
            // 
            this.BtnCEdit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnCEdit.Location = new System.Drawing.Point(459, 188);
            this.BtnCEdit.Name = "BtnCEdit";
            this.BtnCEdit.Size = new System.Drawing.Size(70, 24);
            this.BtnCEdit.TabIndex = 3;
            this.BtnCEdit.Text = "編集";
            this.BtnCEdit.UseVisualStyleBackColor = true;
            this.BtnCEdit.Click += new System.EventHandler(this.BtnCEdit_Click);
            // 
            // BtnCDel
            // 
            this.BtnCDel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnCDel.Location = new System.Drawing.Point(535, 188);
            this.BtnCDel.Name = "BtnCDel";
            this.BtnCDel.Size = new System.Drawing.Size(70, 24);
            this.BtnCDel.TabIndex = 4;
            this.BtnCDel.Text = "削除";
            this.BtnCDel.UseVisualStyleBackColor = true;
            this.BtnCDel.Click += new System.EventHandler(this.BtnCDel_Click);
            // 
            // BtnFDel
            // 
            this.BtnFDel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnFDel.Location = new System.Drawing.Point(235, 399);
            this.BtnFDel.Name = "BtnFDel";
            this.BtnFDel.Size = new System.Drawing.Size(70, 24);
            this.BtnFDel.TabIndex = 8;
            this.BtnFDel.Text = "削除";
            this.BtnFDel.UseVisualStyleBackColor = true;
            this.BtnFDel.Click += new System.EventHandler(this.BtnFDel_Click);
            // 
            // BtnFEdit
            // 
            this.BtnFEdit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnFEdit.Location = new System.Drawing.Point(159, 399);
            this.BtnFEdit.Name = "BtnFEdit";
            this.BtnFEdit.Size = new System.Drawing.Size(70, 24);
            this.BtnFEdit.TabIndex = 7;
            this.BtnFEdit.Text = "編集";
            this.BtnFEdit.UseVisualStyleBackColor = true;
            this.BtnFEdit.Click += new System.EventHandler(this.BtnFEdit_Click);
            // 
            // BtnFNew
            // 
            this.BtnFNew.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnFNew.Location = new System.Drawing.Point(83, 399);
            this.BtnFNew.Name = "BtnFNew";
            this.BtnFNew.Size = new System.Drawing.Size(70, 24);
            this.BtnFNew.TabIndex = 6;
            this.BtnFNew.Text = "新規";
            this.BtnFNew.UseVisualStyleBackColor = true;
            this.BtnFNew.Click += new System.EventHandler(this.BtnFNew_Click);
            // 
            // BtnOK
            // 
            // OK is set by BtnOK_Click once the checks pass (Mono closes before the handler can reset it)
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnOK.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnOK.Location = new System.Drawing.Point(225, 452);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 26);
            this.BtnOK.TabIndex = 9;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnCancel.Location = new System.Drawing.Point(312, 452);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 26);
            this.BtnCancel.TabIndex = 10;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // PnlGraySel
            // 
            this.PnlGraySel.BackColor = System.Drawing.Color.DimGray;
            this.PnlGraySel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlGraySel.Location = new System.Drawing.Point(334, 243);
            this.PnlGraySel.Name = "PnlGraySel";
            this.PnlGraySel.Size = new System.Drawing.Size(26, 16);
            this.PnlGraySel.TabIndex = 11;
            // 
            // LblComment
            // 
            this.LblComment.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblComment.Location = new System.Drawing.Point(361, 243);
            this.LblComment.Name = "LblComment";
            this.LblComment.Size = new System.Drawing.Size(221, 16);
            this.LblComment.TabIndex = 12;
            this.LblComment.Text = "色のセルは、PCにインストールされて";
            // 
            // LblComment2
            // 
            this.LblComment2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblComment2.Location = new System.Drawing.Point(330, 265);
            this.LblComment2.Name = "LblComment2";
            this.LblComment2.Size = new System.Drawing.Size(221, 16);
            this.LblComment2.TabIndex = 13;
            this.LblComment2.Text = "いないプリンタです。";
            // 
            // TxtTemplate
            // 
            this.TxtTemplate.Location = new System.Drawing.Point(323, 374);
            this.TxtTemplate.Name = "TxtTemplate";
            this.TxtTemplate.Size = new System.Drawing.Size(248, 19);
            this.TxtTemplate.TabIndex = 14;
            // 
            // LblTemplate
            // 
            this.LblTemplate.AutoSize = true;
            this.LblTemplate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblTemplate.Location = new System.Drawing.Point(322, 351);
            this.LblTemplate.Name = "LblTemplate";
            this.LblTemplate.Size = new System.Drawing.Size(161, 15);
            this.LblTemplate.TabIndex = 15;
            this.LblTemplate.Text = "完走証テンプレートファイル";//完走証テンプレートファイル
            // 
            // BtnTemplate
            // 
            this.BtnTemplate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnTemplate.Location = new System.Drawing.Point(577, 371);
            this.BtnTemplate.Name = "BtnTemplate";
            this.BtnTemplate.Size = new System.Drawing.Size(28, 24);
            this.BtnTemplate.TabIndex = 16;
            this.BtnTemplate.Text = "...";
            this.BtnTemplate.UseVisualStyleBackColor = true;
            this.BtnTemplate.Click += new System.EventHandler(this.BtnTemplate_Click);
            // 
            // FrmPrinterSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 488);
            this.Controls.Add(this.BtnTemplate);
            this.Controls.Add(this.LblTemplate);
            this.Controls.Add(this.TxtTemplate);
            this.Controls.Add(this.LblComment2);
            this.Controls.Add(this.LblComment);
            this.Controls.Add(this.PnlGraySel);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnFDel);
            this.Controls.Add(this.BtnFEdit);
            this.Controls.Add(this.BtnFNew);
            this.Controls.Add(this.BtnCDel);
            this.Controls.Add(this.BtnCEdit);
            this.Controls.Add(this.BtnCNew);
            this.Controls.Add(this.DgvFinishCertificate);
            this.Controls.Add(this.LblFinishCertificate);
            this.Controls.Add(this.DgvCyohyo);
            this.Controls.Add(this.LblCyohyo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrinterSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "プリンタ設定";
            this.Load += new System.EventHandler(this.FrmPrinterSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvCyohyo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFinishCertificate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// プリンタ設定 帳票・完走証紐付け設定画面のコンストラクター
        /// </summary>
        public FrmPrinterSetup()
        {
            // Exceptions are logged and not rethrown, so a failure here still returns a form
            // instance to the caller.
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[CONSTRUCTOR] プリンタ設定画面");
                InitializeComponent();
                // Both lists start empty and are filled only by set_printer_mapping_info during
                // Load, so nothing is shown in the grids before the form loads.
                mLocalCPrinterMapList = new List<CmnData.CYOHYO_PRINTER_MAP>();
                mLocalFPrintMapList = new List<CmnData.FINISH_CERTIFICATE_PRINTER_MAP>();
                // Alternate rows are LightGray, which stays distinct from the DimGray used to mark
                // printers not installed on this PC.
                DgvCyohyo.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
                DgvFinishCertificate.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }
        #endregion

        #region メソッド（イベント）
        /// <summary>
        /// プリンタ設定 帳票・完走証紐付け設定画面のロードイベントハンドラ
        /// </summary>
        private void FrmPrinterSetup_Load(object sender, EventArgs e)
        {
            // Order matters: the working lists must be filled before either grid is drawn, because
            // both display methods read only the working lists and never CmnData.
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] Load");

                // プリンタマッピング情報設定
                set_printer_mapping_info();

                // 帳票出力プリンタ設定を画面に表示
                disp_cyohyo_list();

                // 完走証出力プリンタ設定を画面に表示
                disp_finish_certificate_list();

                // テンプレートファイルの表示
                if (!string.IsNullOrEmpty(CmnData.mstrFinishCertificateTemplatePath) && File.Exists(CmnData.mstrFinishCertificateTemplatePath))
                {
                    // The shared value itself is not changed here; only the OK handler touches
                    // CmnData.mstrFinishCertificateTemplatePath.
                    TxtTemplate.Text = CmnData.mstrFinishCertificateTemplatePath;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 帳票出力プリンタ設定 新規ボタンクリックイベントハンドラ
        /// </summary>
        private void BtnCNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] 帳票出力プリンタ設定 新規ボタン押下");

                // Created on the first MapTbl name that has no mapping, even when that name is
                // then skipped as FinishCertificate, so it can end up empty.
                List<string> listNotSetCyohyo = null;
                // MapTbl is the source of every report name that New can offer.
                string[] arrayCyohyo = RequestCaptionTbl.MapTbl;

                // 帳票出力プリンタ未設定、かつ、テンプレートファイル完走証以外の帳票名取得
                for (int i = 0; i < arrayCyohyo.Length; i++)
                {
                    bool blnChk = false;
                    // Linear scan over the working list, so n names and m mappings cost up to n ×
                    // m comparisons. CompareTo is culture-sensitive, unlike the == that
                    // get_cyohyo_printer_map_index uses for the same names.
                    for (int j = 0; j < mLocalCPrinterMapList.Count; j++)
                    {
                        // Collects every report name in MapTbl that has no mapping yet.
                        if (arrayCyohyo[i].CompareTo(mLocalCPrinterMapList[j].KINOU) == 0)
                        {
                            blnChk = true;
                            break;
                        }
                    }
                    if (blnChk == false)
                    {
                        if (listNotSetCyohyo == null)
                        {
                            listNotSetCyohyo = new List<string>();
                        }
                        // Certificates are excluded from the report list. Their printers are set
                        // per tablet in the lower grid and their template in TxtTemplate.
                        if (arrayCyohyo[i].CompareTo("FinishCertificate") != 0)
                        {
                            // A name that occurs more than once in MapTbl is offered only once.
                            int iIndex = get_listnotsetcyohyo_index(listNotSetCyohyo, arrayCyohyo[i]);
                            // A negative index means the name is not yet collected. For example,
                            // MapTbl {"A","B","A"} with nothing mapped yields ["A","B"].
                            if (iIndex < 0)
                            {
                                listNotSetCyohyo.Add(arrayCyohyo[i]);
                            }
                        }
                    }
                }
                // 帳票出力プリンタ設定画面呼び出しチェック
                if (listNotSetCyohyo.Count == 0)
                {
                    // 帳票出力プリンタ未設定の帳票無し
                    MessageBox.Show(
                        "全ての帳票種類に対してプリンタ設定済みです。\r\n編集から操作を行ってください", 
                        "WARNING", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Warning);

                    // Keeps this dialog open after the warning.
                    this.DialogResult = DialogResult.None;

                    return;
                }
                // 帳票出力プリンタ設定画面呼び出し
                disp_cyohyo_print_setup(null, listNotSetCyohyo, null);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 帳票出力プリンタ設定 編集ボタンクリックイベントハンドラ
        /// </summary>
        private void BtnCEdit_Click(object sender, EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] 帳票出力プリンタ設定 編集ボタン押下");

                // With no rows CurrentRow would be null, so the handler returns before reading it.
                if (DgvCyohyo.Rows.Count == 0)
                {
                    return;
                }

                // The same index feeds both the grid lookup and convert_cyohyo_printer_to_list,
                // which expands that mapping's printer counts into the list the child form edits.
                int iIndex = DgvCyohyo.CurrentRow.Index;

                // Reads the report name from the grid rather than the list. Both share one index
                // because the grid is rebuilt from the list.
                string strCyohyo = DgvCyohyo[(int)CYOHYO_CLM.CYOHYO, iIndex].Value.ToString();

                // 帳票出力プリンタ設定画面呼び出し
                disp_cyohyo_print_setup(strCyohyo, null, convert_cyohyo_printer_to_list(iIndex));
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 帳票出力プリンタ設定 削除ボタンクリックイベントハンドラ
        /// </summary>
        private void BtnCDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] 帳票出力プリンタ設定 削除ボタン押下");

                // An empty grid has no current row to remove, so nothing happens.
                if (DgvCyohyo.Rows.Count == 0)
                {
                    return;
                }

                int iSelectedindex = DgvCyohyo.CurrentRow.Index;

                // Grid rows are drawn from the list in order, so the grid's row index is also the
                // list index.
                mLocalCPrinterMapList.RemoveAt(iSelectedindex);

                // Rebuilding renumbers the No column from 1 and may drop printer columns that no
                // remaining report needs.
                disp_cyohyo_list();

                // Removing the last row leaves the index one past the end, so the selection moves
                // to the new last row. For example, deleting row 3 of 3 selects row 2.
                if (DgvCyohyo.Rows.Count == iSelectedindex)
                {
                    iSelectedindex = DgvCyohyo.Rows.Count - 1;
                }
                // Setting CurrentCell makes that row current, so a following Edit or Delete acts
                // on it.
                DgvCyohyo.CurrentCell = DgvCyohyo.Rows[iSelectedindex].Cells[0];
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 帳票出力プリンタ設定 DataGridViewダブルクリック
        /// </summary>
        private void DgvCyohyo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] 帳票出力プリンタ設定 DataGridViewダブルクリック");

                // Clicking the header row gives RowIndex -1 and must not open the editor.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // The edit handler ignores its arguments and uses the grid's current row instead.
                BtnCEdit_Click(null, null);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 完走証出力プリンタ設定 新規ボタンクリックイベントハンドラ
        /// </summary>
        private void BtnFNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty strings are passed, which disp_finish_certificate_print_setup treats like
                // null because it tests them with IsNullOrEmpty. The child form therefore keeps
                // its own defaults, and OK adds an entry.
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] 完走証出力プリンタ設定 新規ボタン押下");

                // 完走証出力プリンタ設定画面呼び出し
                disp_finish_certificate_print_setup(string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 完走証出力プリンタ設定 編集ボタンクリックイベントハンドラ
        /// </summary>
        private void BtnFEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] 完走証出力プリンタ設定 編集ボタン押下");

                if (DgvFinishCertificate.Rows.Count == 0)
                {
                    return;
                }

                int iIndex = DgvFinishCertificate.CurrentRow.Index;

                // Tablet and printer are read back from the grid cells, which hold the same
                // strings as the list entry at this index.
                string strTabletMei = DgvFinishCertificate[(int)FINISH_CLM.TABLET, iIndex].Value.ToString();
                string strPrinter = DgvFinishCertificate[(int)FINISH_CLM.PRINTER, iIndex].Value.ToString();

                // 完走証出力プリンタ設定画面呼び出し
                disp_finish_certificate_print_setup(strTabletMei, strPrinter);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 完走証出力プリンタ設定 削除ボタンクリックイベントハンドラ
        /// </summary>
        private void BtnFDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] 完走証出力プリンタ設定 削除ボタン押下");

                if (DgvFinishCertificate.Rows.Count == 0)
                {
                    return;
                }

                int iSelectedindex = DgvFinishCertificate.CurrentRow.Index;

                // Only the working list changes; the status file is untouched until OK.
                mLocalFPrintMapList.RemoveAt(iSelectedindex);

                disp_finish_certificate_list();

                // Removing the last row leaves the index one past the end, so the selection moves
                // to the new last row.
                if (DgvFinishCertificate.Rows.Count == iSelectedindex)
                {
                    iSelectedindex = DgvFinishCertificate.Rows.Count - 1;
                }
                DgvFinishCertificate.CurrentCell = DgvFinishCertificate.Rows[iSelectedindex].Cells[0];
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 完走証出力プリンタ設定 DataGridViewダブルクリック
        /// </summary>
        private void DgvFinishCertificate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] 完走証出力プリンタ設定 DataGridViewダブルクリック");

                if (e.RowIndex < 0)
                {
                    return;
                }

                BtnFEdit_Click(null, null);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// テンプレートファイル 選択ボタンクリックイベントハンドラ
        /// </summary>
        private void BtnTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] ファイル選択ボタン押下");

                DialogResult status = DialogResult.None;
                // ファイル選択ダイアログ起動
                OpenFileDialog ofd = new OpenFileDialog();

                // The first filter entry, .docx and .doc files, is shown by default; the second
                // allows any file, and the chosen name is taken as it is.
                ofd.Filter = "Word 文書(*.docx; *.doc)|*.docx; *.doc|すべてのファイル(*.*)|*.*";
                ofd.Title = "完走証のテンプレートファイルを選択してください";
                // RestoreDirectory puts the process's current directory back when the dialog
                // closes, so browsing does not change how relative paths resolve elsewhere.
                ofd.RestoreDirectory = true;

                // ダイアログを表示してボタンの押下状態を格納
                status = ofd.ShowDialog();

                // 「開く」ボタンで抜けてきた場合
                if (status == DialogResult.OK)
                {
                    // Only the text box changes here; the new path reaches the status file only
                    // through OK.
                    TxtTemplate.Text = ofd.FileName;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// OKボタンクリックイベントハンドラ
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[EVENT] OKボタン押下");

                // プリンタマッピング情報 インストールされていないプリンタ設定チェック
                bool blnChk = check_pc_install_printer();
                // Yes goes on and saves the rejected printers as they are; any other answer resets
                // the result so nothing is written and the edits stay open.
                if (blnChk == true)
                {
                    DialogResult result = MessageBox.Show(
                        "PCにインストールされていないプリンタが存在します。\r\n設定しますか？",
                        "WARNING",
                        MessageBoxButtons.YesNo, 
                        MessageBoxIcon.Warning);
                    if (result != DialogResult.Yes)
                    {
                        // Resetting to None keeps the dialog open with the edits intact.
                        this.DialogResult = DialogResult.None;

                        return;
                    }
                }
                this.DialogResult = DialogResult.OK;

                // StatusFileDir comes from the Printer section of Print2Settings and passes
                // through CmnApi.AdjustPath before the file name is appended. The file is read
                // before the writer opens it with FileMode.Create, which truncates it; reversing
                // that order would lose the preserved lines.
                string strPath = CmnApi.AdjustPath(Print2Settings.GetValue("Printer", "StatusFileDir"));
                // The same path is used for reading the preserved lines and for the rewrite.
                strPath = Path.Combine(strPath, "PrintObserver_StatusFile.dat");
                // 既存プリンタ紐付け情報読みこみ及び、プリンタ印刷状態情報初期化情報取得
                List<string> listFileInfo = read_print_layout_setting(strPath);

                // プリンタ印刷状態情報ファイルへの保存
                using (StreamWriter sw = new StreamWriter(
                    File.Open(strPath, FileMode.Create,FileAccess.Write, FileShare.ReadWrite),
                    CmnData.mencSjis))
                {
                    // 既存プリンタ紐付け情報読みこみ及び、プリンタ印刷状態情報初期化情報設定
                    if (listFileInfo != null && 0 < listFileInfo.Count)
                    {
                        // Preserved lines go first, in file order, so every C, F and FT line
                        // written below follows them. When the file is missing or unreadable, the
                        // read returns null and FileMode.Create writes only the new lines into a
                        // new file.
                        for (int i = 0; i < listFileInfo.Count; i++)
                        {
                            sw.WriteLine(listFileInfo[i]);

                        }
                    }

                    // 帳票出力プリンタ紐付け情報設定
                    for (int i = 0; i < mLocalCPrinterMapList.Count; i++)
                    {
                        // Each report's dictionary is expanded again, so the file stores one field
                        // per printer slot, not a count.
                        List<string> listPrinter = convert_cyohyo_printer_to_list(i);
                        // There is one field per printer slot after the three fixed fields
                        // Printer, C and the report name. For example, {"A":2,"B":1} expands to
                        // A,A,B and gives 6 fields: "Printer,C,name,A,A,B".
                        int iMaxItems = 3 + listPrinter.Count;
                        string[] setArray = new string[iMaxItems];

                        // The "Printer","C" prefix marks a report mapping line, which
                        // read_print_layout_setting drops on the next save.
                        setArray[0] = "Printer";
                        setArray[1] = "C";
                        setArray[2] = mLocalCPrinterMapList[i].KINOU;

                        // j walks the output fields from 3 and k walks the expanded printers from
                        // 0, so k equals j - 3 on every pass.
                        int j = 3;
                        int k = 0;
                        while (j < iMaxItems)
                        {
                            setArray[j] = listPrinter[k];

                            j++;
                            k++;
                        }

                        sw.WriteLine(concat_string_array(setArray));
                    }

                    // 完走証出力プリンタ紐付け情報設定
                    for (int i = 0; i < mLocalFPrintMapList.Count; i++)
                    {
                        // Four fields per tablet, for example tablet Tab2 with printer Laser gives
                        // "Printer,F,Tab2,Laser".
                        string[] setArray = new string[4];
                        // The "Printer","F" line holds the tablet name, then its single printer.
                        setArray[0] = "Printer";
                        setArray[1] = "F";
                        setArray[2] = mLocalFPrintMapList[i].TABLETMEI;
                        setArray[3] = mLocalFPrintMapList[i].PRINTER;

                        sw.WriteLine(concat_string_array(setArray));
                    }

                    // 完走証テンプレートファイル情報設定
                    if (!string.IsNullOrEmpty(TxtTemplate.Text))
                    {
                        // The FT line comes after every C and F line and holds three fields.
                        string[] arrayFinishCertificateTemplate = new string[3];
                        arrayFinishCertificateTemplate[0] = "Printer";
                        // The "Printer","FT" line holds the certificate template path.
                        arrayFinishCertificateTemplate[1] = "FT";
                        arrayFinishCertificateTemplate[2] = string.Copy(TxtTemplate.Text);

                        sw.WriteLine(concat_string_array(arrayFinishCertificateTemplate));
                    }
                    else
                    {
                        // An empty box writes no FT line and clears the shared template path. A
                        // template that was missing on load never reached the box, so it is
                        // dropped here as well.
                        CmnData.mstrFinishCertificateTemplatePath = string.Empty;
                    }
                    // Close flushes and releases the stream; the Dispose at the end of the using
                    // block then has nothing left to do.
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged. The OK set above still closes the form, even if the
                // file was not written.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Cancelボタンクリックイベントハンドラ
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // BtnCancel carries DialogResult.Cancel, so the form closes without writing anything.
            LogSender.SendTraceLog(TraceType.Enter, "[EVENT] Cancelボタン押下");

        }

        #endregion

        #region メソッド（プライベート）
        /// <summary>
        /// プリンタマッピング情報をローカル領域に保存する
        /// </summary>
        private void set_printer_mapping_info()
        {
            try
            {
                // Entries are appended without clearing the working lists, so a second call would
                // list every mapping twice.
                LogSender.SendTraceLog(TraceType.Enter, "[PrivateMethod] 出力プリンタマッピング情報をローカル領域に保存");

                //
                // 帳票出力プリンタマッピング領域
                //
                if (CmnData.mCyohyoPrinterMapList != null)
                {
                    // Each shared report mapping gets a new working entry, so adding or removing
                    // entries in the working list leaves CmnData.mCyohyoPrinterMapList as it was.
                    for (int i = 0; i < CmnData.mCyohyoPrinterMapList.Count; i++)
                    {
                        CmnData.CYOHYO_PRINTER_MAP mapData = new CmnData.CYOHYO_PRINTER_MAP();
                        // A null KINOU makes string.Copy throw; the catch logs it, the working
                        // list keeps only the entries copied before it, and the certificate list
                        // is not copied at all.
                        mapData.KINOU = string.Copy(CmnData.mCyohyoPrinterMapList[i].KINOU);
                        // KINOU is copied, but the PRINTER dictionary is the same instance as in
                        // CmnData. Edits in this form assign a new dictionary instead of changing
                        // it, so the shared entry stays untouched.
                        mapData.PRINTER = CmnData.mCyohyoPrinterMapList[i].PRINTER;

                        mLocalCPrinterMapList.Add(mapData);
                    }
                }

                //
                // 完走証出力プリンタマッピング領域
                //
                if (CmnData.mFinishCertificatePrinterMapList != null)
                {
                    // Certificate entries copy both strings into a new entry, so editing them here
                    // leaves the CmnData entries as they were.
                    for (int i = 0; i < CmnData.mFinishCertificatePrinterMapList.Count; i++)
                    {
                        CmnData.FINISH_CERTIFICATE_PRINTER_MAP mapData = new CmnData.FINISH_CERTIFICATE_PRINTER_MAP();
                        mapData.TABLETMEI = string.Copy(CmnData.mFinishCertificatePrinterMapList[i].TABLETMEI);
                        mapData.PRINTER = string.Copy(CmnData.mFinishCertificatePrinterMapList[i].PRINTER);

                        mLocalFPrintMapList.Add(mapData);
                    }
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// 帳票出力プリンタ設定画面の呼び出し
        /// </summary>
        /// <param name="strCyohyo">帳票名（帳票出力プリンタ設定編集呼び出し時）</param>
        /// <param name="listNotSetCyohyo">帳票出力プリンタ未設定帳票名（帳票出力プリンタ設定新規呼び出し時）</param>
        /// <param name="listPrinter">設定されているプリンタ名（帳票出力プリンタ設定編集呼び出し時）</param>
        private void disp_cyohyo_print_setup(string strCyohyo, List<string> listNotSetCyohyo, List<string> listPrinter)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[PrivateMethod] 帳票出力プリンタ設定画面呼び出し");

                // 画面のリスト選択場所保存
                int iSelectedIndex = 0;
                // Index 0 is kept when the grid is empty, which is also the row the first new
                // entry lands on.
                if (0 < DgvCyohyo.Rows.Count)
                {
                    iSelectedIndex = DgvCyohyo.CurrentRow.Index;
                }

                // 画面起動
                FrmCyohyoPrinterSetup frm = new FrmCyohyoPrinterSetup();

                // Edit passes a name and its printers, New passes only the unmapped names; a null
                // or empty argument leaves the matching property of the child form unset.
                if (!string.IsNullOrEmpty(strCyohyo))
                {
                    frm.CYOHYO = strCyohyo;
                }

                if (listNotSetCyohyo != null)
                {
                    frm.NOTSET_CYOHYO = listNotSetCyohyo;
                }

                if (listPrinter != null)
                {
                    frm.PRINTER = listPrinter;
                }

                // ShowDialog blocks until the child closes, and only an OK result changes the
                // working list.
                DialogResult result = frm.ShowDialog();

                // フォームのOKボタンを押して閉じた場合は内容確認
                if (result == DialogResult.OK)
                {
                    // Lookup is by report name, so a "new" entry whose name is already mapped
                    // updates that entry instead of adding a second one.
                    int iIndex = get_cyohyo_printer_map_index(frm.CYOHYO);
                    // With mappings [A, B], saving B updates index 1, while saving C appends it at
                    // index 2.
                    if (iIndex < 0)
                    {
                        // 新規
                        CmnData.CYOHYO_PRINTER_MAP mapData = new CmnData.CYOHYO_PRINTER_MAP();
                        mapData.KINOU = frm.CYOHYO;
                        // frm.PRINTER holds one name per slot; for example [P1, P2, P1] becomes
                        // {P1:2, P2:1}, so the grid then shows each printer's slots side by side.
                        mapData.PRINTER = this.convert_cyohyo_printer_to_dictionary(frm.PRINTER);

                        mLocalCPrinterMapList.Add(mapData);
                    }
                    else
                    {
                        // 更新
                        mLocalCPrinterMapList[iIndex].PRINTER = null;
                        mLocalCPrinterMapList[iIndex].PRINTER = this.convert_cyohyo_printer_to_dictionary(frm.PRINTER);
                    }

                    // 帳票出力プリンタ設定を画面に表示
                    disp_cyohyo_list();

                    // 画面のリスト選択場所表示
                    DgvCyohyo.CurrentCell = DgvCyohyo.Rows[iSelectedIndex].Cells[0];
                }

                // 帳票出力プリンタ設定画面の開放
                frm.Dispose();
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// 完走証出力プリンタ設定画面の呼び出し
        /// </summary>
        /// <param name="strTabletMei">タブレット名</param>
        /// <param name="strPrinter">プリンタ名（完走証出力プリンタ設定編集呼び出し時）</param>
        private void disp_finish_certificate_print_setup(string strTabletMei, string strPrinter)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[PrivateMethod] 完走証出力プリンタ設定画面呼び出し");

                FrmFinishCertificatePrinterSetup frm = new FrmFinishCertificatePrinterSetup();

                // Stays -1 when the grid is empty before the dialog opens.
                int iSelectedIndex = -1;
                if (0 < DgvFinishCertificate.Rows.Count)
                {
                    iSelectedIndex = DgvFinishCertificate.CurrentRow.Index;
                }

                // Edit passes both strings and New passes empty ones, which leave the child's
                // properties unset.
                if (!string.IsNullOrEmpty(strTabletMei))
                {
                    frm.TABLET_MEI = strTabletMei;
                }

                if (!string.IsNullOrEmpty(strPrinter))
                {
                    frm.PRINTER = strPrinter;
                }

                // Because it is the same instance, anything the child form changes in the list is
                // already in the working list when ShowDialog returns, whatever the result.
                if (mLocalFPrintMapList != null)
                {
                    // The child form gets this same list instance, not a copy.
                    frm.FPRINT_MAPLIST = mLocalFPrintMapList;  // プリンタ印刷情報リストを登録
                }

                DialogResult result = frm.ShowDialog();

                // フォームのOKボタンを押して閉じた場合は内容確認
                if (result == DialogResult.OK)
                {
                    // If OK returns an empty tablet name, the list is left unchanged and only
                    // redrawn.
                    if (!string.IsNullOrEmpty(frm.TABLET_MEI))
                    {
                        // Looks up the name the child returned, which differs from strTabletMei
                        // when the user renamed the tablet. For example, editing T1 to T3 with no
                        // T3 present gives -1 here, then the T1 entry is found below and renamed
                        // T3.
                        int iIndex = get_finish_certificate_printer_map_index(frm.TABLET_MEI);

                        //新規（削除しない場合、同じキー情報は一件しか存在はしない。）
                        if (iIndex == -1)
                        {
                            // When the tablet name was changed during an edit, the entry under the
                            // previous name is renamed in place. If the new name already belongs
                            // to another entry, the else branch below overwrites that other entry,
                            // and the edited one stays as it was.
                            if (!string.IsNullOrEmpty(strTabletMei))// 前回のキー情報があれば上書きする
                            {
                                // If the old name is no longer in the list, nothing is added or
                                // changed.
                                iIndex = get_finish_certificate_printer_map_index(strTabletMei);
                                if (0 <= iIndex)//同じキーが見つかればデータを上書きする
                                {
                                    mLocalFPrintMapList[iIndex].TABLETMEI = frm.TABLET_MEI;
                                    mLocalFPrintMapList[iIndex].PRINTER = frm.PRINTER;
                                }
                            }
                            else
                            { 
                            // No earlier name was given, so the tablet is appended at the end and
                            // gets the next No value.
                            CmnData.FINISH_CERTIFICATE_PRINTER_MAP mapData = new CmnData.FINISH_CERTIFICATE_PRINTER_MAP();
                            mapData.TABLETMEI = frm.TABLET_MEI;
                            mapData.PRINTER = frm.PRINTER;

                            mLocalFPrintMapList.Add(mapData);
                            }
                        }
                        // 更新
                        else
                        {
                            // Found by its returned name, so an edit that keeps the name only
                            // replaces the printer; the name assignment writes back the same text.
                            mLocalFPrintMapList[iIndex].TABLETMEI = frm.TABLET_MEI;
                            mLocalFPrintMapList[iIndex].PRINTER = frm.PRINTER;
                        }
                    }

                    // 完走証出力プリンタ設定を画面に表示
                    disp_finish_certificate_list();

                    // Restores the row that was current before the dialog opened.
                    DgvFinishCertificate.CurrentCell = DgvFinishCertificate.Rows[iSelectedIndex].Cells[0];
                }

                //フォーム開放
                frm.Dispose();
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// 帳票出力プリンタ紐付け情報のインデックス番号を取得
        /// </summary>
        /// <param name="strCyohyo">帳票名</param>
        /// <returns>インデックス番号 (見つからない場合 -1）</returns>
        private int get_cyohyo_printer_map_index(string strCyohyo)
        {
            // If mLocalCPrinterMapList is null, the call throws and the catch returns -1, the same
            // as not found.
            try
            {
                // 帳票出力プリンタ紐付け情報のインデックス番号を取得
                int iIndex = 0;
                // FindIndex returns -1 when no entry has this name. Names are compared with ==, so
                // case matters.
                iIndex = mLocalCPrinterMapList.FindIndex(delegate(CmnData.CYOHYO_PRINTER_MAP info)
                {
                    // FindIndex returns the first match, so with duplicate names this method never
                    // reaches the later entries.
                    return info.KINOU == strCyohyo;
                });

                return iIndex;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 完走証出力プリンタ紐付け情報のインデックス番号を取得
        /// </summary>
        /// <param name="strTablet">タブレット名</param>
        /// <returns>インデックス番号 (見つからない場合 -1）</returns>
        private int get_finish_certificate_printer_map_index(string strTablet)
        {
            // A null working list throws, and the catch reports it as not found.
            try
            {
                // 完走証出力プリンタ紐付け情報のインデックス番号を取得
                int iIndex = 0;
                // FindIndex returns -1 when no entry has this tablet name.
                iIndex = mLocalFPrintMapList.FindIndex(delegate(CmnData.FINISH_CERTIFICATE_PRINTER_MAP info)
                {
                    // == is ordinal and case-sensitive, so "Tab1" and "TAB1" count as two
                    // different tablets.
                    return info.TABLETMEI == strTablet;
                });

                return iIndex;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 帳票出力プリンタ未設定帳票名リストのインデックス番号を取得
        /// </summary>
        /// <param name="listNotSetCyohyo">帳票出力プリンタ未設定帳票名リスト</param>
        /// <param name="strCyohyo">帳票名</param>
        /// <returns>インデックス番号 (見つからない場合 -1）</returns>
        private int get_listnotsetcyohyo_index(List<string> listNotSetCyohyo, string strCyohyo)
        {
            try
            {
                // 帳票出力プリンタ未設定帳票名リストのインデックス番号を取得
                int iIndex = 0;
                // A null list throws and gives -1; BtnCNew_Click creates the list before it calls
                // this, so that case does not arise there.
                iIndex = listNotSetCyohyo.FindIndex(delegate(string info)
                {
                    return info == strCyohyo;
                });

                return iIndex;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 帳票出力プリンタ設定一覧に表示
        /// </summary>
        private void disp_cyohyo_list()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[PrivateMethod] 帳票出力プリンタ設定一覧の表示");

                // Clearing first means every row is rebuilt from the list, which keeps row i
                // matching list entry i.
                DgvCyohyo.Rows.Clear();

                // リストのプリンタ設定カラム数チェック
                adjust_cyohyo_list_columns();

                // 帳票出力プリンタ設定を画面に表示
                for (int i = 0; i < mLocalCPrinterMapList.Count; i++)
                {
                    // Rows.Add() appends one empty row at index i, which the following lines fill
                    // column by column.
                    DgvCyohyo.Rows.Add();
                    // No is 1-based, so list entry 0 shows as 1.
                    DgvCyohyo[(int)CYOHYO_CLM.NUMBER, i].Value = i + 1;
                    DgvCyohyo[(int)CYOHYO_CLM.CYOHYO, i].Value = mLocalCPrinterMapList[i].KINOU;
                    int j = 0;
                    // A report with fewer slots than the widest report leaves its trailing printer
                    // cells empty.
                    foreach (KeyValuePair<string, int> kvp in mLocalCPrinterMapList[i].PRINTER)
                    {
                        // A printer set N times in the dictionary fills N consecutive columns with
                        // the same name. Columns follow the dictionary's enumeration order.
                        for (int k = 0; k < kvp.Value; k++)
                        {
                            // j counts slots across all printers of this report, so {A:2,B:1}
                            // fills columns 2, 3 and 4 with A, A, B.
                            DgvCyohyo[(int)CYOHYO_CLM.PRINTER_1 + j, i].Value = kvp.Key;
                            // Empty names are left uncoloured here, but check_pc_install_printer
                            // passes them to CheckPcInstallPrinter like any other name.
                            if (!string.IsNullOrEmpty(kvp.Key) && !CmnApi.CheckPcInstallPrinter(kvp.Key))
                            {
                                // PCにインストールされていないプリンタは、背景色を灰色表示
                                DgvCyohyo[(int)CYOHYO_CLM.PRINTER_1 + j, i].Style.BackColor = Color.DimGray;
                                // SelectionBackColor keeps the grey visible while the row is
                                // selected.
                                DgvCyohyo[(int)CYOHYO_CLM.PRINTER_1 + j, i].Style.SelectionBackColor = Color.DimGray;
                            }
                            j++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// 帳票出力プリンタ設定一覧の列数の調整 (見出し列を除く)
        /// </summary>
        private void adjust_cyohyo_list_columns()
        {
            try
            {
                // Must run before rows are filled, since disp_cyohyo_list writes to column
                // PRINTER_1 + j without checking that the column exists.
                LogSender.SendTraceLog(TraceType.Enter, "[PrivateMethod] 帳票出力プリンタ設定一覧 列数調整");

                // 現在の列数
                int iNowColCount = DgvCyohyo.Columns.Count;
                // 最大プリンタ設定数取得
                int iMaxPrinters = 0;
                // Finds the largest slot total over all reports; for example {A:2,B:1} and {C:1}
                // give 3.
                for (int i = 0; i < mLocalCPrinterMapList.Count; i++)
                {
                    int iPrinters = 0;
                    foreach (KeyValuePair<string, int> kvp in mLocalCPrinterMapList[i].PRINTER)
                    {
                        for (int j = 0; j < kvp.Value; j++)
                        {
                            iPrinters++;
                        }
                    }
                    if (iMaxPrinters < iPrinters)
                    {
                        iMaxPrinters = iPrinters;
                    }
                }

                // 最大プリンタ設定数分の列数の調整
                if (iNowColCount < (int)CYOHYO_CLM.PRINTER_1 + iMaxPrinters)
                {
                    // 足りない分フィールド追加
                    int iMaxAdd = ((int)CYOHYO_CLM.PRINTER_1 + iMaxPrinters) - iNowColCount;
                    // For example, 3 columns and a widest report of 3 slots need 5 columns, so 2
                    // are added, headed プリンタ 2 and プリンタ 3.
                    for (int i = 0; i < iMaxAdd; i++)
                    {
                        add_dgv_cyohyo_columns();
                    }
                }
                else if ((int)CYOHYO_CLM.PRINTER_1 + iMaxPrinters < iNowColCount)
                {
                    // オーバー分のフィールド消す
                    int iRemove = (iNowColCount) - ((int)CYOHYO_CLM.PRINTER_1 + iMaxPrinters);
                    // For example, 6 columns with a widest report of 2 slots keep 4, so index 4 is
                    // removed twice.
                    for (int i = 0; i < iRemove; i++)
                    {
                        // Each removal shifts later columns left, so removing at this fixed index
                        // repeatedly strips trailing columns. When no report has any printer, even
                        // C_Printer_1 is removed and only No and 帳票 remain.
                        DgvCyohyo.Columns.RemoveAt((int)CYOHYO_CLM.PRINTER_1 + iMaxPrinters);
                    }
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// プリンタ追加分増やす部分
        /// </summary>
        private void add_dgv_cyohyo_columns()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[PrivateMethod] 帳票出力プリンタ設定一覧 列追加");

                // Printer columns start at index PRINTER_1 (2), so the new column's printer number
                // is Columns.Count - 1. For example, with 3 columns the added column is "プリンタ 2",
                // and after all printer columns are removed, 2 columns give "プリンタ 1".
                int iPrinterNo = DgvCyohyo.Columns.Count - 1;

                // Same alignment and 9 pt font as the designer's printer column, so added columns
                // look like C_Printer_1.
                DataGridViewCellStyle dgvPrinterStyle = new DataGridViewCellStyle();
                dgvPrinterStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvPrinterStyle.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));

                // Width and fill weight are left at their defaults, unlike the No and 帳票 columns.
                DataGridViewTextBoxColumn dgcPrinter = new DataGridViewTextBoxColumn();
                dgcPrinter.DefaultCellStyle = dgvPrinterStyle;
                dgcPrinter.HeaderText = "プリンタ " + iPrinterNo.ToString();
                dgcPrinter.Name = "C_Printer_" + iPrinterNo.ToString();
                dgcPrinter.ReadOnly = true;
                dgcPrinter.SortMode = DataGridViewColumnSortMode.NotSortable;

                // Added at the end, which is why the printer number can be taken from the column
                // count before the add.
                DgvCyohyo.Columns.Add(dgcPrinter);
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// 完走証出力プリンタ設定一覧に表示
        /// </summary>
        private void disp_finish_certificate_list()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Enter, "[PrivateMethod] 完走証出力プリンタ設定一覧の表示");

                // The layout is fixed; unlike the report grid, no column adjustment is needed
                // because each tablet has one printer.
                DgvFinishCertificate.Rows.Clear();

                for (int i = 0; i < mLocalFPrintMapList.Count; i++)
                {
                    DgvFinishCertificate.Rows.Add();
                    DgvFinishCertificate[(int)FINISH_CLM.NUMBER, i].Value = i + 1;
                    DgvFinishCertificate[(int)FINISH_CLM.TABLET, i].Value = mLocalFPrintMapList[i].TABLETMEI;
                    DgvFinishCertificate[(int)FINISH_CLM.PRINTER, i].Value = mLocalFPrintMapList[i].PRINTER;
                    // An empty printer name is shown plain and is not passed to
                    // CheckPcInstallPrinter here.
                    if (!string.IsNullOrEmpty(mLocalFPrintMapList[i].PRINTER) && !CmnApi.CheckPcInstallPrinter(mLocalFPrintMapList[i].PRINTER))
                    {
                        // PCにインストールされていないプリンタは、背景色を灰色表示
                        DgvFinishCertificate[(int)FINISH_CLM.PRINTER, i].Style.BackColor = Color.DimGray;
                        DgvFinishCertificate[(int)FINISH_CLM.PRINTER, i].Style.SelectionBackColor = Color.DimGray;
                    }
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// プリンタの設定データをDictionary型からList型に変換
        /// </summary>
        /// <param name="iIndex">プリンタ紐付けリストのインデックス</param>
        /// <returns>プリンタ紐付けリスト</returns>
        private List<string> convert_cyohyo_printer_to_list(int iIndex)
        {
            try
            {
                // A new list is built on each call, so the child form can change it without
                // touching the stored dictionary.
                List<string> listData = new List<string>();

                // This is the reverse of convert_cyohyo_printer_to_dictionary, for example
                // {"A":2,"B":1} gives A,A,B. An index outside the list returns null after logging.
                foreach (KeyValuePair<string, int> kvp in mLocalCPrinterMapList[iIndex].PRINTER)
                {
                    // A count of 0 or less adds nothing for that printer.
                    for (int i = 0; i < kvp.Value; i++)
                    {
                        listData.Add(kvp.Key);
                    }
                }

                return listData;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
                return null;
            }
        }

        /// <summary>
        /// プリンタの設定データをList型からDictionary型に変換
        /// </summary>
        /// <param name="listPrinter">編集中のプリンタリスト</param>
        /// <returns>プリンタ紐付けディクショナリ</returns>
        private Dictionary<string, int> convert_cyohyo_printer_to_dictionary(List<string> listPrinter)
        {
            try
            {
                Dictionary<string, int> dicInfo = new Dictionary<string, int>();

                // A null name in the list makes TryGetValue throw, so the whole conversion returns
                // null.
                for (int i = 0; i < listPrinter.Count; i++)
                {
                    int iValue;
                    // Repeated names become counts, for example ["A","B","A"] gives {"A":2,"B":1}.
                    // A null list throws and null is returned.
                    if (dicInfo.TryGetValue(listPrinter[i], out iValue))
                    {
                        // キー項目のチェック(プリンタ名重複)
                        dicInfo[listPrinter[i]] = iValue + 1;
                    }
                    else
                    {
                        dicInfo[listPrinter[i]] = 1;
                    }
                }

                return dicInfo;

            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
                return null;
            }
        }

        /// <summary>
        /// 文字列配列の内容から文字列型に結合
        /// </summary>
        /// <param name="strArray">文字列配列</param>
        /// <returns>結合後文字列</returns>
        private string concat_string_array(string[] strArray)
        {
            try
            {
                string strRet = string.Empty;
                // Each element is followed by a comma, so n elements give n commas before the last
                // one is removed; a null element adds nothing but its comma.
                foreach (string str in strArray)
                {
                    strRet = strRet + str + ",";
                }

                // Drops the trailing comma, for example {"Printer","F","T1","P1"} gives
                // "Printer,F,T1,P1,", which becomes "Printer,F,T1,P1". An empty array leaves an
                // empty string, so Remove(-1) throws and string.Empty is returned.
                int iLen = strRet.Length;
                strRet = strRet.Remove(iLen - 1);

                return strRet;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
                return string.Empty;
            }
        }

        /// <summary>
        /// ローカル領域の情報チェックする メソッド
        /// </summary>
        private bool check_pc_install_printer()
        {
            try
            {
                bool blnChk = false;

                // 帳票出力プリンタ紐付け情報のプリンタ設定チェック
                for (int i = 0; i < mLocalCPrinterMapList.Count; i++)
                {
                    // Stops at the first printer for which CheckPcInstallPrinter returns false.
                    // The certificate list is checked only when no report printer was flagged.
                    foreach (KeyValuePair<string, int> kvp in mLocalCPrinterMapList[i].PRINTER)
                    {
                        // Only dictionary keys are tested, so each distinct printer is checked
                        // once per report, whatever its count.
                        if (!CmnApi.CheckPcInstallPrinter(kvp.Key))
                        {
                            // PCにインストールされていないプリンタ があり
                            blnChk = true;

                            break;
                        }
                    }
                    // PCにインストールされていないプリンタ があり
                    if (blnChk == true)
                    {
                        break;
                    }
                }
                if (blnChk == false)
                {
                    // 完走証出力プリンタ紐付け情報のプリンタ設定チェック
                    for (int j = 0; j < mLocalFPrintMapList.Count; j++)
                    {
                        // Unlike disp_finish_certificate_list, this does not skip an empty printer
                        // name; the result then depends on what CheckPcInstallPrinter returns for
                        // it.
                        if (!CmnApi.CheckPcInstallPrinter(mLocalFPrintMapList[j].PRINTER))
                        {
                            // PCにインストールされていないプリンタ があり
                            blnChk = true;

                            break;
                        }
                    }
                }
                // true makes the OK handler ask the user before saving.
                return blnChk;

            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
                // On error this reports all printers as installed, so OK proceeds without the
                // warning.
                return false;
            }
        }

        /// <summary>
        /// プリンタ印刷状態情報ファイル読みこみ（プリンタ紐付け情報）
        /// </summary>
        private List<string> read_print_layout_setting(string strPath)
        {
            try
            {
                // Keeps only lines the OK handler carries over. Printer lines whose second field
                // is not S are dropped because OK writes the C, F and FT lines fresh, and any line
                // whose first field is neither Print nor Printer is dropped too.
                List<string> listInfo = new List<string>();

                string[] strArray;
                // FileShare.ReadWrite allows other handles to have the file open for reading or
                // writing; a missing file makes File.Open throw, and null is returned.
                using (StreamReader sr = new StreamReader(File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), CmnData.mencSjis))
                {
                    while (!sr.EndOfStream)
                    {
                        // Splitting an empty line gives one empty field, which matches no case and
                        // is dropped.
                        strArray = sr.ReadLine().Split(',');

                        // レイアウト設定チェック
                        switch (strArray[0])
                        {
                            case "Print":
                                // Split followed by concat_string_array rebuilds the line
                                // unchanged, for example "Print,a,b" gives {"Print","a","b"},
                                // which joins back to "Print,a,b".
                                listInfo.Add(concat_string_array(strArray));
                                break;
                            case "Printer":
                                // A "Printer" line with no second field throws here, and the whole
                                // read returns null instead of a partial list.
                                if (strArray[1].CompareTo("S") == 0 )
                                {
                                    // プリンタ印刷状態情報の設定
                                    listInfo.Add(concat_string_array(strArray));
                                }
                                break;
                        }
                    }
                    sr.Close();
                }
                // An empty file gives an empty list, not null, so a null result means only that
                // the read failed.
                return listInfo;

            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
                return null;
            }
        }

        #endregion
    }
}
