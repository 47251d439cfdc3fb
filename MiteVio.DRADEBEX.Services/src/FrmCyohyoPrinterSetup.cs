/*
 * Lets the user build the list of printer names for one report: the left grid lists the printers
 * installed on this PC, and the right grid lists the chosen printers held in mlistPrinter. The
 * caller sets CYOHYO, NOTSET_CYOHYO and PRINTER before showing the form. Load uses them to show
 * either a fixed report name or a combo box of unset reports, then fills both grids. Add, delete
 * and clear-all first edit mlistPrinter and then rebuild the right grid from it, so the list is
 * the only state and grid row i always shows list entry i. OK accepts only a non-empty list and,
 * in new-setting mode, a chosen report, after which the caller reads CYOHYO and PRINTER back. Each
 * handler except Cancel catches and logs its own exceptions through LogSender instead of passing
 * them up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.Services
{
    public partial class FrmCyohyoPrinterSetup : Form
    {
        #region ////////// MEMBER
        /// <summary>
        /// Holds the report name. Empty means new-setting mode, in which BtnOK_Click fills it from
        /// the combo box choice; any other value is shown as a fixed label.
        /// </summary>
        private string mstrCyohyo = string.Empty;
        #endregion ////////// MEMBER

        #region ////////// ENUM

        /// <summary>
        /// PCインストールプリンタ列
        /// </summary>
        private enum PC_CLM
        {
            /// <summary>
            /// Single column, so index 0.
            /// </summary>
            PRINTER     // プリンタ
        }

        /// <summary>
        /// 設定プリンタ列
        /// </summary>
        private enum SET_CLM
        {
            /// <summary>
            /// The values must follow the column order SET_No, SET_Printer in DgvSetPrinter.
            /// </summary>
            NUMBER = 0, // No
            PRINTER,    // プリンタ
        }

        #endregion ////////// ENUM

        #region ////////// PROPERTIES
        /// <summary>
        /// 帳票名を設定/取得するプロパティです。
        /// </summary>
        /// <remarks>新規設定の場合は、空白</remarks>
        public string CYOHYO
        {
            set
            {
                // Set this before showing the form. Load uses it to choose between the label and
                // the combo box.
                this.mstrCyohyo = value;
            }
            get
            {
                // Returns the name the caller set or, after OK in new-setting mode, the report
                // picked in the combo box.
                return this.mstrCyohyo;
            }
        }

        /// <summary>
        /// 未設定帳票リストを設定するプロパティです。
        /// </summary>
        public List<string> NOTSET_CYOHYO
        {
            set
            {
                // This list is read only when CYOHYO is empty at Load, so it must be set before
                // the form is shown.
                this.mlistNotSetCyohyo = value;
            }
        }
        #endregion ////////// PROPERTIES

        #region ////////// COMPORNENT DESGINER METHOD
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, where disposing is
            // true; the base call then disposes the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// LblCyohyo and CmbCyohyo sit at the same x position of 78, so Load makes only one of them
        /// visible. Both grids forbid user-added rows, which keeps Rows.Count equal to the number
        /// of entries written, with no empty new row to shift the index arithmetic in the delete
        /// and display code.
        /// </summary>
        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.LblCyohyoLabel = new System.Windows.Forms.Label();
            this.LblCyohyo = new System.Windows.Forms.Label();
            this.CmbCyohyo = new System.Windows.Forms.ComboBox();
            this.DgvPcPrinter = new System.Windows.Forms.DataGridView();
            this.PC_Printer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvSetPrinter = new System.Windows.Forms.DataGridView();
            this.SET_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SET_Printer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.BtnDel = new System.Windows.Forms.Button();
            this.BtnAllDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPcPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSetPrinter)).BeginInit();
            this.SuspendLayout();
            // 
            // LblCyohyoLabel
            // 
            this.LblCyohyoLabel.AutoSize = true;
            this.LblCyohyoLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblCyohyoLabel.Location = new System.Drawing.Point(22, 19);
            this.LblCyohyoLabel.Name = "LblCyohyoLabel";
            this.LblCyohyoLabel.Size = new System.Drawing.Size(50, 15);
            this.LblCyohyoLabel.TabIndex = 0;
            this.LblCyohyoLabel.Text = "帳票 ：";
            // 
            // LblCyohyo
            // 
            this.LblCyohyo.AutoSize = true;
            this.LblCyohyo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblCyohyo.Location = new System.Drawing.Point(78, 19);
            this.LblCyohyo.Name = "LblCyohyo";
            this.LblCyohyo.Size = new System.Drawing.Size(70, 15);
            this.LblCyohyo.TabIndex = 1;
            this.LblCyohyo.Text = "Kumiwake";
            // 
            // CmbCyohyo
            // 
            this.CmbCyohyo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbCyohyo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbCyohyo.FormattingEnabled = true;
            this.CmbCyohyo.Location = new System.Drawing.Point(78, 16);
            this.CmbCyohyo.Name = "CmbCyohyo";
            this.CmbCyohyo.Size = new System.Drawing.Size(195, 23);
            this.CmbCyohyo.TabIndex = 2;
            // 
            // DgvPcPrinter
            // 
            this.DgvPcPrinter.AllowUserToAddRows = false;
            this.DgvPcPrinter.AllowUserToDeleteRows = false;
            this.DgvPcPrinter.AllowUserToResizeRows = false;
            this.DgvPcPrinter.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvPcPrinter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvPcPrinter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvPcPrinter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PC_Printer});
            this.DgvPcPrinter.Location = new System.Drawing.Point(25, 55);
            this.DgvPcPrinter.Name = "DgvPcPrinter";
            this.DgvPcPrinter.RowHeadersVisible = false;
            this.DgvPcPrinter.RowTemplate.Height = 21;
            this.DgvPcPrinter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvPcPrinter.Size = new System.Drawing.Size(170, 200);
            this.DgvPcPrinter.TabIndex = 3;
            this.DgvPcPrinter.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPcPrinter_CellDoubleClick);
            // 
            // PC_Printer
            // 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PC_Printer.DefaultCellStyle = dataGridViewCellStyle2;
            this.PC_Printer.FillWeight = 150F;
            this.PC_Printer.HeaderText = "プリンタ";
            this.PC_Printer.Name = "PC_Printer";
            this.PC_Printer.ReadOnly = true;
			this.PC_Printer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PC_Printer.Width = 150;
            // 
            // DgvSetPrinter
            // 
            this.DgvSetPrinter.AllowUserToAddRows = false;
            this.DgvSetPrinter.AllowUserToDeleteRows = false;
            this.DgvSetPrinter.AllowUserToResizeRows = false;
            this.DgvSetPrinter.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSetPrinter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSetPrinter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSetPrinter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SET_No,
            this.SET_Printer});
            this.DgvSetPrinter.Location = new System.Drawing.Point(302, 55);
            this.DgvSetPrinter.Name = "DgvSetPrinter";
            this.DgvSetPrinter.RowHeadersVisible = false;
            this.DgvSetPrinter.RowTemplate.Height = 21;
            this.DgvSetPrinter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvSetPrinter.Size = new System.Drawing.Size(220, 200);
            this.DgvSetPrinter.TabIndex = 4;
            this.DgvSetPrinter.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSetPrinter_CellDoubleClick);
            // 
            // SET_No
            // 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SET_No.DefaultCellStyle = dataGridViewCellStyle4;
            this.SET_No.FillWeight = 50F;
            this.SET_No.HeaderText = "No";
            this.SET_No.Name = "SET_No";
            this.SET_No.ReadOnly = true;
			this.SET_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SET_No.Width = 50;
            // 
            // SET_Printer
            // 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SET_Printer.DefaultCellStyle = dataGridViewCellStyle5;
            this.SET_Printer.FillWeight = 150F;
            this.SET_Printer.HeaderText = "プリンタ";
            this.SET_Printer.Name = "SET_Printer";
            this.SET_Printer.ReadOnly = true;
			this.SET_Printer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SET_Printer.Width = 150;
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnCancel.Location = new System.Drawing.Point(276, 278);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(80, 26);
            this.BtnCancel.TabIndex = 14;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            // OK is set by BtnOK_Click once the checks pass (Mono closes before the handler can reset it)
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnOK.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnOK.Location = new System.Drawing.Point(189, 278);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 26);
            this.BtnOK.TabIndex = 13;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnAdd.Location = new System.Drawing.Point(212, 79);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(75, 26);
            this.BtnAdd.TabIndex = 15;
            this.BtnAdd.Text = "追加>>";
            this.BtnAdd.UseVisualStyleBackColor = true;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnDel
            // 
            this.BtnDel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnDel.Location = new System.Drawing.Point(212, 111);
            this.BtnDel.Name = "BtnDel";
            this.BtnDel.Size = new System.Drawing.Size(75, 26);
            this.BtnDel.TabIndex = 16;
            this.BtnDel.Text = "削除";
            this.BtnDel.UseVisualStyleBackColor = true;
            this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // BtnAllDel
            // 
            this.BtnAllDel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnAllDel.Location = new System.Drawing.Point(212, 181);
            this.BtnAllDel.Name = "BtnAllDel";
            this.BtnAllDel.Size = new System.Drawing.Size(75, 26);
            this.BtnAllDel.TabIndex = 17;
            this.BtnAllDel.Text = "全削除";
            this.BtnAllDel.UseVisualStyleBackColor = true;
            this.BtnAllDel.Click += new System.EventHandler(this.BtnAllDel_Click);
            // 
            // FrmCyohyoPrinterSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 318);
            this.Controls.Add(this.BtnAllDel);
            this.Controls.Add(this.BtnDel);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.DgvSetPrinter);
            this.Controls.Add(this.DgvPcPrinter);
            this.Controls.Add(this.LblCyohyo);
            this.Controls.Add(this.LblCyohyoLabel);
            this.Controls.Add(this.CmbCyohyo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCyohyoPrinterSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmCyohyoPrinterSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvPcPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSetPrinter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label LblCyohyoLabel;
        private System.Windows.Forms.Label LblCyohyo;
        /// <summary>
        /// The DropDownList style allows only the items loaded from NOTSET_CYOHYO, with no free
        /// text.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbCyohyo;
        /// <summary>
        /// Holds one row per installed printer, filled in InstalledPrinters order by
        /// disp_pc_printer_list.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvPcPrinter;
        private System.Windows.Forms.DataGridViewTextBoxColumn PC_Printer;
        /// <summary>
        /// Rebuilt from mlistPrinter after every change, so its row index and the list index match.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvSetPrinter;
        private System.Windows.Forms.DataGridViewTextBoxColumn SET_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn SET_Printer;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnAdd;
        private System.Windows.Forms.Button BtnDel;
        private System.Windows.Forms.Button BtnAllDel;

        #endregion ////////// COMPORNENT DESGINER METHOD

        #region ////////// LOCAL METHOD

        /// <summary>
        /// Report names offered in the combo box in new-setting mode. When this is null the combo
        /// stays empty, and OK stops at the missing-report warning.
        /// </summary>
        private System.Collections.Generic.List<string> mlistNotSetCyohyo;
		/// <summary>
		/// The chosen printer names in display order. Duplicates are allowed.
		/// </summary>
		private System.Collections.Generic.List<string> mlistPrinter;
        /// <summary>
        /// プリンタリストを設定/取得するプロパティです。
        /// </summary>
        public System.Collections.Generic.List<string> PRINTER
        {
            set { this.mlistPrinter = value; }
            // After the form closes through OK, this list holds at least one name, because
            // BtnOK_Click rejects an empty one.
            get { return this.mlistPrinter; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmCyohyoPrinterSetup()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[CONSTRUCTOR] 帳票出力プリンタ設定画面");

                InitializeComponent();

                // Placed after InitializeComponent because the grids are created there.
                this.DgvPcPrinter.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;      // 行交互の背景色
                this.DgvSetPrinter.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;     // 行交互の背景色

            }
            catch (Exception ex)
            {
                // Errors are only logged, and construction of the form continues.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        #endregion ////////// LOCAL METHOD

        #region ////////// EVENT METHOD

        /// <summary>
        /// フォーム Load
        /// </summary>
        private void FrmCyohyoPrinterSetup_Load(object sender, EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[EVENT] Load");

                //------------------------
                // 帳票の設定状態を判断して、表示する
                //------------------------
                if (string.IsNullOrEmpty(this.mstrCyohyo))
                {
                    // An empty report name means a new setting, so the report is chosen from the
                    // combo box instead of shown as a fixed label.
                    this.LblCyohyo.Visible = false;     // 帳票 コンボボックスに変る
                    this.CmbCyohyo.Visible = true;

                    // 未設定帳票リストから、帳票をコンボボックスにセットする
                    this.set_cyohyo_combobox();
                }
                else
                {
                    this.LblCyohyo.Visible = true;
                    // The combo box stays hidden and empty here, and BtnOK_Click never reads it
                    // because mstrCyohyo is not empty.
                    this.CmbCyohyo.Visible = false;

                    this.LblCyohyo.Text = this.mstrCyohyo;
                }

                // The list must exist before the grids are filled, because the display and delete
                // code use it without a null check.
                if (this.mlistPrinter == null) 
                {
                    // This new list is not the caller's object, so when no list was passed in, the
                    // result can be reached only by reading PRINTER after the dialog closes.
                    this.mlistPrinter = new List<string>();
                }

                //------------------------
                // PCインストールプリンタ一覧を表示する
                //------------------------
                this.disp_pc_printer_list();

                //------------------------
                // 設定プリンタ一覧を表示する
                //------------------------
                this.disp_setup_printer_list();
                
            }
            catch (Exception ex)
            {
                // Load errors are only logged, so the form still opens with whatever was filled
                // before the failure.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// 追加ボタン 
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[EVENT] 追加>>ボタン押下");

                // With no rows there is no current row to read the printer from.
                if (this.DgvPcPrinter.Rows.Count == 0)
                {
                    return;
                }

                //------------------------
                // PCインストールプリンタ一覧 の選択プリンタを取得
                //------------------------
                int index = this.DgvPcPrinter.CurrentRow.Index;
                // The column index comes from PC_CLM, so the enum order must match the grid's
                // column order.
                string printer = this.DgvPcPrinter[(int)PC_CLM.PRINTER, index].Value.ToString();

                //------------------------
                // 設定プリンタリストに 選択プリンタ を追加する
                //------------------------
                if (this.mlistPrinter != null)
                {
                    // The same printer may be added more than once. Edits go into the list object
                    // passed through PRINTER, so they remain in it even when the dialog is
                    // cancelled.
                    this.mlistPrinter.Add(printer);
                }

                //------------------------
                // 設定プリンタ一覧を表示する
                //------------------------
                this.disp_setup_printer_list();
            }
            catch (Exception ex)
            {
                // If reading the cell fails, the exception is logged before mlistPrinter.Add runs,
                // so the list is unchanged.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[EVENT] 削除ボタン押下");

                // Without rows there is no current row whose entry could be removed.
                if (this.DgvSetPrinter.Rows.Count == 0)
                {
                    return;
                }

                //------------------------
                // 設定プリンタリストから 選択している設定プリンタ を削除する
                //------------------------
                int index = this.DgvSetPrinter.CurrentRow.Index;
                // Grid row index and list index are the same, because disp_setup_printer_list
                // writes row i from entry i.
                mlistPrinter.RemoveAt(index);

                //------------------------
                // 設定プリンタ一覧を表示する
                //------------------------
                this.disp_setup_printer_list();

                //------------------------
                // 選択カレントを移動する
                //  ・行を削除したら、次の行の表示枠外チェック
                //------------------------
                if (this.DgvSetPrinter.Rows.Count == index)
                {
                    // Deleting the last row leaves index equal to the new row count, so the
                    // selection moves back one row. Example: with 3 rows, deleting index 2 leaves
                    // 2 rows and selects index 1.
                    index = this.DgvSetPrinter.Rows.Count - 1;
                }

                // When the list becomes empty, index is -1 and no cell is selected.
                if (index >= 0)
                {
                    // Cells[0] is the No column. Making it current selects the whole row under
                    // FullRowSelect and brings it into view, so the row that moved up into the
                    // deleted slot becomes selected. Example: deleting index 1 of 3 rows leaves 2
                    // rows and selects the former third row, now at index 1.
                    this.DgvSetPrinter.CurrentCell = this.DgvSetPrinter.Rows[index].Cells[0];
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// 全削除ボタン
        /// </summary>
        private void BtnAllDel_Click(object sender, EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[EVENT] 全削除ボタン押下");

                // Nothing to clear when the grid is empty.
                if (this.DgvSetPrinter.Rows.Count == 0)
                {
                    return;
                }

                //------------------------
                // 設定プリンタリストから 設定プリンタを削除する
                //------------------------
                mlistPrinter.Clear();
                
                //------------------------
                // 設定プリンタ一覧を表示する
                //------------------------
                this.disp_setup_printer_list();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// PCインストールプリンタ セルダブルクリック
        /// </summary>
        private void DgvPcPrinter_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[EVENT] PCインストールプリンタ一覧 セルダブルクリック");

                // The add handler reads neither argument, so passing null is accepted.
                this.BtnAdd_Click(null, null);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// 設定プリンタ セルダブルクリック
        /// </summary>
        private void DgvSetPrinter_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[EVENT] 設定プリンタ一覧 セルダブルクリック");

                // The delete handler reads neither argument, so passing null is accepted.
                this.BtnDel_Click(null, null);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// OKボタン
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[EVENT] OKボタン押下");

                // At least one printer is required. This test runs before the report check, so
                // when both are missing only this warning appears.
                if (this.mlistPrinter == null || this.mlistPrinter.Count == 0)
                {
                    MessageBox.Show("プリンタが一つも選択されていません", "WARNING",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Setting DialogResult to None keeps the dialog open.
                    this.DialogResult = DialogResult.None;
                    return;
                }

                if (string.IsNullOrEmpty(this.mstrCyohyo))
                {
                    // The report name is read from the combo box only when none was passed in.
                    // After OK, the caller reads the chosen report back through CYOHYO.
                    if (this.CmbCyohyo.SelectedItem == null)
                    {
                        MessageBox.Show("帳票が選択されていません", "WARNING",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    // ToString gives the report name because the items were added as strings from
                    // NOTSET_CYOHYO.
                    this.mstrCyohyo = this.CmbCyohyo.SelectedItem.ToString();
                }
                // When the form is shown with ShowDialog, this assignment closes it and ShowDialog
                // returns OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // An exception before the assignment above leaves DialogResult not OK, so the form
                // stays open.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Only logs. The dialog closes through the button's DialogResult of Cancel.
            LogSender.SendTraceLog(TraceType.Method, "[EVENT] Cancelボタン押下");
        }
        #endregion ////////// EVENT METHOD

        #region ////////// PRIVATE METHOD

        /// <summary>
        /// 帳票選択コンボボックスを設定する
        /// </summary>
        private void set_cyohyo_combobox()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[PrivateMethod] 帳票選択コンボボックスの設定");

                // With no list, the combo stays empty, so OK in new-setting mode stops at the
                // report warning.
                if (mlistNotSetCyohyo == null)
                {
                    return;
                }

                int listCount = mlistNotSetCyohyo.Count;
                // Items keep the list order, so the first entry selected below is the list's first
                // name.
                for (int i = 0; i < listCount; i++)
                {
                    this.CmbCyohyo.Items.Add(mlistNotSetCyohyo[i]);
                }
                if (listCount > 0)
                {
                    // Selecting the first entry keeps SelectedItem non-null when OK reads it, as
                    // long as the list is not empty.
                    this.CmbCyohyo.SelectedIndex = 0;
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// pcプリンタリストを表示する
        /// </summary>
        private void disp_pc_printer_list()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[PrivateMethod] PC プリンタ一覧表示");

                // Clearing first keeps grid row i aligned with InstalledPrinters index i.
                this.DgvPcPrinter.Rows.Clear();

                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    // install printer get.
                    this.DgvPcPrinter.Rows.Add();

                    string printer = PrinterSettings.InstalledPrinters[i];
                    // Example: with two installed printers, rows 0 and 1 hold InstalledPrinters[0]
                    // and InstalledPrinters[1].
                    this.DgvPcPrinter[(int)PC_CLM.PRINTER, i].Value = printer;
                }
            }
            catch (Exception ex)
            {
                // If reading the installed printers fails, the error is logged and the rows added
                // so far stay in the grid.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// 設定プリンタリストを表示する
        /// </summary>
        private void disp_setup_printer_list()
        {
            try
            {
                LogSender.SendTraceLog(TraceType.Method, "[PrivateMethod] 設定プリンタ一覧表示");
                // A full rebuild drops the cell styles from the previous pass, so a row's grey
                // colour comes only from the check made on this pass, even after rows shift on
                // delete.
                this.DgvSetPrinter.Rows.Clear();

                // Example: a list of three names gives rows No 1 to 3; after the middle one is
                // deleted, the rebuild renumbers the remaining two as 1 and 2.
                for (int i = 0; i < mlistPrinter.Count; i++)
                {
                    this.DgvSetPrinter.Rows.Add();
                    // The No column is 1-based, so entry 0 shows as 1.
                    this.DgvSetPrinter[(int)SET_CLM.NUMBER, i].Value = i + 1;
                    this.DgvSetPrinter[(int)SET_CLM.PRINTER, i].Value = this.mlistPrinter[i];

                    // Printers not installed on this PC stay in the list but are shown in grey.
                    // SelectionBackColor is also set, so the grey still shows on the selected row.
                    if (CmnApi.CheckPcInstallPrinter(this.mlistPrinter[i]) == false)
                    {
                        this.DgvSetPrinter[(int)SET_CLM.PRINTER, i].Style.BackColor = Color.DimGray;
                        this.DgvSetPrinter[(int)SET_CLM.PRINTER, i].Style.SelectionBackColor = Color.DimGray;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error stops the rebuild at the failing row and leaves the earlier rows shown.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        #endregion ////////// PRIVATE METHOD
    }
}
