/*
 * A modal dialog that lets the user give each category an output competition name and a numeric
 * competition code. The caller fills TAIKAI_INFO_LIST before showing the form. Load lists each
 * entry's number and name as read-only cells. btnOK_Click then checks the rows in order, writes
 * each row's name and code back into the matching list entry, and sets DialogResult to OK, which
 * closes the dialog. If a check fails, a warning is shown and DialogResult is set to None, so the
 * dialog stays open; Cancel closes it through the button's own DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary>
    /// 出力用 競技会名称設定クラス
    /// </summary>
    public class TaikaiInfoReg : Form
    {

        #region  宣言

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the null check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private DataGridView DgvTaikaiInfo;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// btnOK_Click reads cells by position (0 number, 1 category name, 2 competition name, 3
        /// code), so the column order passed to Columns.AddRange must stay the same.
        /// </summary>
        private DataGridViewTextBoxColumn clmSyubetuNo;
        private DataGridViewTextBoxColumn clmSyubetu;
        private DataGridViewTextBoxColumn clmTaikaiMei;
        private DataGridViewTextBoxColumn clmKyogikaiCode;
        private Label label2;

        /// <summary> 
        /// 種別情報クラス
        /// </summary>
        public class TAIKAI_INFO
        {
            /// <summary>
            /// 種別No
            /// </summary>
            public int SYUBETU_NO
            {
                // btnOK_Click looks up a grid row's entry by this key; if two entries share a
                // number, the first one always receives both rows' values.
                get;
                set;
            }

            /// <summary>
            /// 種別名称
            /// </summary>
            public string SYUBETU_MEI
            {
                get;
                set;
            }

            /// <summary>
            /// 競技会名称
            /// </summary>
            public string TAIKAI_MEI
            {
                // Set to string.Empty by OK when the name cell was left empty.
                get;
                set;
            }
			
			/// <summary>
            /// 競技会コード
            /// </summary>
            public int TAIKAI_CODE
            {
                // Set to -1 by OK when the code cell was left empty; otherwise it holds the typed
                // digits parsed as an int.
                get;
                set;
            }

        }

        /// <summary> 
        /// 種別情報　設定用
        /// </summary>
        public List<TAIKAI_INFO> TAIKAI_INFO_LIST
        {
            // The getter returns the stored list itself, so changes made by btnOK_Click are
            // visible to the caller through the instance it passed in.
            get { return m_TaikaiInfoList; }
            set { m_TaikaiInfoList = value; }
        }

        #endregion

        #region 使用しているリソースをすべてクリーンアップします。

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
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

        #endregion

        #region  Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.DgvTaikaiInfo = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.clmSyubetuNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSyubetu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTaikaiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKyogikaiCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTaikaiInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(375, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "種別に対して、競技会名称と競技会コードを入力してください。";
            // 
            // DgvTaikaiInfo
            // 
            this.DgvTaikaiInfo.AllowUserToAddRows = false;
            this.DgvTaikaiInfo.AllowUserToDeleteRows = false;
            this.DgvTaikaiInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.DgvTaikaiInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvTaikaiInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvTaikaiInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvTaikaiInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvTaikaiInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvTaikaiInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSyubetuNo,
            this.clmSyubetu,
            this.clmTaikaiMei,
            this.clmKyogikaiCode});
            this.DgvTaikaiInfo.Location = new System.Drawing.Point(15, 56);
            this.DgvTaikaiInfo.MultiSelect = false;
            this.DgvTaikaiInfo.Name = "DgvTaikaiInfo";
            this.DgvTaikaiInfo.RowHeadersVisible = false;
            this.DgvTaikaiInfo.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DgvTaikaiInfo.RowTemplate.Height = 21;
            this.DgvTaikaiInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvTaikaiInfo.Size = new System.Drawing.Size(675, 168);
            this.DgvTaikaiInfo.TabIndex = 1;
            // 
            // btnOK
            // 
            // OK is set by btnOK_Click once the checks pass (Mono closes before the handler can reset it)
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOK.Location = new System.Drawing.Point(269, 235);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(355, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // clmSyubetuNo
            // 
            this.clmSyubetuNo.HeaderText = "種別No";
            this.clmSyubetuNo.Name = "clmSyubetuNo";
            this.clmSyubetuNo.ReadOnly = true;
            this.clmSyubetuNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSyubetuNo.Width = 65;
            // 
            // clmSyubetu
            // 
            this.clmSyubetu.HeaderText = "種別名";
            this.clmSyubetu.Name = "clmSyubetu";
            this.clmSyubetu.ReadOnly = true;
            this.clmSyubetu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSyubetu.Width = 150;
            // 
            // clmTaikaiMei
            // 
            this.clmTaikaiMei.HeaderText = "競技会名称";
            this.clmTaikaiMei.MaxInputLength = 128;
            this.clmTaikaiMei.Name = "clmTaikaiMei";
            this.clmTaikaiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmTaikaiMei.Width = 325;
            // 
            // clmKyogikaiCode
            // 
            this.clmKyogikaiCode.HeaderText = "競技会ｺｰﾄﾞ";
            this.clmKyogikaiCode.MaxInputLength = 8;
            this.clmKyogikaiCode.Name = "clmKyogikaiCode";
            this.clmKyogikaiCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmKyogikaiCode.Width = 115;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(12, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(335, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "競技会名称が未入力の場合は、種別名を使用します。";
            // 
            // TaikaiInfoReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 272);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.DgvTaikaiInfo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaikaiInfoReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出力用 競技会情報 設定";
            this.Load += new System.EventHandler(this.TaikaiInfoReg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvTaikaiInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 出力用 競技会名称設定クラスのコンストラクタ
        /// </summary>
        public TaikaiInfoReg()
        {
            //コンポーネント (Windows フォーム デザイナ サポートに必要)
            InitializeComponent();
        }

        /// <summary>
        /// Load イベントハンドラです。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void TaikaiInfoReg_Load(object sender, EventArgs e)
        {
            try
            {
                //一覧の初期化
                DgvTaikaiInfo.Rows.Clear();

                // One row is added per list entry, in list order; with an empty list the grid
                // stays empty, and OK succeeds without changing anything.
                for (int syubetuCount = 0; syubetuCount < TAIKAI_INFO_LIST.Count; syubetuCount++)
                {
                    //行の追加
                    DgvTaikaiInfo.Rows.Add();

                    // The new row is the last one because AllowUserToAddRows is false, which
                    // leaves no placeholder row for new input after it.
                    int row = DgvTaikaiInfo.Rows.Count - 1;

                    // Only the number and category name are shown, so the name and code cells
                    // start empty even when an entry already holds TAIKAI_MEI or TAIKAI_CODE, and
                    // OK overwrites those values.
                    DgvTaikaiInfo.Rows[row].Cells[0].Value = TAIKAI_INFO_LIST[syubetuCount].SYUBETU_NO;
                    DgvTaikaiInfo.Rows[row].Cells[1].Value = TAIKAI_INFO_LIST[syubetuCount].SYUBETU_MEI;
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// OKボタンクリック時の呼出し処理です。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                bool isError = false;

                // Each row is checked and then written before the next row is read, so when a
                // later row fails, the entries for earlier rows already hold their new values.
                for (int rowIndex = 0; rowIndex < DgvTaikaiInfo.Rows.Count; rowIndex++)
                {
                    //1 競技会コードに入力があり、競技会名が入力されていない場合
                    if (string.IsNullOrEmpty(Convert.ToString(DgvTaikaiInfo.Rows[rowIndex].Cells[2].Value))
                        && !string.IsNullOrEmpty(Convert.ToString(DgvTaikaiInfo.Rows[rowIndex].Cells[3].Value)))
                    {
                        // A name without a code is allowed; only a code without a name is rejected
                        // here.
                        MessageBox.Show("競技会ｺｰﾄﾞのみの設定はできません。\r\n"
                                        + "競技会名称を入力してください。",
                                        "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        isError = true;

                        break;
                    }

                    //2 競技会名の半角の最大文字数チェック
                    if (!string.IsNullOrEmpty(Convert.ToString(DgvTaikaiInfo.Rows[rowIndex].Cells[2].Value)))
                    {
                        int kyougikaimaxLen = 128;
                        // For example, a name of 70 full-width characters is 140 Shift-JIS bytes,
                        // over 128, so it is rejected, while 64 full-width or 128 half-width
                        // characters pass.
                        if (!this.CheckByteCounts(DgvTaikaiInfo.Rows[rowIndex].Cells[2].Value.ToString(), kyougikaimaxLen))
                        {
                            MessageBox.Show(
                                $"競技会名の入力文字数が制限値を越えています\r\n半角{kyougikaimaxLen}文字、全角{(kyougikaimaxLen / 2)}文字までの範囲で入力して下さい",
                                "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            isError = true;
                            break;
                        }
                    }

                    //3 競技会コードの半角数字値チェック
                    if (DgvTaikaiInfo.Rows[rowIndex].Cells[3].Value != null)
                    {
                        // Any character other than ASCII 0-9 matches, including full-width digits,
                        // signs and spaces; an empty string has nothing to match and passes.
                        Regex r = new Regex("[^0-9]");
                        Match m = r.Match(DgvTaikaiInfo.Rows[rowIndex].Cells[3].Value.ToString());

                        if (m.Success)
                        {
                            MessageBox.Show("競技会ｺｰﾄﾞは、半角数字以外 設定できません。",
                                            "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            isError = true;

                            break;
                        }
                    }

                    string targetTaikaiMei = string.Empty;

                    if (DgvTaikaiInfo.Rows[rowIndex].Cells[2].Value != null)
                    {
                        targetTaikaiMei = DgvTaikaiInfo.Rows[rowIndex].Cells[2].Value.ToString();
                    }

                    int targetKyogikaiCode = -1;

                    if (!string.IsNullOrEmpty(Convert.ToString(DgvTaikaiInfo.Rows[rowIndex].Cells[3].Value)))
                    {
                        // MaxInputLength limits this cell to 8 characters, so the largest value
                        // that reaches here, 99999999, fits in an int.
                        targetKyogikaiCode = Convert.ToInt32(DgvTaikaiInfo.Rows[rowIndex].Cells[3].Value);
                    }

                    //ターゲット位置を取得
                    int targetIndex = TAIKAI_INFO_LIST.FindIndex(info => info.SYUBETU_NO == Convert.ToInt32(DgvTaikaiInfo.Rows[rowIndex].Cells[0].Value));

                    //競技会情報に設定
                    TAIKAI_INFO_LIST[targetIndex].TAIKAI_MEI = targetTaikaiMei;
                    // The entry is found by the row's category number rather than by row position,
                    // and both the name and the code are stored on it.
                    TAIKAI_INFO_LIST[targetIndex].TAIKAI_CODE = targetKyogikaiCode;

                }

                //チェックでひっかかった場合、処理終了
                if (isError)
                {
                    // None keeps the modal dialog open so the user can correct the row named in
                    // the warning.
                    this.DialogResult = DialogResult.None;
                }
                else
                {
                    // Setting OK on a modal form closes it, and OK becomes the value ShowDialog
                    // returns.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // An exception leaves DialogResult unchanged, so the dialog stays open.
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 与えられたマルチバイト文字列の文字数を検証する
        /// </summary>
        /// <param name="target">文字数を検証する対象のマルチバイト文字列</param>
        /// <param name="maxLength">許容する最大文字数</param>
        /// <returns>文字数検証結果(TRUE:正常、FALSE:異常)</returns>
        private bool CheckByteCounts(string target, int maxLength)
        {
            //引数チェック
            if (string.IsNullOrEmpty(target))
            {
                // btnOK_Click never reaches this throw, because it calls this method only for a
                // non-empty name.
                throw new System.ArgumentNullException("target"
                                                        , "引数 target がNULL参照です。");
            }

            if (maxLength <= 0)
            {
                throw new System.ArgumentException("引数 maxLength には1以上の値を渡して下さい。"
                                                    , "maxLength");
            }

            // Counts Shift-JIS bytes, where half-width characters take one byte and full-width
            // characters take two, so the limit is in bytes, not characters.
            return (System.Text.Encoding.GetEncoding("shift-jis").GetByteCount(target) <= maxLength) ? true : false;
        }
        /// <summary>
        /// 競技会名称設定に使用する変数
        /// </summary>
        private List<TAIKAI_INFO> m_TaikaiInfoList = new List<TAIKAI_INFO>();
    }
}
