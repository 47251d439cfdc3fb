/*
 * Shows the timetable of one competition and writes CSV data for all of its rows or only the
 * selected ones. The constructor copies the competition number from DataUnit. On load, the form
 * reads the competition name and English name into shared DataUnit fields, then calls
 * GetAdvancingCommentInf and GetKyougiInf. The grid displays the first table of
 * DataUnit.TIMETABLE_DS, and the multi-category view also collects its distinct syubetuno values
 * into m_TaikaiInfoList. Both output buttons go through OutputCSVData, which picks a CSV writer by
 * DataUnit.SYUBETU_TAIKAI_FLG and shows any exception in a message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 記録公認申請用CSVデータ作成ソフト
{
    /// <summary>
    /// タイムテーブル画面（記録公認申請用CSVデータの出力）
    /// </summary>
    public partial class Timetable : Form
    {
        #region [ メンバー ]
        //大会番号
        private int m_TaikaiNo = 0;
        //大会名
        private string m_TaikaiMei = string.Empty;
        //途中計時の集計情報
        private List<ANY_TIMERACE_INFO> m_AnyTimeRaceInfoList = new List<ANY_TIMERACE_INFO>();
        //種別ごとの競技会情報（種別大会）
        private List<TAIKAI_INFO> m_TaikaiInfoList = new List<TAIKAI_INFO>();
        //通過コメント
        private List<ADVANCING_COMMENT_INFO> m_AdvancingCommentList = new List<ADVANCING_COMMENT_INFO>();
        //ロードの通過タイムを出力する関門名（ヘッダーの通過順位・通過タイムの列順）
        private string[] m_Kanmon_Tbl = new string[] {
              "5km", "10km", "15km", "10マイル", "20km", "中間点", "25km", "30km", "35km", "40km", "45km"
            , "50km", "55km", "60km", "65km", "70km", "75km", "80km", "85km", "90km", "95km", "100km" };
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Timetable()
        {
            // InitializeComponent creates the grid and wires the Load handler, so it must run
            // before any control is used.
            InitializeComponent();

            // The number is copied only once, so a later change to DataUnit.TAIKAINO does not
            // reach this form.
            m_TaikaiNo = DataUnit.TAIKAINO;
        }

        #region [ イベント ]
        /// <summary>
        /// 画面表示：大会情報とタイムテーブルを取得する
        /// </summary>
        private void Timetable_Load(object sender, EventArgs e)
        {
            // An exception from the connection, the query or either fetch call below is reported
            // as a connection failure, and the finally block always restores the cursor.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //大会情報の取得
                NansDB_Connecter con = new NansDB_Connecter();
                con.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
                DataSet dsTaikai = con.GetTaikaiInf(m_TaikaiNo);
                // Only the first row is read. With no rows, the name stays empty and a warning is
                // shown, yet the comment and timetable fetches below still run.
                if (0 < dsTaikai.Tables[0].Rows.Count)
                {
                    m_TaikaiMei = RowValueToString(dsTaikai.Tables[0].Rows[0]["大会名"]);
                    // The names are stored in DataUnit so that other code sharing DataUnit can use
                    // them.
                    DataUnit.KYOGIKAIMEI = m_TaikaiMei;
                    DataUnit.KYOGIKAIMEI_ENG = RowValueToString(dsTaikai.Tables[0].Rows[0]["大会名英字"]);
                }
                else
                {
                    MessageBox.Show("大会番号 " + m_TaikaiNo + " の大会が登録されていません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                //通過コメントの取得
                GetAdvancingCommentInf();

                //タイムテーブルの取得
                GetKyougiInf();
            }
            catch (Exception ex)
            {
                MessageBox.Show("データベースに接続できません。" + Environment.NewLine + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// 全件出力
        /// </summary>
        private void btnOutputAll_Click(object sender, EventArgs e)
        {
            OutputCSVData(false);
        }

        /// <summary>
        /// 選択行出力
        /// </summary>
        private void btnOutputSelect_Click(object sender, EventArgs e)
        {
            // With nothing selected, output is refused before OutputCSVData is ever called.
            if (dgvTimeTable.SelectedRows.Count == 0)
            {
                MessageBox.Show("出力する競技を選択してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OutputCSVData(true);
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 大会の種類でCSV出力を切り替える
        /// </summary>
        /// <param name="blnParamIsSelect">true:選択行のみ false:全行</param>
        private void OutputCSVData(bool blnParamIsSelect)
        {
            try
            {
                // The flag is read again on each click, so the writer follows its current value.
                if (DataUnit.SYUBETU_TAIKAI_FLG)
                {
                    OutputCSV_ForMultiTaikai(blnParamIsSelect);
                }
                else
                {
                    OutputCSV_SelectKyougi(blnParamIsSelect);
                }
            }
            catch (Exception ex)
            {
                // This catch covers both writers, so a failure while writing shows a message
                // instead of ending the form.
                MessageBox.Show("CSVデータの作成に失敗しました。" + Environment.NewLine + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region [ タイムテーブル表示 ]
        /// <summary>
        /// タイムテーブル表示（通常大会）
        /// </summary>
        private void SetKyougiInf()
        {
            // The binding is cleared first, so a missing or empty dataset leaves the grid blank
            // rather than showing the previous table.
            dgvTimeTable.DataSource = null;
            if (DataUnit.TIMETABLE_DS == null || DataUnit.TIMETABLE_DS.Tables.Count == 0)
            {
                return;
            }
            dgvTimeTable.DataSource = DataUnit.TIMETABLE_DS.Tables[0];
            SetColumnStyle();
        }

        /// <summary>
        /// タイムテーブル表示（種別大会）
        /// </summary>
        private void SetKyougiInfForMultiTaikai()
        {
            // The English name label is hidden in the multi-category view.
            lblTaikaiMeiEng.Visible = false;

            //種別ごとの競技会情報（名称未設定の種別はクラス名で出力する）
            m_TaikaiInfoList.Clear();
            dgvTimeTable.DataSource = null;
            if (DataUnit.TIMETABLE_DS == null || DataUnit.TIMETABLE_DS.Tables.Count == 0)
            {
                return;
            }
            // Each distinct syubetuno is added once, in order of first appearance: rows with 1, 1,
            // 2, 1 give two entries, 1 and 2. Convert.ToInt32 throws for a DBNull in this column.
            foreach (DataRow dr in DataUnit.TIMETABLE_DS.Tables[0].Rows)
            {
                int intSyubetuNo = Convert.ToInt32(dr["syubetuno"]);
                if (m_TaikaiInfoList.FindIndex(info => info.SYUBETU_NO == intSyubetuNo) < 0)
                {
                    TAIKAI_INFO info = new TAIKAI_INFO();
                    info.SYUBETU_NO = intSyubetuNo;
                    m_TaikaiInfoList.Add(info);
                }
            }

            dgvTimeTable.DataSource = DataUnit.TIMETABLE_DS.Tables[0];
            SetColumnStyle();
        }

        /// <summary>
        /// 一覧の列の表示設定
        /// </summary>
        private void SetColumnStyle()
        {
            // Every column is made non-sortable, so the grid keeps the row order of the source
            // table.
            foreach (DataGridViewColumn column in dgvTimeTable.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The column is hidden but stays bound, so its value can still be read from the row
            // data.
            if (dgvTimeTable.Columns.Contains("syubetuno"))
            {
                dgvTimeTable.Columns["syubetuno"].Visible = false;
            }
            if (dgvTimeTable.Columns.Contains("競技名"))
            {
                dgvTimeTable.Columns["競技名"].Width = 200;
            }
            // Without this call the grid would select a row after binding, and selected output
            // would then act on a row the user never chose.
            dgvTimeTable.ClearSelection();
        }
        #endregion

        #region [ 共通 ]
        /// <summary>
        /// 列の値を文字列にする（DBNullは空文字）
        /// </summary>
        public static string RowValueToString(object objParamValue)
        {
            // Both null and DBNull give an empty string; any other value uses its own ToString.
            if (objParamValue == null || objParamValue is DBNull)
            {
                return string.Empty;
            }
            return objParamValue.ToString();
        }

        /// <summary>
        /// 先頭の0を取り除く（例：09:30 → 9:30）
        /// </summary>
        private string ZeroSuppress(string strParamValue)
        {
            if (string.IsNullOrEmpty(strParamValue))
            {
                return string.Empty;
            }
            // At most one leading zero is removed, and only when a digit follows it: "09:30"
            // becomes "9:30", "00:45" becomes "0:45", while "0:30" and "0" stay unchanged.
            if (1 < strParamValue.Length && strParamValue[0] == '0' && char.IsDigit(strParamValue[1]))
            {
                return strParamValue.Substring(1);
            }
            return strParamValue;
        }

        /// <summary>
        /// 選択行（競技No・サブNo・ラウンド・組）に含まれるか
        /// </summary>
        private bool SelectedCheck(int intParamKyogiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo, List<int[]> lstParamSelected)
        {
            // Each key is laid out as competition number, sub number, round, heat. The first full
            // match returns true, and an empty list gives false.
            foreach (int[] key in lstParamSelected)
            {
                if (key[0] == intParamKyogiNo && key[1] == intParamSubNo && key[2] == intParamRoundNo && key[3] == intParamKumiNo)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 選択行（種別・競技No・サブNo・ラウンド・組）に含まれるか（種別大会）
        /// </summary>
        private bool SelectedCheck_SyubetuTaikai(int intParamSyubetuNo, int intParamKyogiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo, List<int[]> lstParamSelected)
        {
            // Same scan as SelectedCheck, but each key holds five values with the category number
            // first.
            foreach (int[] key in lstParamSelected)
            {
                if (key[0] == intParamSyubetuNo && key[1] == intParamKyogiNo && key[2] == intParamSubNo && key[3] == intParamRoundNo && key[4] == intParamKumiNo)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
