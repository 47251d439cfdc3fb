/*
 * Dialog that lists one row per group of a round and lets the user edit each group's name. On load
 * it clears the controls. It then fills the grid with default names for the count parsed from the
 * round's group count text. For an existing round it overwrites the rows in order with the stored
 * entries, sorted by number. Selecting a row copies its number and name into the edit fields.
 * Apply writes the edited name back to the selected row, marks the row when the name differs from
 * its starting value and moves to the next row. OK copies every grid name back into the round's
 * entry list by row position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM01600
{
    internal partial class frmKumiExteEdit : Form
    {
        #region 定数定義

        /// <summary>
        /// 組ナンバー[0]フィールドインデックス
        /// </summary>
        private const int CS_GRID_COLUMN_INDEX_KUMINO = 0;

        /// <summary>
        /// 組名[1]フィールドインデックス
        /// </summary>
        private const int CS_GRID_COLUMN_INDEX_KUMIMEI = 1;

        /// <summary>
        /// アルファベット数
        /// </summary>
        private const int CS_ALPHABET_COUNT = 26;

        /// <summary>
        /// 組名入力可能な文字数（64バイト）
        /// </summary>
        private const int CS_KUMIMEI_MAX_LENGTH = 64;

        #endregion

        #region フィールド変数

        /// <summary>大会ＮＯ</summary>
        private int m_TaikaiNo = -1;
        /// <summary>競技－種目ＮＯ</summary>
        private int m_KyougiNo = -1;
        /// <summary>Ｓｕｂ－ＮＯ</summary>
        private int m_SubNo = -1;
        /// <summary>種目区分</summary>
        private int m_ShumokuKB = -1;

        /// <summary>画面入力情報</summary>
        private List<SQL_SELb793Unit> m_KumiEexteInf = null;

        /// <summary>ラウンド情報</summary>
        private RoundPanelData m_RoundInf;

        /// <summary>新規フラグ</summary>
        private bool m_IsNew;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmKumiExteEdit(
            int intParamTaikaiNo
          , int intParamKyougiNo
          , int intParamSubNo
          , int intParamShumokuKB
          , RoundPanelData rpdParamRoundInf
          , bool blnParamIsNew)
        {
            // 各属性値の保全
            m_TaikaiNo = intParamTaikaiNo;
            m_KyougiNo = intParamKyougiNo;
            m_SubNo = intParamSubNo;
            m_ShumokuKB = intParamShumokuKB;
            m_RoundInf = rpdParamRoundInf;
            // The form writes edited names into this list, and GridDataToKumiExteInf indexes it by
            // grid row.
            m_KumiEexteInf = rpdParamRoundInf.KumiEexteInf;
            m_IsNew = blnParamIsNew;

            // コンポーネント初期化
            this.InitializeComponent();

            // 反映直前の出力対象情報
            rpdParamRoundInf.KumiShutsuryokuKB.Tag = rpdParamRoundInf.KumiShutsuryokuKB.Checked;

            // メニューＯＦ制御（閉じてない）
            rpdParamRoundInf.KumiMeiEditOpenFlag = true;
        }
        #endregion

        #region 画面コントロールイベント処理

        /// <summary>
        /// フォームロード時
        /// </summary>
        private void frmKumiExteEdit_Load(object sender, EventArgs e)
        {

            // Controlのクリア
            this.ClearControl(this.Controls);

            // フォーカス設定
            this.ActiveControl = dtvKumiExteInf;

            // タイトル情報設定
            this.txtRoundMei.Text = m_RoundInf.RoundName.Text;
            // Shown as read-only text, and also parsed below to decide how many rows to build.
            this.txtKumiSuu.Text = m_RoundInf.GroupCount.Text;

            int intSetKumiCount = 0;
            // A non-numeric group count gives zero rows, so the grid stays empty and nothing is
            // selected.
            if (CommonFunctions.IsNumeric(m_RoundInf.GroupCount.Text))
            {
                intSetKumiCount = Convert.ToInt32(m_RoundInf.GroupCount.Text);
            }

            // Detached while rows are filled, so selection changes do not run DataGridToInputData
            // against cells whose Value is still null.
            dtvKumiExteInf.SelectionChanged -= new EventHandler(dtvKumiExteInf_SelectionChanged);

            try
            {
                // 表示情報初期化
                string wkKumiMei = string.Empty;

                // Builds rows numbered 1 to the count. A count of 3 gives rows 1, 2 and 3, each
                // with its default name.
                for (int intCnt = 0; intCnt < intSetKumiCount; intCnt++)
                {
                    int rowIndex = this.dtvKumiExteInf.Rows.Add();

                    this.dtvKumiExteInf.Rows[rowIndex].Cells[CS_GRID_COLUMN_INDEX_KUMINO].Value = intCnt + 1;
                    this.dtvKumiExteInf.Rows[rowIndex].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Value = string.Empty;
                    // Tag holds the baseline name that InputDataToDataGrid compares with the edit
                    // box to decide whether a row is marked as changed.
                    this.dtvKumiExteInf.Rows[rowIndex].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Tag = string.Empty;

                    // 組名初期表示（表記直しにより共通関数化対応）
                    wkKumiMei = CommonFunctions.GetKumiMeiDefault(this.m_ShumokuKB, this.m_SubNo, intSetKumiCount, intCnt + 1);

                    this.dtvKumiExteInf.Rows[rowIndex].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Value = wkKumiMei;
                    // Value and Tag start equal, so a fresh row is shown unmarked.
                    this.dtvKumiExteInf.Rows[rowIndex].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Tag = wkKumiMei;
                }

                // 組番号でデータ表示前にソート
                m_KumiEexteInf.Sort(comperKumiNo);

                // 新規以外でテーブル情報に差し替え
                if (m_IsNew == false)
                {
                    // After sorting, the i-th stored entry goes into grid row i, so the list must
                    // not hold more entries than the grid has rows.
                    int dtvKumiExterowIndex = 0;
                    foreach (var drKumiEexteInf in m_KumiEexteInf)
                    {
                        // The stored number replaces the sequential number shown for that row.
                        this.dtvKumiExteInf.Rows[dtvKumiExterowIndex].Cells[CS_GRID_COLUMN_INDEX_KUMINO].Value = drKumiEexteInf.KUMINO;
                        this.dtvKumiExteInf.Rows[dtvKumiExterowIndex].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Value = drKumiEexteInf.KUMIMEI;
                        // The stored name becomes the baseline, so later marking compares against
                        // it and not against the default.
                        this.dtvKumiExteInf.Rows[dtvKumiExterowIndex].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Tag = drKumiEexteInf.KUMIMEI;

                        dtvKumiExterowIndex++;
                    }
                }
            }
            finally
            {
                // Reattached in finally, so selection tracking comes back even if filling the grid
                // throws.
                dtvKumiExteInf.SelectionChanged += new EventHandler(dtvKumiExteInf_SelectionChanged);
            }

            // 画面 ⇒ クラス
            this.GridDataToKumiExteInf();

            // Gridのフォーカス設定
            this.dtvKumiExteInf.Focus();
            // Selecting row 0 now raises SelectionChanged with the handler attached, and the
            // explicit call below loads the edit fields as well.
            if (this.dtvKumiExteInf.Rows.Count > 0)
            {
                this.dtvKumiExteInf.Rows[0].Selected = true;
            }

            // 選択行を画面へ表示
            this.DataGridToInputData();


        }

        /// <summary>
        /// フォーカスが設定された時
        /// </summary>
        private void txtKumiMei_Enter(object sender, EventArgs e)
        {
            // 全選択はIMC処理で既に行われているはず
        }

        /// <summary>
        /// データグリッドビューのセル選択
        /// </summary>
        private void dtvKumiExteInf_SelectionChanged(object sender, EventArgs e)
        {
            // 選択行を画面へ表示
            this.DataGridToInputData();
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back to the list. The designer also gives this button
            // DialogResult.Cancel.
            this.Close();
        }

        /// <summary>
        /// ＯＫボタン押下
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The true/false result of RegistOK is not used.
            this.RegistOK();
        }

        /// <summary>
        /// 適用ボタン押下
        /// </summary>
        private void btnTekiyou_Click(object sender, EventArgs e)
        {
            // 入力値を取得
            string strKumiMei = this.txtKumiMei.Text;

            // 入力値はMAX64バイトまで
            int iInputCount = CommonFunctions.GetByteCountEncodingSJIS(strKumiMei);

            // MaxLength limits characters, not bytes, so this Shift_JIS byte count is the real
            // 64-byte limit. For example, 33 double-byte characters count as 66 bytes and are
            // rejected.
            if (iInputCount > CS_KUMIMEI_MAX_LENGTH)
            {
                // 64バイトを超えています。
                PrimaryGears.ShowWarning("CM01600_KUMIEXTE_MSG01", "組名に入力された文字が入力可能な長さ（64バイト）を超えています。");
                this.txtKumiMei.Focus();
                // The grid is left unchanged when the name is too long.
                return;
            }

            // An empty name only triggers a notice, and the empty string is still written to the
            // row below.
            if (strKumiMei.Equals(string.Empty))
            {
                // 何も入力されていない場合は組NOを使用します。
                PrimaryGears.ShowInformation("CM01600_KUMIEXTE_MSG00", "組名に何も入力しない場合は組NOを使用します。");
            }

            // 入力情報 ⇒ 画面
            this.InputDataToDataGrid();
        }
        #endregion

        #region プライベートメソッド

        #region ソート
        /// <summary>
        /// Comparison for List.Sort that orders entries by ascending KUMINO.
        /// </summary>
        private int comperKumiNo(SQL_SELb793Unit x, SQL_SELb793Unit y)
        {
            int ret = 0;

            // A negative, zero or positive difference gives the order. For x=3 and y=1 it returns
            // 2, so 1 sorts first.
            ret = x.KUMINO - y.KUMINO;

            // 戻り値
            return ret;  
        }
        #endregion

        #region テキストボックス入力補助

        /// <summary>
        /// テキストボックスの内容を全選択
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベントパラメタ</param>
        private static void SelectAllTextBox(object sender, EventArgs e)
        {
            TextBox txtTarget = sender as TextBox;
            // Senders that are not a TextBox are ignored.
            if (txtTarget == null) return;

            // クリック継続中の場合、他の処理を一時停止させます
            while ((Control.MouseButtons & MouseButtons.Left) != 0)
            {
                // 処理の実行
                Application.DoEvents();
            }

            // Runs only after the left button is released, so the click that set the caret does
            // not undo the selection.
            txtTarget.SelectAll();

        }

        #endregion テキストボックス入力補助

        #region 画面制御

        /// <summary>
        /// Controlを削除する
        /// </summary>
        /// <param name="ctlParamTarget"></param>
        private void ClearControl(Control.ControlCollection ctlParamTarget)
        {
            // グループコントロール外に貼られているコントロールの初期化
            foreach (Control ctlPanel in ctlParamTarget)
            {
                // Containers are not cleared themselves. Their children are processed recursively
                // instead.
                if (ctlPanel is Panel || ctlPanel is GroupBox)
                {
                    ClearControl(ctlPanel.Controls);
                    continue;
                }

                // LableにはTextプロパティの設定を行わない
                if (ctlPanel is Label)
                    continue;

                // TextBoxにはTextプロパティの設定を行う
                if (ctlPanel is TextBox)
                {
                    ((TextBox)ctlPanel).Text = string.Empty;
                    ((TextBox)ctlPanel).Tag = string.Empty;
                }

                // DataGridViewのクリア
                if (ctlPanel is DataGridView)
                {
                    ((DataGridView)ctlPanel).Rows.Clear();
                }
            }
        }

        /// <summary>
        /// 画面に表示されている情報をクラスに格納
        /// </summary>
        private void GridDataToKumiExteInf()
        {
            // Copies by position, so row i's displayed name goes to list entry i whatever its
            // KUMINO is. The list needs at least as many entries as the grid has rows.
            int rowindex = 0;
            foreach (DataGridViewRow dataGridViewRow in dtvKumiExteInf.Rows)
            {
                // The cell Value must be non-null here. At load this writes default or stored
                // names into the list straight away.
                m_KumiEexteInf[rowindex].KUMIMEI = dataGridViewRow.Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Value.ToString();
                rowindex++;
            }
        }

        /// <summary>
        /// データグリッドに入力された情報を表示
        /// </summary>
        private void InputDataToDataGrid()
        {
            // With no selected row, Apply does nothing.
            if (this.dtvKumiExteInf.SelectedRows.Count == 0)
            {
                return;
            }

	        // セルの編集モードを開始
            this.dtvKumiExteInf.BeginEdit(true);

            // This colour is used as a text colour for changed rows, despite the variable name.
            System.Drawing.Color edinBackColor = System.Drawing.Color.FromArgb(255, 40, 0);

            // 組名が変更された
            if (!dtvKumiExteInf.SelectedRows[0].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Tag.ToString().Equals(this.txtKumiMei.Text))
            {
                // The row's number and name are both coloured, and only the name is made bold, as
                // long as the edit box differs from the baseline in Tag.
                dtvKumiExteInf.SelectedRows[0].Cells[CS_GRID_COLUMN_INDEX_KUMINO].Style.ForeColor = edinBackColor;
                dtvKumiExteInf.SelectedRows[0].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Style.ForeColor = edinBackColor;

                this.dtvKumiExteInf.SelectedRows[0].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Style.Font = new System.Drawing.Font(this.dtvKumiExteInf.Parent.Font, FontStyle.Bold);
            }
            else
            {
                // Color.Empty clears the cell override, so the row falls back to the grid's
                // default colours.
                dtvKumiExteInf.SelectedRows[0].Cells[CS_GRID_COLUMN_INDEX_KUMINO].Style.ForeColor = System.Drawing.Color.Empty;
                dtvKumiExteInf.SelectedRows[0].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Style.ForeColor = System.Drawing.Color.Empty;

                this.dtvKumiExteInf.SelectedRows[0].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Style.Font = new System.Drawing.Font(this.dtvKumiExteInf.Parent.Font, FontStyle.Regular);
            }

            // The edit box text is written whether or not it differs, so an unchanged Apply simply
            // rewrites the same value.
            this.dtvKumiExteInf.SelectedRows[0].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Value = this.txtKumiMei.Text;

            this.dtvKumiExteInf.BeginEdit(false);

            // 次の行を選択する
            int selectedRowsIndex = this.dtvKumiExteInf.SelectedRows[0].Index;

            // Moves to the next row unless the last row is selected. With 3 rows and index 2
            // selected, 3 <= 2 is false, so the selection stays.
            if ((selectedRowsIndex + 1) <= this.dtvKumiExteInf.Rows.Count - 1)
            {
                this.dtvKumiExteInf.Rows[selectedRowsIndex].Selected = false;
                // The new selection raises SelectionChanged, which loads the next row into the
                // edit fields.
                this.dtvKumiExteInf.Rows[selectedRowsIndex + 1].Selected = true;
            }
        }
        /// <summary>
        /// データグリッド選択情報を画面上に表示
        /// </summary>
        private void DataGridToInputData()
        {
            // With no selection the edit fields keep their current text.
            if (this.dtvKumiExteInf.SelectedRows.Count > 0)
            {
                // 選択行の組み・組名で画面を更新
                this.lblKumiNo.Text = this.dtvKumiExteInf.SelectedRows[0].Cells[CS_GRID_COLUMN_INDEX_KUMINO].Value.ToString();
                // The current cell Value is shown, including any edit that has not been committed
                // to the list yet.
                this.txtKumiMei.Text = this.dtvKumiExteInf.SelectedRows[0].Cells[CS_GRID_COLUMN_INDEX_KUMIMEI].Value.ToString();
            }
        }

        /// <summary>
        /// ＯＫボタン押下時
        /// </summary>
        private bool RegistOK()
        {
            // 戻り値
            bool ret = false;

            // Names are copied into the list before the form closes, so the caller sees them once
            // ShowDialog returns OK.
            this.GridDataToKumiExteInf();
            this.DialogResult = DialogResult.OK;
            this.Close();
            // Always returns true, because no step here can report failure.
            ret = true;

            return ret;

        }
        #endregion 画面制御

        #endregion


    }
}
