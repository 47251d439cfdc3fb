/*
 * Lets the user view and edit the qualifying records of the sub-events of one combined event in a
 * modal dialog. The caller sets MODE, TAIKAINO, KYOGINO, SYUMOKUNO and PARAM_DATAUNIT before
 * showing the form, because the Load handler reads them to query the sub-event rows, fill the grid
 * and copy each matched record into m_evRecordList and m_KirokuFLGList. Double-clicking a row or
 * pressing the input button hands that row's unit, flag and value to the CM01000 dialog through
 * shared data, and stores what comes back in those working lists. Only OK copies the working lists
 * back into the caller's units; Cancel closes without touching them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM01300
{
    public partial class frmMixedUchiwakeKiroku : Form
    {
        #region --- 定数宣言 ---
        // 表示モード
        private const int CS_DISP_MODE_READ_ONLY = 0;
        /// <summary>
        /// Any mode other than CS_DISP_MODE_READ_ONLY and CS_DISP_MODE_ONE_EDIT is handled like
        /// this one, by the else branch in the Load handler.
        /// </summary>
        private const int CS_DISP_MODE_ALL_EDIT = 1;
        /// <summary>
        /// In this mode only the row whose SYUMOKUNO equals m_SyumokuNo can be edited; other rows
        /// are grayed in Load and ignored by the input handlers.
        /// </summary>
        private const int CS_DISP_MODE_ONE_EDIT = 2;

        // 測定フラグ
        private const int CS_SOKUTEI_MISOKUTEI_KOUNIN = 1;
        /// <summary>
        /// Both input handlers rewrite a zero record returned with CS_SOKUTEI_MISOKUTEI_KOUNIN to
        /// this flag.
        /// </summary>
        private const int CS_SOKUTEI_MISOKUTEI_HIKOUNIN = 2;
        #endregion

        #region --- メンバー ---
        private int m_Mode;
        private int m_TaikaiNo;
        private int m_KyogiNo;
        private int m_SyumokuNo;
        #endregion
        public frmMixedUchiwakeKiroku()
        {
            InitializeComponent();
        }
        #region --- プロパティ ---
        /// <summary>
        /// Expects one of the CS_DISP_MODE_ constants. Load applies it to the buttons only once, so
        /// set it before the form is shown.
        /// </summary>
        public int MODE
        {
            set { m_Mode = value; }
            get { return m_Mode; }
        }
        /// <summary>
        /// Passed with KYOGINO as the key of the SQL_SELb802 query in Load, so both must be set
        /// before the form is shown.
        /// </summary>
        public int TAIKAINO
        {
            set { m_TaikaiNo = value; }
            get { return m_TaikaiNo; }
        }
        public int KYOGINO
        {
            set { m_KyogiNo = value; }
            get { return m_KyogiNo; }
        }
        /// <summary>
        /// Picks the single editable sub-event in CS_DISP_MODE_ONE_EDIT and is ignored in the other
        /// modes.
        /// </summary>
        public int SYUMOKUNO
        {
            set { m_SyumokuNo = value; }
            get { return m_SyumokuNo; }
        }

        /// <summary>
        /// 混成大会内訳競技記録情報の取得（設定）
        /// </summary>
        public List<CM01300DataUnit> PARAM_DATAUNIT
        {
            // The caller's list object is stored, not copied, so btnOK_Click updates the caller's
            // units in place.
            set { m_MixedUchiwakeKirokuInf = value; }
            get { return m_MixedUchiwakeKirokuInf; }
        }
        #endregion


        #region --- メンバー変数 ---
        /// <summary>
        /// Every handler indexes this list by grid row, so its order must match the rows returned
        /// by SQL_SELb802.
        /// </summary>
        private List<CM01300DataUnit> m_MixedUchiwakeKirokuInf = new List<CM01300DataUnit>();         //混成内訳競技データ
        /// <summary>
        /// Working copies of the record values, one per matched grid row. Edits stay here until OK.
        /// </summary>
        private List<EventRecord> m_evRecordList = new List<EventRecord>();                                              //競技記録
        /// <summary>
        /// Measurement flag for each matched grid row, kept parallel to m_evRecordList by index.
        /// </summary>
        private List<int> m_KirokuFLGList = new List<int>();                                                              //測定フラグ
        #endregion


        private void frmMixedUchiwakeKiroku_Load(object sender, EventArgs e)
        {
            try
            {
                // 内訳選択肢一覧取得用DB接続
                SQL_SELb802Parameters parameters = new SQL_SELb802Parameters();
                parameters.TAIKAINO = m_TaikaiNo;
                parameters.KYOGINO = m_KyogiNo;
                SQL_SELb802 sQL_SELb802 = CompetitionManagement.ExecuteSQL_SELb802(parameters);

                // The label and lists are cleared first so that a reload starts empty. The label
                // is refilled inside the loop below.
                lblKyogiMei.Text = string.Empty;
                dgvSyumokuList.Rows.Clear();
                m_evRecordList.Clear();
                m_KirokuFLGList.Clear();

                // 画面動作モード設定
                if (m_Mode == CS_DISP_MODE_READ_ONLY)
                {
                    // 関連ボタンを非表示にする
                    btnKirokuInput.Visible = false;
                    lblComment.Visible = false;

                    // btnOKを中央寄せにする
                    btnOK.Location = new Point(187, 369);                                           //移動

                    // Cancel is hidden, which is why OK was moved to x 187: (454 - 80) / 2 centers
                    // an 80-wide button in the 454-wide client area.
                    btnCancel.Visible = false;
                }
                else if (m_Mode == CS_DISP_MODE_ONE_EDIT)
                {
                    // The input button's visibility is left to dgvSyumokuList_SelectionChanged,
                    // which shows it only on the editable row.
                    lblComment.Visible = true;
                }
                else
                {
                    // Every row is editable here, so the button stays visible whatever row is
                    // selected.
                    btnKirokuInput.Visible = true;
                    lblComment.Visible = false;
                }

                // 取得件数分繰り返し
                foreach (SQL_SELb802Unit unit in sQL_SELb802)
                {
                    #region 競技名表示
                    // The event name comes from the first row with a non-empty KYOGIMEI, and later
                    // rows do not overwrite it.
                    if (string.IsNullOrEmpty(lblKyogiMei.Text))
                    {
                        lblKyogiMei.Text = unit.KYOGIMEI;
                    }
                    #endregion

                    #region 内訳リストに表示
                    // 行数追加
                    dgvSyumokuList.Rows.Add();
                    // Rows.Add appends at the end, so the new row is the last one.
                    int rowIndex = dgvSyumokuList.Rows.Count - 1;

                    // 表示
                    dgvSyumokuList.Rows[rowIndex].Cells[0].Value = unit.ID.ToString();
                    dgvSyumokuList.Rows[rowIndex].Cells[1].Value = unit.SYUMOKUMEI;
                    // 修正モードの場合は編集不可の行に色づけ
                    if (m_Mode == CS_DISP_MODE_ONE_EDIT)
                    {
                        // Gray rows are the ones the input handlers refuse in this mode, as
                        // lblComment tells the user.
                        if (unit.SYUMOKUNO != m_SyumokuNo)
                        {
                            dgvSyumokuList.Rows[rowIndex].DefaultCellStyle.BackColor = Color.DarkGray;
                        }
                        else
                        {
                            dgvSyumokuList.Rows[rowIndex].DefaultCellStyle.BackColor = SystemColors.Window;
                        }
                    }

                    // 既に登録されている記録があればセットする
                    int index = m_MixedUchiwakeKirokuInf.FindIndex(dataUnit => dataUnit.ID == unit.ID);
                    // A row with no matching ID gets no record text and adds nothing to
                    // m_evRecordList or m_KirokuFLGList. Later row-indexed lookups line up only
                    // when every row has a match.
                    if (0 <= index)
                    {
                        int kirokukubun = m_MixedUchiwakeKirokuInf[index].KIROKUKUBUN;
                        int kirokuflg = m_MixedUchiwakeKirokuInf[index].KIROKUFLG;
                        dgvSyumokuList.Rows[rowIndex].Cells[2].Value = m_MixedUchiwakeKirokuInf[index].EVENT_RECORD.ToString(kirokukubun, kirokuflg);

                        // 記録リスト保持
                        EventRecord record = new EventRecord();
                        // The new EventRecord receives only the value, so edits in this dialog
                        // leave the caller's EVENT_RECORD unchanged until OK.
                        record.Value = m_MixedUchiwakeKirokuInf[index].EVENT_RECORD.Value;
                        m_evRecordList.Add(record);
                        m_KirokuFLGList.Add(m_MixedUchiwakeKirokuInf[index].KIROKUFLG);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. The form still opens with whatever rows were filled
                // before the failure.
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        private void dgvSyumokuList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_Mode == CS_DISP_MODE_READ_ONLY)
                    return;

                // Any exception here is logged and leaves the input button's visibility as it was.
                int selecteRow = dgvSyumokuList.CurrentRow.Index;

                if (m_Mode == CS_DISP_MODE_ONE_EDIT)
                {
                    // The grid row index doubles as the index into m_MixedUchiwakeKirokuInf, which
                    // relies on both having the same order.
                    if (m_MixedUchiwakeKirokuInf[selecteRow].SYUMOKUNO == m_SyumokuNo)
                    {
                        btnKirokuInput.Visible = true;
                    }
                    else
                    {
                        btnKirokuInput.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }

        }

        private void dgvSyumokuList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (m_Mode == CS_DISP_MODE_READ_ONLY)
                    return;

                // 行が選択されている場合記録入力画面表示
                if (0 <= e.RowIndex)
                {
                    // A double-click on the column header gives RowIndex -1, which the check above
                    // skips.
                    int selecteRow = e.RowIndex;

                    // 単一編集モードの場合は編集可能な種目の行のみ反応する
                    if (m_Mode == CS_DISP_MODE_ONE_EDIT)
                    {
                        if (m_MixedUchiwakeKirokuInf[selecteRow].SYUMOKUNO != m_SyumokuNo)
                            return;
                    }

                    // The row's unit, flag and current value are passed to CM01000 through its
                    // shared data before the dialog is opened.
                    SharedData sharedData = PrimaryGears.GetSharedData("CM01000");

                    // CM01000向け引継ぎ
                    int kirokukubun = m_MixedUchiwakeKirokuInf[selecteRow].KIROKUKUBUN;
                    sharedData.Volatilly.SetValue("KIROKUTANI", kirokukubun);
                    sharedData.Volatilly.SetValue("SOKUTEI", m_KirokuFLGList[selecteRow]);
                    sharedData.Volatilly.SetValue("KIROKU", m_evRecordList[selecteRow].Value);

                    // 競技記録入力画面起動
                    DialogResult result = PrimaryGears.ShowDialog("CM01000");

                    // OKで閉じた場合
                    if (result == DialogResult.OK)
                    {
                        // CM01000から戻り値を取得
                        SharedData sharedData1 = PrimaryGears.GetSharedData("CM01000");
                        // If a returned value cannot be converted, the catch logs the error. Any
                        // assignment made before the throw stays, and the cell text is not
                        // refreshed.
                        m_evRecordList[selecteRow].Value = Convert.ToDecimal(sharedData1.Volatilly["KIROKU"]);
                        m_KirokuFLGList[selecteRow] = Convert.ToInt32(sharedData1.Volatilly["SOKUTEI"]);

                        // 入力された記録が0.00かつ測定FLAGが未測定（公認）の場合、未測定（非公認）に書き換える
                        if (m_evRecordList[selecteRow].Value == 0.00m &&
                             m_KirokuFLGList[selecteRow] == CS_SOKUTEI_MISOKUTEI_KOUNIN)
                        {
                            // Example: CM01000 returns KIROKU 0 with SOKUTEI 1, so the flag
                            // becomes 2 and the cell text is built with flag 2.
                            m_KirokuFLGList[selecteRow] = CS_SOKUTEI_MISOKUTEI_HIKOUNIN;
                        }

                        dgvSyumokuList.Rows[selecteRow].Cells[2].Value = m_evRecordList[selecteRow].ToString(kirokukubun, m_KirokuFLGList[selecteRow]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        private void btnKirokuInput_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is no current row to edit.
                if (0 < dgvSyumokuList.Rows.Count)
                {
                    // The SYUMOKUNO check is not repeated here. In one-edit mode this relies on
                    // dgvSyumokuList_SelectionChanged having hidden the button on the other rows.
                    int selecteRow = dgvSyumokuList.CurrentRow.Index;

                    if (0 <= selecteRow)
                    {
                        // Uses the same hand-off and zero-record rule as
                        // dgvSyumokuList_CellDoubleClick, so a change to one should be mirrored in
                        // the other.
                        SharedData sharedData = PrimaryGears.GetSharedData("CM01000");

                        // CM01000向け引継ぎ
                        int kirokukubun = m_MixedUchiwakeKirokuInf[selecteRow].KIROKUKUBUN;
                        sharedData.Volatilly.SetValue("KIROKUTANI", kirokukubun);
                        sharedData.Volatilly.SetValue("SOKUTEI", m_KirokuFLGList[selecteRow]);
                        sharedData.Volatilly.SetValue("KIROKU", m_evRecordList[selecteRow].Value);

                        // 競技記録入力画面起動
                        DialogResult result = PrimaryGears.ShowDialog("CM01000");

                        // OKで閉じた場合
                        if (result == DialogResult.OK)
                        {
                            // CM01000から戻り値を取得
                            SharedData sharedData1 = PrimaryGears.GetSharedData("CM01000");
                            m_evRecordList[selecteRow].Value = Convert.ToDecimal(sharedData1.Volatilly["KIROKU"]);
                            m_KirokuFLGList[selecteRow] = Convert.ToInt32(sharedData1.Volatilly["SOKUTEI"]);

                            // 入力された記録が0.00かつ測定FLAGが未測定（公認）の場合、未測定（非公認）に書き換える
                            if (m_evRecordList[selecteRow].Value == 0.00m &&
                                 m_KirokuFLGList[selecteRow] == CS_SOKUTEI_MISOKUTEI_KOUNIN)
                            {
                                m_KirokuFLGList[selecteRow] = CS_SOKUTEI_MISOKUTEI_HIKOUNIN;
                            }

                            // 入力した記録で表示を書き換える
                            dgvSyumokuList.Rows[selecteRow].Cells[2].Value = m_evRecordList[selecteRow].ToString(kirokukubun, m_KirokuFLGList[selecteRow]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires m_evRecordList and m_KirokuFLGList to hold at least as many entries as
                // m_MixedUchiwakeKirokuInf, one per unit and in the same order.
                for (int index = 0; index < m_MixedUchiwakeKirokuInf.Count; index++)
                {
                    // Writes into the caller's own units, because PARAM_DATAUNIT stores the
                    // caller's list.
                    m_MixedUchiwakeKirokuInf[index].EVENT_RECORD.Value = m_evRecordList[index].Value;
                    m_MixedUchiwakeKirokuInf[index].KIROKUFLG = m_KirokuFLGList[index];
                }
                // 入力された記録を親画面に返却する
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure DialogResult is not set and the form stays open, though units before
                // the failing index are already updated.
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }
    }
}
