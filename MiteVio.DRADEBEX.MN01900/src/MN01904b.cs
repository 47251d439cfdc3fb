/*
 * Shows totalled results for the current meet in three linked views: a list of groupings, a
 * ranking grid for the selected grouping, and a tab area with historical records for the
 * grouping's events and, for relay kinds, the running order of the selected ranking row.
 * InitializeData must run first; it reads the meet number, the absence text and the grouping list,
 * then calls the grouping handler by hand. Choosing a grouping loads its ranking from three
 * queries, sorts it with CompareJyuni and writes it to the grid row by row, so grid row i and
 * m_SyukeiKekkaList[i] describe the same entrant. The flag sumir holds back the order lookup until
 * that match is in place. DispStatus works out each grouping's status text and hidden status code,
 * and only the finished code lets a ranking load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Data;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// A user control whose layout, columns and event wiring come from InitializeComponent. The
    /// host reaches the four grids through public fields and drives loading through InitializeData,
    /// ReloadDisp and AnyTimeRaceCtrl_release.
    /// </summary>
    public class MN01904b : UserControl
    {
        #region 定数定義

        /// <summary>
        /// 一覧グリッドビューカラム位置定数(集計名)
        /// </summary>
        private const int CS_SDGV_CLM_SYUKEI_MEI = 0;

        /// <summary>
        /// 一覧グリッドビューカラム位置定数(集計No)
        /// </summary>
        private const int CS_SDGV_CLM_SYUKEI_NO = 1;

        /// <summary>
        /// 一覧グリッドビューカラム位置定数(集計名(英字))
        /// </summary>
        private const int CS_SDGV_CLM_SYUKEI_MEI_ENG = 2;

        /// <summary>
        /// 一覧グリッドビューカラム位置定数(ステータス)
        /// </summary>
        private const int CS_SDGV_CLM_STATUS = 3;

        /// <summary>
        /// 一覧グリッドビューカラム位置定数(ステータスコード)
        /// </summary>
        private const int CS_SDGV_CLM_STATUS_CODE = 4;

        /// <summary>
        /// 一覧グリッドビューカラム位置定数(種目区分)
        /// </summary>
        private const int CS_SDGV_CLM_SYUMOKU_KUBUN = 5;

        /// <summary>
        /// 一覧グリッドビューカラム位置定数(記録区分)
        /// </summary>
        private const int CS_SDGV_CLM_KIROKU_KUBUN = 6;

        /// <summary>
        /// 一覧グリッドビューカラム位置定数(混成FLG)
        /// </summary>
        private const int CS_SDGV_CLM_MIXED_FLG = 7;

        /// <summary>
        /// 歴代一覧グリッドビューカラム位置定数(所属名カナ)
        /// </summary>
        private const int CS_RDGV_CLM_SHOZOKUMEI_KANA = 3;

        /// <summary>
        /// 歴代一覧グリッドビューカラム位置定数(コメント)
        /// </summary>
        private const int CS_RDGV_CLM__COMMENT = 5;

        #endregion

        #region ファンクションキーイベント
        /// <summary>
        /// ファンクションキーイベントハンドラ
        /// </summary>
        private MN01904bFunctionKeyDownEventHandleer m_FunctionKeyDownHandler;

        /// <summary>
        /// ファンクションキーイベント(ハンドラの追加／削除用)
        /// </summary>
        public event MN01904bFunctionKeyDownEventHandleer FunctionKeyDownEvent
        {
            // Subscribers are kept in m_FunctionKeyDownHandler, the delegate that
            // DgvResultList_KeyDown invokes, so a handler added here is what receives key presses
            // from the ranking grid.
            add
            {
                // ハンドラを追加
                m_FunctionKeyDownHandler += value;
            }
            // Removing a handler that was never added leaves the delegate unchanged, and removing
            // the last one leaves it null.
            remove
            {
                // ハンドラを削除
                m_FunctionKeyDownHandler -= value;
            }
        }
        #endregion

        /// <summary>
        /// 大会番号
        /// </summary>
        private int m_TaikaiNo;

        /// <summary>
        /// Holds one entry per event, sub and round of every grouping, rebuilt by DispSyukeiList.
        /// Several entries can share a grouping number. It supplies the event names for ranking
        /// rows, the events whose state DispStatus checks, and the events whose historical records
        /// are loaded.
        /// </summary>
        private List<SYUKEI_SET_INFO> m_SyukeiSetInfoList = new List<SYUKEI_SET_INFO>();

        /// <summary>
        /// Holds the ranking of the selected grouping in display order. After sorting, entry i
        /// describes row i of DgvResultList, and the order lookup indexes it by the grid's current
        /// row.
        /// </summary>
        private List<MN01904DataUnit> m_SyukeiKekkaList = new List<MN01904DataUnit>();

        /// <summary>
        /// GetKumiMei searches these heat name entries by meet, event, sub and round. The list is
        /// emptied on release.
        /// </summary>
        private List<MN01904KumiExteDataUnit> m_KumiExteInfoList = new List<MN01904KumiExteDataUnit>();

        /// <summary>
        /// SQL_SEL060aデータ
        /// </summary>
        private SQL_SEL060a m_DataSEL060a;

        /// <summary>
        /// 歴代記録一覧リスト
        /// </summary>
        private List<SetRekidaiKirokuData> mRekidaikirokuDataList = new List<SetRekidaiKirokuData>();

        /// <summary>
        /// Set true only at the end of a full ranking load. The grouping handler and
        /// AnyTimeRaceCtrl_release reset it to false.
        /// </summary>
        private bool sumir = false;

        /// <summary>
        /// コメント文字列
        /// </summary>
        private string mCommentStr = string.Empty;

        /// <summary>
        /// 印刷時プレビュー表示用ファイルパス
        /// </summary>
        private string mPrintScreenFilePath = string.Empty;


        /// <summary>
        /// MN01904bクラスのコンストラクタです。
        /// </summary>
        public MN01904b()
        {
            // Only builds the controls; no data is read until InitializeData is called.
            InitializeComponent();
        }


        /// <summary>
        /// コントロールのデータの初期化を行います。
        /// </summary>
        public void InitializeData()
        {
            // Each step below runs in order. If one throws, the exception is only logged and the
            // grids stay as the failing step left them.
            try
            {
                // 編集対象大会番号取得
                if (CompetitionBundler.Current.IsValid)
                {
                    // If there is no valid current meet, the meet number keeps its previous value.
                    m_TaikaiNo = CompetitionBundler.Current.Number;
                }

                // 欠場時コメント
                mCommentStr = MissionSettings["Absence"]["Comment"].Value;

                // 大会基本情報設定取得
                m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

                // This must run before the current-row handler is called below. That handler reads
                // the hidden kind, status and number columns that this method fills in.
                DispSyukeiList();

                // 集計一覧の件数が0件の場合、CurrentCellChangedが発生しないので、下記処理を実行します（順序重要）。
                if (0 < DgvSyukeiList.Rows.Count)
                {
                    // Both arguments are placeholders, because the handler reads only the grid's
                    // current row and never looks at sender or e.
                    DgvSyukeiList_CurrentCellChanged(this, new System.EventArgs());
                }
                else
                {
                    // With no grouping rows there is nothing to show in the order tab, so it is
                    // greyed out, the same as for a non-relay event.
                    SetDisableOrderGrid();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged at debug level and swallowed, so the host gets no error back
                // from initialisation.
                LogSender.SendTraceLog(TraceType.Debug, ex);
            }
        }


        /// <summary>
        /// コントロールデータの解放を行います
        /// </summary>
        public void AnyTimeRaceCtrl_release()
        {
            try
            {
                // All four grids, the event combo and the two result caches are emptied.
                // m_SyukeiSetInfoList and mRekidaikirokuDataList are kept, because DispSyukeiList
                // and DispRekidaiKirokuInfo clear and rebuild them on the next load.
                DgvSyukeiList.Rows.Clear();
                DgvResultList.Rows.Clear();
                DgvOrderList.Rows.Clear();
                cmbKyogiList.Items.Clear();
                DgvRekidaiList.Rows.Clear();
                m_SyukeiKekkaList.Clear();
                m_KumiExteInfoList.Clear();
                // Clearing the flag stops order lookups until a grouping is loaded again.
                sumir = false;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Debug, ex);
            }
        }


        /// <summary>
        /// 集計一覧のカレント行が変更された時のイベントを処理します。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント データ</param>
        private void DgvSyukeiList_CurrentCellChanged(object sender, EventArgs e)
        {
            // Runs on every current-cell change of the grouping list, and is also called directly
            // by InitializeData, ReloadDisp and itself through DispSyukeiList's reselection. It
            // rebuilds the ranking, the order tab state and the records tab for the current
            // grouping.
            try
            {
                // Returns before CurrentRow is read when the grouping list is empty.
                if (DgvSyukeiList.Rows.Count == 0)
                {
                    return;
                }

                // Order rows belong to a ranking row of the grouping shown before, so they are
                // removed first, before any query can fail.
                DgvOrderList.Rows.Clear();
                // The flag is cleared before the result grid is refilled.
                // DgvResultList_CurrentCellChanged then ignores the events raised while rows are
                // cleared and added, and does not query orders for rows that have no matching
                // entry in m_SyukeiKekkaList yet.
                sumir = false;
                // The event kind decides the name column header and whether the order tab is
                // usable.
                int iKyogiu = Convert.ToInt32(DgvSyukeiList.CurrentRow.Cells[CS_SDGV_CLM_SYUMOKU_KUBUN].Value);

                // Relay and long relay both count as team kinds, and every other kind is handled
                // as individual entries. The same two-code test appears in the ranking loop and in
                // the order handler.
                if (iKyogiu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code ||
                    iKyogiu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                {
                    // The header switches to the team name text, but the cell below still holds
                    // kana and name on two lines. The column object is shared by both kinds, which
                    // is why the other branch sets its header back.
                    ClmKyogisyaMei.HeaderText = "ｶﾅ\nﾁｰﾑ名";
                    SetEnableOrderGrid();
                }
                else
                {
                    ClmKyogisyaMei.HeaderText = "ｶﾅ\n競技者名";
                    SetDisableOrderGrid();
                }

                // 集計ステータスを取得
                int iSyukeiStatus = Convert.ToInt32(DgvSyukeiList.CurrentRow.Cells[CS_SDGV_CLM_STATUS_CODE].Value);

                // 「集計済」の場合
                if (iSyukeiStatus == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code)
                {
                    // The grid and the list are emptied together, so the new load starts with no
                    // rows and no entries left over from the last grouping.
                    DgvResultList.Rows.Clear();
                    m_SyukeiKekkaList.Clear();

                    // 集計Noを取得
                    int iSyukeiNo = Convert.ToInt32(DgvSyukeiList.CurrentRow.Cells[CS_SDGV_CLM_SYUKEI_NO].Value);

                    // The finished ranking is built from three reads: regular present entrants
                    // (OPENFLG 0), open entrants (OPENFLG 1), then absentees. CompareJyuni then
                    // puts them in one order.
                    SQL_SEL0e13Parameters archiveParams = new SQL_SEL0e13Parameters();
                    archiveParams.TAIKAINO = m_TaikaiNo;
                    archiveParams.SYUKEINO = iSyukeiNo;
                    archiveParams.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                    archiveParams.OPENFLG = 0;

                    // Each row becomes a display unit. Its event name comes from
                    // m_SyukeiSetInfoList, matched by grouping, event, sub and round, and an event
                    // missing from that list gets an empty name.
                    SQL_SEL0e13 archiveRows = TimeraceTotal.ExecuteSQL_SEL0e13(archiveParams);
                    foreach (SQL_SEL0e13Unit archiveUnit in archiveRows)
                    {
                        MN01904DataUnit mN01900Data = new MN01904DataUnit(archiveUnit);
                        mN01900Data.KYOGIMEI = GetKyogiMei(iSyukeiNo, mN01900Data);
                        m_SyukeiKekkaList.Add(mN01900Data);
                    }

                    // 「オープン参加」のアーカイブを取得
                    archiveParams = new SQL_SEL0e13Parameters();
                    archiveParams.TAIKAINO = m_TaikaiNo;
                    archiveParams.SYUKEINO = iSyukeiNo;
                    archiveParams.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                    archiveParams.OPENFLG = 1;

                    archiveRows = TimeraceTotal.ExecuteSQL_SEL0e13(archiveParams);
                    foreach (SQL_SEL0e13Unit archiveUnit in archiveRows)
                    {
                        MN01904DataUnit mN01900Data = new MN01904DataUnit(archiveUnit);
                        mN01900Data.KYOGIMEI = GetKyogiMei(iSyukeiNo, mN01900Data);
                        m_SyukeiKekkaList.Add(mN01900Data);
                    }

                    // 欠場のアーカイブを取得
                    SQL_SEL0e14Parameters archiveAbsentParams = new SQL_SEL0e14Parameters();
                    archiveAbsentParams.TAIKAINO = m_TaikaiNo;
                    archiveAbsentParams.SYUKEINO = iSyukeiNo;
                    archiveAbsentParams.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Absence"].Code;

                    // Absentees come from a different query type, whose parameters carry the
                    // Absence code but no open flag.
                    SQL_SEL0e14 archiveAbsentRows = TimeraceTotal.ExecuteSQL_SEL0e14(archiveAbsentParams);
                    foreach (SQL_SEL0e14Unit archiveAbsentUnit in archiveAbsentRows)
                    {
                        MN01904DataUnit mN01900Data = new MN01904DataUnit(archiveAbsentUnit);
                        mN01900Data.KYOGIMEI = GetKyogiMei(iSyukeiNo, mN01900Data);
                        m_SyukeiKekkaList.Add(mN01900Data);
                    }

                    // The list must be sorted before the grid is filled. Row i of DgvResultList is
                    // read back as m_SyukeiKekkaList[i] when the order is looked up, and all
                    // result columns are NotSortable so that match holds.
                    m_SyukeiKekkaList.Sort(CompareJyuni);

                    // 集計結果を表示
                    foreach (MN01904DataUnit unit in m_SyukeiKekkaList)
                    {
                        // Values are added in the exact column order of DgvResultList: rank,
                        // number, name, affiliation, record, comment, heat, heat name, finish
                        // rank, lane, then the hidden competitor, meet, event, sub and round
                        // numbers and finally the event name. Inserting a value here shifts every
                        // later column.
                        List<object> rowData = new List<object>();
                        // The rank stays empty for a regular entrant whose JYUNI is 0 or below.
                        // Open entrants show OP whatever their rank.
                        string strJyuni = string.Empty;

                        if (unit.OPENFLG == 1)
                        {
                            strJyuni = "OP";
                        }
                        else if (unit.JYUNI > 0)
                        {
                            strJyuni = unit.JYUNI.ToString();
                        }
                        rowData.Add(strJyuni);

                        // The two number parts are joined as text. For example, "A" and 12 give
                        // "A12". Relay rows show the team's competitor number instead.
                        string strNumber = unit.NUMBER1 + unit.NUMBER2.ToString();
                        if (iKyogiu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code ||
                            iKyogiu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                        {
                            // Relay rows show KYOGISYANO in place of the joined number parts.
                            strNumber = unit.KYOGISYANO.ToString();
                        }
                        rowData.Add(strNumber);
                        // Kana and name go on two lines of one cell. This relies on the WrapMode
                        // set below and the 41-pixel row height, which matches the column header
                        // height.
                        rowData.Add(unit.KYOGISYAKANA + "\r\n" + unit.KYOGISYAMEI);
                        // Affiliation and its location are joined with a line feed into one
                        // two-line cell, like the kana and name cell before it.
                        rowData.Add(unit.SYOZOKUMEI + "\n" + unit.KOJINSYOZOKUTIMEI);
                        // An empty or null KIROKUSTR skips all formatting and leaves the record
                        // text blank.
                        string strKiroku = string.Empty;
                        if (!string.IsNullOrEmpty(unit.KIROKUSTR))
                        {
                            string[] checkDecimalKiroku = unit.KIROKUSTR.Split('.');
                            // Records with no fraction or with one or two fraction digits are
                            // shown as stored. Any other fraction length is reformatted by
                            // KirokuConvert, for example "12.345" becomes a hundredths string.
                            if (checkDecimalKiroku.Length < 2 || checkDecimalKiroku[1].Length == 1)
                            {
                                strKiroku = unit.KIROKUSTR;
                            }
                            else
                            {
                                // check starts true and is cleared only for a two-digit fraction.
                                // So KirokuConvert gets fractions of three or more digits, and
                                // also an empty fraction such as "12.", which splits into "12" and
                                // an empty part.
                                bool check = true;
                                if (checkDecimalKiroku[1].Length == 2)
                                {
                                    check = false;
                                }
                                if (check)
                                {
                                    // KirokuConvert returns an empty string when its conversion
                                    // throws, so the record cell is then blank or holds only the
                                    // wind line.
                                    strKiroku = KirokuConvert(unit.KIROKUSTR);
                                }
                                else
                                {
                                    strKiroku = unit.KIROKUSTR;
                                }
                            }
                        }

                        // For events that record wind, the wind reading is shown under the time in
                        // the same cell.
                        if (iKyogiu == AthleticEventMap.GetValue("TrackInWindy").Code)
                        {
                            // Only the TrackInWindy kind gets a second line, and KAZE is appended
                            // as it is, with no formatting.
                            rowData.Add(strKiroku + "\r\n" + unit.KAZE);
                        }
                        else
                        {
                            rowData.Add(strKiroku);
                        }

                        // Entrants who are not absent show only their converted comment codes.
                        string strComment = string.Empty;
                        // Absent entrants always get the absence text from the settings, followed
                        // by their converted comment codes when there are any.
                        if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            // For example, with absence text A and COMMENT "3", the cell becomes
                            // A, a comma, then the short text stored for code 3.
                            if (unit.COMMENT.Length > 0)
                            {
                                strComment = mCommentStr + "," + CommentChange(unit.COMMENT);
                            }
                            else
                            {
                                strComment = mCommentStr;
                            }
                        }
                        else
                        {
                            // An empty COMMENT gives an empty cell. It splits into one empty part,
                            // which fails IsNumber, so no query runs.
                            strComment = CommentChange(unit.COMMENT);
                        }
                        rowData.Add(strComment);
                        // The hidden heat number column keeps the raw heat number next to the
                        // display name in the column after it.
                        rowData.Add(unit.PRESYUKEIKUMI);
                        // When no heat name entry matches, the name falls back to the heat number
                        // as text.
                        rowData.Add(GetKumiMei(unit.KYOGINO, unit.SUBNO, unit.ROUNDNO, unit.PRESYUKEIKUMI));
                        string strJyunni = string.Empty;
                        // Open entrants show "OP" in both the overall and the finish rank, and a
                        // rank of 0 shows as blank.
                        if (unit.OPENFLG == 1)
                        {
                            strJyunni = "OP";
                        }
                        else if (unit.PRESYUKEIJYUNI > 0)
                        {
                            strJyunni = unit.PRESYUKEIJYUNI.ToString();
                        }
                        rowData.Add(strJyunni);
                        // Lane is stored as the raw number in a hidden column. CompareJyuni and
                        // the order lookup use the lane from the list entry, not from the grid.
                        rowData.Add(unit.PRESYUKEILANE);
                        // For relays KYOGISYANO is shown in the number column and also kept here
                        // in the hidden competitor column.
                        rowData.Add(unit.KYOGISYANO);
                        // The meet, event, sub and round numbers fill hidden columns, so each row
                        // carries the keys of the event it came from.
                        rowData.Add(m_TaikaiNo);
                        rowData.Add(unit.KYOGINO);
                        rowData.Add(unit.SUBNO);
                        rowData.Add(unit.ROUNDNO);
                        rowData.Add(unit.KYOGIMEI);

                        DgvResultList.Rows.Add(rowData.ToArray());

                        // The new row is the last one, since this loop only appends rows.
                        int iRow = DgvResultList.Rows.Count - 1;
                        // Rows are kept at least 41 pixels high so the two-line cells stay
                        // readable after AutoResizeRows.
                        DgvResultList.Rows[iRow].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        DgvResultList.Rows[iRow].MinimumHeight = 41;

                    }
                    DgvResultList.AutoResizeRows();

                    // The flag is set only once every row is added, so order lookups start after
                    // grid rows and list entries line up one to one.
                    sumir = true;
                    // DispStatus runs a finished-check query for every grouping row, plus
                    // event-state queries for unfinished groupings, so each ranking load costs
                    // that many extra reads.
                    DispStatus();
                    if (DgvResultList.Rows.Count > 0)
                    {
                        // Adding rows while the flag was false suppressed the order lookup, so it
                        // is run once here for the current row.
                        DgvResultList_CurrentCellChanged(this, new System.EventArgs());
                    }
                }
                else
                {
                    // Groupings that are not fully finished show no ranking. The records tab is
                    // still refreshed below.
                    DgvResultList.Rows.Clear();
                    m_SyukeiKekkaList.Clear();
                }

                // 歴代記録一覧の表示
                DispRekidaiKirokuInfo();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Debug, ex);
            }
        }

        /// <summary>
        /// 集計結果一覧のカレント行が変更された時のイベントを処理します。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント データ</param>
        private void DgvResultList_CurrentCellChanged(object sender, EventArgs e)
        {
            // Fills the order grid for the current ranking row, using a query keyed by that row's
            // meet, event, sub, round, heat and lane.
            try
            {
                // Events raised while the result grid is being rebuilt are ignored until the
                // rebuild sets this flag.
                if (sumir == true)
                {
                    // Both guards return without clearing the order grid, so the rows from the
                    // last lookup stay on screen.
                    if (DgvResultList.Rows.Count == 0)
                    {
                        return;

                    }

                    if (DgvResultList.CurrentRow == null)
                    {
                        return;

                    }

                    // Only relay and long relay groupings have a running order. For any other
                    // kind, the order grid is just cleared.
                    int iKyogiu = Convert.ToInt32(DgvSyukeiList.CurrentRow.Cells[CS_SDGV_CLM_SYUMOKU_KUBUN].Value);
                    if (iKyogiu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code ||
                        iKyogiu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                    {
                        // Old order rows go before the query runs, so a query that returns nothing
                        // leaves the grid empty.
                        DgvOrderList.Rows.Clear();
                        // The current row index is used directly as an index into
                        // m_SyukeiKekkaList. This relies on the sorted list and the grid having
                        // the same order.
                        int iCurRow = DgvResultList.CurrentRow.Index;

                        // オーダー情報検索
                        SQL_SEL0e06Parameters SearchPrams = new SQL_SEL0e06Parameters();
                        // The heat and lane keys are PRESYUKEIKUMI and PRESYUKEILANE from the list
                        // entry, the same values written to the hidden heat and lane columns of
                        // that row.
                        SearchPrams.TAIKAINO = m_TaikaiNo;
                        SearchPrams.KYOGINO = m_SyukeiKekkaList[iCurRow].KYOGINO;
                        SearchPrams.SUBNO = m_SyukeiKekkaList[iCurRow].SUBNO;
                        SearchPrams.ROUNDNO = m_SyukeiKekkaList[iCurRow].ROUNDNO;
                        SearchPrams.KUMINO = m_SyukeiKekkaList[iCurRow].PRESYUKEIKUMI;
                        SearchPrams.LANE = m_SyukeiKekkaList[iCurRow].PRESYUKEILANE;

                        SQL_SEL0e06 SearchRows = TimeraceTotal.ExecuteSQL_SEL0e06(SearchPrams);

                        // iIndex follows the row just added, because the grid was cleared above
                        // and rows are only appended here.
                        int iIndex = 0;

                        foreach (SQL_SEL0e06Unit SearchUnit in SearchRows)
                        {
                            // Number parts are joined as text, so for example parts A and 5 give
                            // A5.
                            string strNumber = SearchUnit.NUMBER1 + SearchUnit.NUMBER2;
                            // Name and affiliation are added as null and then set through the
                            // named columns, each as two lines.
                            DgvOrderList.Rows.Add(SearchUnit.SOUJUN, strNumber, null, null);
                            DgvOrderList.Rows[iIndex].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            DgvOrderList.Rows[iIndex].Cells["name"].Value = SearchUnit.KYOGISYAKANA + "\n" + SearchUnit.KYOGISYAMEI;
                            DgvOrderList.Rows[iIndex].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            DgvOrderList.Rows[iIndex].Cells["syozoku"].Value = SearchUnit.SYOZOKUMEI + "\n" + SearchUnit.KOJINSYOZOKUTIMEI;

                            // After the increment iIndex points past the new row, so the height is
                            // set through Rows.Count - 1, which is the row just added.
                            iIndex++;
                            // The 41-pixel floor matches the order grid's header and row template
                            // height, so two-line cells stay readable after AutoResizeRows.
                            DgvOrderList.Rows[DgvOrderList.Rows.Count - 1].MinimumHeight = 41;
                        }

                        // Nothing is left selected, because the order grid is for display only.
                        DgvOrderList.ClearSelection();
                        DgvOrderList.AutoResizeRows();
                    }
                    else
                    {
                        // For non-relay kinds the grid is only emptied. Its columns are already
                        // hidden, because the grouping handler calls SetDisableOrderGrid for those
                        // kinds.
                        DgvOrderList.Rows.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Debug, ex);
            }
        }

        /// <summary>
        /// 集計結果一覧で、ファンクションキーダウン(上位プログラムへ通知)のイベントを処理します。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント データ</param>
        private void DgvResultList_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses in the result grid are passed on to the handlers registered through
            // FunctionKeyDownEvent.
            m_FunctionKeyDownHandler(sender, e);
        }

        /// <summary>
        /// 集計結果一覧のDoubleClickイベントを処理します。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント データ</param>
        private void DgvResultList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (index -1) is ignored.
            if (e.RowIndex >= 0)
            {
                // 上位プログラムに通知
                MN01900 main = this.Parent.Parent.Parent as MN01900;
                // Requires the control to sit exactly three parent levels below an MN01900
                // instance, whose OnShowPreview is asked to show the preview.
                main.OnShowPreview();
            }
        }

        /// <summary>
        /// 歴代記録一覧で対象の競技が変更された時のイベントを処理します。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント データ</param>
        private void cmbKyogiList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the records grid for the event picked in the combo. The combo only has items
            // when the current grouping has two or more events.
            try
            {
                // The record-kind column of the current grouping sets how each historical record
                // is formatted.
                int iSyumokuKubun = Convert.ToInt32(DgvSyukeiList.CurrentRow.Cells[CS_SDGV_CLM_KIROKU_KUBUN].Value);
                int iKyogiIndex = cmbKyogiList.SelectedIndex;
                DgvRekidaiList.Rows.Clear();

                // The combo index can be used as a list index, because the combo items are added
                // in the same order as mRekidaikirokuDataList.
                if (0 < mRekidaikirokuDataList[iKyogiIndex].LIST.Count)
                {
                    // 記録を携帯タイムに変換
                    foreach (CM02600DataUnit unit in mRekidaikirokuDataList[iKyogiIndex].LIST)
                    {
                        // The stored record is formatted from the record kind read above and the
                        // unit's SOKUTEI value.
                        EventRecord convTime = new EventRecord(unit.REKIDAIKIROKU);
                        List<object> rowData = new List<object>();
                        // Four values fill the first four columns in order, starting with
                        // COMMENTRYAKU in the first column. The hidden fifth column is left empty.
                        rowData.Add(unit.COMMENTRYAKU);
                        rowData.Add(unit.KYOGISYAMEI);
                        rowData.Add(convTime.ToString(iSyumokuKubun, unit.SOKUTEI));
                        rowData.Add(unit.DATE);
                        DgvRekidaiList.Rows.Add(rowData.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Debug, ex);
            }
        }

        /// <summary>
        /// 画面の再表示を行います。
        /// </summary>
        public void ReloadDisp()
        {
            // The grouping list itself is not rebuilt here, so a grouping added since the last
            // InitializeData does not appear.
            try
            {
                // 集計ステータスの表示
                DispStatus();

                // The status is refreshed first, so the grouping handler reads the new status code
                // when it decides whether to load the ranking.
                DgvSyukeiList_CurrentCellChanged(this, new System.EventArgs());

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Debug, ex);
            }
        }

        /// <summary>
        /// 集計名一覧の表示を行います。
        /// </summary>
        private void DispSyukeiList()
        {
            // Rebuilds the grouping list and m_SyukeiSetInfoList from the database, selects the
            // previously selected grouping again where it still exists, and then sets every
            // status.
            try
            {
                // Stays 0 when no row was selected, which is the case on the first load.
                int iNummberSyukei = 0;
                // The selected grouping number is saved before the rows are cleared, so the same
                // grouping can be selected again after the reload.
                if (DgvSyukeiList.SelectedRows.Count > 0)
                {
                    iNummberSyukei = Convert.ToInt32(DgvSyukeiList.SelectedRows[0].Cells[CS_SDGV_CLM_SYUKEI_NO].Value);
                }

                // The handler is detached while the list is rebuilt, because every Rows.Clear and
                // Rows.Add would otherwise raise CurrentCellChanged and run the full result, order
                // and record queries against a half-filled grid.
                DgvSyukeiList.CurrentCellChanged -= new EventHandler(DgvSyukeiList_CurrentCellChanged);

                // The order and ranking grids are cleared with the list, because their rows belong
                // to the grouping shown before.
                DgvSyukeiList.Rows.Clear();
                DgvOrderList.Rows.Clear();
                DgvResultList.Rows.Clear();
                // The detail list is rebuilt from scratch, so later FindAll calls only see entries
                // from this load.
                m_SyukeiSetInfoList.Clear();

                // 各集計情報を取得（複数レコード対応）
                SQL_SEL0e0f anySyukeiData = GetAnyTimeRaceSyukeiInfo();

                // One list row is added per grouping returned, even when that grouping has no
                // detail rows. Its kind, record kind and mixed flag then stay 0.
                foreach (SQL_SEL0e0fUnit eachSyukei in anySyukeiData)
                {
                    int iSyumokuKubun = 0;
                    int iKirokuKubun = 0;
                    int iMixedFlag = 0;

                    SQL_SEL0e10Parameters eachSyukeiParams = new SQL_SEL0e10Parameters();
                    eachSyukeiParams.TAIKAINO = m_TaikaiNo;
                    eachSyukeiParams.SYUKEINO = eachSyukei.SYUKEINO;

                    // One further query runs per grouping to get its event, sub and round rows.
                    SQL_SEL0e10 eachSyukeiRows = TimeraceTotal.ExecuteSQL_SEL0e10(eachSyukeiParams);

                    // 複数レコードを持つ可能性があるため、再度探索する
                    foreach (SQL_SEL0e10Unit eachSyukeiDetail in eachSyukeiRows)
                    {
                        SYUKEI_SET_INFO set = new SYUKEI_SET_INFO();
                        set.SYUKEINO = eachSyukeiDetail.SYUKEINO;
                        set.KYOGINO = eachSyukeiDetail.KYOGINO;
                        set.SUBNO = eachSyukeiDetail.SUBNO;
                        set.ROUNDNO = eachSyukeiDetail.ROUNDNO;

                        // Combined events use the sub-event's name, kind and record kind, so
                        // ranking and record formatting follow the sub-event.
                        if (eachSyukeiDetail.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            // For example, event name X and sub name Y give "X Y", the name later
                            // shown in the ranking rows and in the records combo.
                            set.KYOGIMEI = eachSyukeiDetail.KYOGIMEI + " " + eachSyukeiDetail.SUBMEI;
                            set.SYUMOKUKUBUN = eachSyukeiDetail.SUBSYUMOKUKUBUN;
                            set.KIROKUKUBUN = eachSyukeiDetail.SUBKIROKUKUBUN;
                            // When a grouping has several detail rows, the kind and record kind of
                            // the last row are the ones stored in the list row.
                            iSyumokuKubun = eachSyukeiDetail.SUBSYUMOKUKUBUN;
                            iKirokuKubun = eachSyukeiDetail.SUBKIROKUKUBUN;
                            // Once set, the mixed flag stays 1 for the grouping, even if later
                            // detail rows are not combined events.
                            iMixedFlag = 1;
                        }
                        else
                        {
                            set.KYOGIMEI = eachSyukeiDetail.KYOGIMEI;
                            set.SYUMOKUKUBUN = eachSyukeiDetail.SYUMOKUKUBUN;
                            set.KIROKUKUBUN = eachSyukeiDetail.KIROKUKUBUN;
                            iSyumokuKubun = eachSyukeiDetail.SYUMOKUKUBUN;
                            iKirokuKubun = eachSyukeiDetail.KIROKUKUBUN;
                        }

                        m_SyukeiSetInfoList.Add(set);
                    }


                    // A null or empty English name becomes an empty string, so the hidden English
                    // name column does not hold null.
                    string strSyukeiEng = string.Empty;
                    if (!string.IsNullOrEmpty(eachSyukei.SYUKEIMEI_E))
                    {
                        strSyukeiEng = eachSyukei.SYUKEIMEI_E;
                    }
                    // Status text and code are placeholders here; DispStatus fills them in for
                    // every row afterwards.
                    DgvSyukeiList.Rows.Add(eachSyukei.SYUKEIMEI, eachSyukei.SYUKEINO, strSyukeiEng, string.Empty, 0, iSyumokuKubun, iKirokuKubun, iMixedFlag);

                }

                // The handler is attached again before the previous row is reselected, so the
                // reselection below can raise it and reload the results for that row.
                DgvSyukeiList.CurrentCellChanged += new EventHandler(DgvSyukeiList_CurrentCellChanged);

                // A grouping number of 0 means nothing was selected before, so no row is
                // reselected.
                if (0 < iNummberSyukei)
                {
                    // Every row is checked. MultiSelect is off, so if two rows shared a grouping
                    // number, the last match would end up selected.
                    foreach (DataGridViewRow row in DgvSyukeiList.Rows)
                    {
                        int iSyukeiNo = Convert.ToInt32(row.Cells[CS_SDGV_CLM_SYUKEI_NO].Value);
                        if (iSyukeiNo == iNummberSyukei)
                        {
                            // The handler is attached again at this point, so setting CurrentCell
                            // can run it for this row before DispStatus has written the status
                            // code. InitializeData calls the handler again afterwards, once the
                            // codes are set.
                            DgvSyukeiList.CurrentCell = row.Cells[CS_SDGV_CLM_SYUKEI_MEI];
                            row.Selected = true;
                        }
                    }
                }

                // Statuses are set only after every row exists, because DispStatus walks the whole
                // grid and looks up each row's events in m_SyukeiSetInfoList.
                DispStatus();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Debug, ex);
            }
        }

        /// <summary>
        /// 集計一覧の集計ステータスの表示を行います。
        /// </summary>
        private void DispStatus()
        {
            // Runs one finished-check query per grouping row. For a grouping that is not finished,
            // it then runs one event-state query per event until it finds an event that is not
            // completed.
            try
            {
                // Every row is reset to regular black text first, and then given one of three
                // states: finished (bold), not totalled, or not fixed (grey).
                for (int iIndex = 0; iIndex < DgvSyukeiList.RowCount; iIndex++)
                {
                    // Cells 0 and 3 are the name and status columns, and they are the only two
                    // cells styled.
                    DgvSyukeiList.Rows[iIndex].Cells[3].Style.Font = new Font("MS UI Gothic", (float)(12), FontStyle.Regular);
                    DgvSyukeiList.Rows[iIndex].Cells[3].Style.ForeColor = SystemColors.ControlText;
                    DgvSyukeiList.Rows[iIndex].Cells[3].Style.SelectionForeColor = SystemColors.HighlightText;
                    DgvSyukeiList.Rows[iIndex].Cells[0].Style.Font = new Font("MS UI Gothic", (float)(12), FontStyle.Regular);
                    DgvSyukeiList.Rows[iIndex].Cells[0].Style.ForeColor = SystemColors.ControlText;
                    DgvSyukeiList.Rows[iIndex].Cells[0].Style.SelectionForeColor = SystemColors.HighlightText;

                    SQL_SEL0e11Parameters kyogiSyuryoParams = new SQL_SEL0e11Parameters();
                    kyogiSyuryoParams.TAIKAINO = m_TaikaiNo;
                    kyogiSyuryoParams.SYUKEINO = Convert.ToInt32(DgvSyukeiList.Rows[iIndex].Cells[CS_SDGV_CLM_SYUKEI_NO].Value);
                    SQL_SEL0e11 kyogiSyuryoInfo = TimeraceTotal.ExecuteSQL_SEL0e11(kyogiSyuryoParams);

                    // 競技終了が取得出来た場合はステータスは「集計済」とする
                    if (kyogiSyuryoInfo.Items[0].Column1 > 0)
                    {
                        // Any positive value in the first column of the first result item marks
                        // the grouping finished, and the event checks below are skipped.
                        DgvSyukeiList.Rows[iIndex].Cells[CS_SDGV_CLM_STATUS].Value = "集計済";
                        DgvSyukeiList.Rows[iIndex].Cells[CS_SDGV_CLM_STATUS_CODE].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code;
                        DgvSyukeiList.Rows[iIndex].Cells[0].Style.Font = new Font("MS UI Gothic", (float)(12), FontStyle.Bold);
                        DgvSyukeiList.Rows[iIndex].Cells[0].Style.ForeColor = SystemColors.ControlText;
                        DgvSyukeiList.Rows[iIndex].Cells[0].Style.SelectionForeColor = SystemColors.HighlightText;
                        DgvSyukeiList.Rows[iIndex].Cells[3].Style.Font = new Font("MS UI Gothic", (float)(12), FontStyle.Bold);
                        DgvSyukeiList.Rows[iIndex].Cells[3].Style.ForeColor = SystemColors.ControlText;
                        DgvSyukeiList.Rows[iIndex].Cells[3].Style.SelectionForeColor = SystemColors.HighlightText;
                    }
                    else
                    {
                        // 集計中の場合は各競技のステータスが「終了」以外であれば、ステータスは「未集計」とする
                        DgvSyukeiList.Rows[iIndex].Cells[CS_SDGV_CLM_STATUS].Value = "未集計";
                        // The Incomplete code is written first and is replaced by 0 below if any
                        // event of the grouping is not in the Completed state.
                        DgvSyukeiList.Rows[iIndex].Cells[CS_SDGV_CLM_STATUS_CODE].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Code;
                        DgvSyukeiList.Rows[iIndex].Cells[0].Style.Font = new Font("MS UI Gothic", (float)(12), FontStyle.Regular);
                        DgvSyukeiList.Rows[iIndex].Cells[0].Style.ForeColor = SystemColors.ControlText;
                        DgvSyukeiList.Rows[iIndex].Cells[0].Style.SelectionForeColor = SystemColors.HighlightText;
                        DgvSyukeiList.Rows[iIndex].Cells[3].Style.Font = new Font("MS UI Gothic", (float)(12), FontStyle.Regular);
                        DgvSyukeiList.Rows[iIndex].Cells[3].Style.ForeColor = SystemColors.ControlText;
                        DgvSyukeiList.Rows[iIndex].Cells[3].Style.SelectionForeColor = SystemColors.HighlightText;

                        // 未集計の場合は記録集計状況FLGが「終了」以外がある場合はステータスは「未確定」とする
                        bool isIncomplete = false;
                        int syukeiNo = Convert.ToInt32(DgvSyukeiList.Rows[iIndex].Cells[CS_SDGV_CLM_SYUKEI_NO].Value);
                        // FindAll with the row's grouping number gives the events that make up
                        // this grouping. With no entries the loop does nothing and the status
                        // stays 未集計.
                        List<SYUKEI_SET_INFO> search_list = m_SyukeiSetInfoList.FindAll(
                            delegate(SYUKEI_SET_INFO searchInfo)
                            {
                                return syukeiNo == searchInfo.SYUKEINO;
                            }
                        );

                        foreach (SYUKEI_SET_INFO unit in search_list)
                        {
                            SQL_SEL0e03Parameters kyogiJokyoParams = new SQL_SEL0e03Parameters();
                            kyogiJokyoParams.TAIKAINO = m_TaikaiNo;
                            kyogiJokyoParams.KYOGINO = unit.KYOGINO;
                            kyogiJokyoParams.SUBNO = unit.SUBNO;
                            kyogiJokyoParams.ROUNDNO = unit.ROUNDNO;
                            SQL_SEL0e03 kyogiJokyoRows = TimeraceTotal.ExecuteSQL_SEL0e03(kyogiJokyoParams);

                            foreach (SQL_SEL0e03Unit KyogiJokyouInfoInfo in kyogiJokyoRows)
                            {
                                // One event row that is not Completed is enough. This break and
                                // the outer check below stop any further queries for this
                                // grouping.
                                if (KyogiJokyouInfoInfo.KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                                {
                                    isIncomplete = true;
                                    break;
                                }
                            }

                            if (isIncomplete)
                            {
                                break;
                            }
                        }

                        if (isIncomplete)
                        {
                            // 選択された集計名の競技でまだ集計されていない競技を表示
                            DgvSyukeiList.Rows[iIndex].Cells[CS_SDGV_CLM_STATUS].Value = "未確定";
                            // Code 0 never equals AllCompleted, so selecting this row shows no
                            // ranking.
                            DgvSyukeiList.Rows[iIndex].Cells[CS_SDGV_CLM_STATUS_CODE].Value = 0;
                            DgvSyukeiList.Rows[iIndex].Cells[0].Style.Font = new Font("MS UI Gothic", (float)(12), FontStyle.Regular);
                            DgvSyukeiList.Rows[iIndex].Cells[0].Style.ForeColor = SystemColors.GrayText;
                            DgvSyukeiList.Rows[iIndex].Cells[0].Style.SelectionForeColor = SystemColors.HighlightText;
                            DgvSyukeiList.Rows[iIndex].Cells[3].Style.Font = new Font("MS UI Gothic", (float)(12), FontStyle.Regular);
                            DgvSyukeiList.Rows[iIndex].Cells[3].Style.ForeColor = SystemColors.GrayText;
                            DgvSyukeiList.Rows[iIndex].Cells[3].Style.SelectionForeColor = SystemColors.HighlightText;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Debug, ex);
            }
        }

        /// <summary>
        /// 歴代記録情報を取得して一覧に表示を行います。
        /// </summary>
        private void DispRekidaiKirokuInfo()
        {
            // Rebuilds the per-event record cache for the current grouping. It then either shows
            // the event combo or fills the records grid directly.
            try
            {
                // 歴代記録一覧キャッシュクリア
                mRekidaikirokuDataList.Clear();

                // 集計がコンボボックスの対象
                int iSyukeiNo = Convert.ToInt32(DgvSyukeiList.CurrentRow.Cells[CS_SDGV_CLM_SYUKEI_NO].Value);
                List<SYUKEI_SET_INFO> search_list = m_SyukeiSetInfoList.FindAll(
                    delegate(SYUKEI_SET_INFO searchInfo)
                    {
                        return iSyukeiNo == searchInfo.SYUKEINO;
                    }
                );

                // One records query runs per entry, keyed by meet, event and sub only. Two entries
                // that differ only in round get separate lists from identical queries.
                foreach (SYUKEI_SET_INFO unit in search_list)
                {
                    // 歴代記録一覧取得
                    SQL_SEL0607Parameters selectParam = new SQL_SEL0607Parameters();
                    selectParam.TAIKAINO = m_TaikaiNo;
                    selectParam.KYOGINO = unit.KYOGINO;
                    selectParam.SABUNO = unit.SUBNO;

                    SQL_SEL0607 rekidaiKekka = ResultRegistration.ExecuteSQL_SEL0607(selectParam);
                    List<CM02600DataUnit> listData = new List<CM02600DataUnit>();

                    foreach (SQL_SEL0607Unit unit2 in rekidaiKekka)
                    {
                        listData.Add(new CM02600DataUnit(unit2));
                    }

                    // The cache keeps the order of m_SyukeiSetInfoList, and the combo items are
                    // added in that same order below.
                    SetRekidaiKirokuData setRekidaiKirokuData = new SetRekidaiKirokuData(unit.KYOGINO, unit.KYOGIMEI, listData);
                    mRekidaikirokuDataList.Add(setRekidaiKirokuData);
                }
                
                // With two or more events in the grouping, the combo is shown and the grid starts
                // below it. Setting SelectedIndex to 0 raises SelectedIndexChanged, and that fills
                // the grid.
                if (2 <= search_list.Count)
                {
                    // The grid moves below the combo, at y 34 with height 224. Both layouts end at
                    // the same bottom edge: 34 plus 224 and 6 plus 252 both give 258.
                    DgvRekidaiList.Location = new Point(3, 34);
                    DgvRekidaiList.Size = new Size(306, 224);

                    // 競技コンボボックスの表示
                    cmbKyogiList.Items.Clear();
                    foreach (SetRekidaiKirokuData unit in mRekidaikirokuDataList)
                    {
                        cmbKyogiList.Items.Add(unit.KYOGIMEI);
                    }
                    cmbKyogiList.SelectedIndex = 0;
                }
                else
                {
                    // With one event there is no combo choice, so the grid is moved up and made
                    // taller over the combo area and filled directly.
                    DgvRekidaiList.Location = new Point(3, 6);
                    DgvRekidaiList.Size = new Size(306, 252);

                    DgvRekidaiList.Rows.Clear();

                    int iSyumokuKubun = Convert.ToInt32(DgvSyukeiList.CurrentRow.Cells[CS_SDGV_CLM_KIROKU_KUBUN].Value);
                    foreach (CM02600DataUnit unit in mRekidaikirokuDataList[0].LIST)
                    {
                        // 記録を携帯タイムに変換
                        EventRecord convTime = new EventRecord(unit.REKIDAIKIROKU);
                        List<object> rowData = new List<object>();
                        rowData.Add(unit.COMMENTRYAKU);
                        rowData.Add(unit.KYOGISYAMEI);
                        rowData.Add(convTime.ToString(iSyumokuKubun, unit.SOKUTEI));
                        rowData.Add(unit.DATE);
                        DgvRekidaiList.Rows.Add(rowData.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Debug, ex);
            }
        }

        /// <summary>
        /// オーダーグリッドを非表示、背景色を灰色、ヘッダは非表示とする設定を行います。
        /// </summary>
        private void SetDisableOrderGrid()
        {
            // The order grid has exactly four columns: number, bib, name and affiliation.
            for (int i = 0; i < 4; i++)
            {
                // Columns are hidden rather than removed, so SetEnableOrderGrid can show them
                // again and the named cells the order lookup writes to stay valid.
                DgvOrderList.Columns[i].Visible = false;
            }
            // A Control-coloured background with no header makes the empty grid look inactive.
            // SetEnableOrderGrid restores the Window colour and the header.
            DgvOrderList.BackgroundColor = SystemColors.Control;
            DgvOrderList.ColumnHeadersVisible = false;
        }

        /// <summary>
        /// オーダーグリッドを表示、背景色を白、ヘッダを表示する設定を行います。
        /// </summary>
        private void SetEnableOrderGrid()
        {
            // Mirrors SetDisableOrderGrid, and both rely on the order grid having four columns.
            for (int i = 0; i < 4; i++)
            {
                DgvOrderList.Columns[i].Visible = true;
            }
            DgvOrderList.BackgroundColor = SystemColors.Window;
            DgvOrderList.ColumnHeadersVisible = true;
        }

        #region 出力文言変換処理

        /// <summary>
        /// 振り分け名称を取得を行います。
        /// </summary>
        /// <param name="kyogiNo">競技No</param>
        /// <param name="subNo">サブNo</param>
        /// <param name="roundNo">ラウンドNo</param>
        /// <param name="kumiNo">組No</param>
        /// <returns>振り分け名称</returns>
        private string GetKumiMei(int kyogiNo, int subNo, int roundNo, int kumiNo)
        {
            // Heat names are looked up by meet, event, sub and round, then by heat number. An
            // empty name counts as missing.
            string strKumiMei = string.Empty;
            // 振り分け名称取得
            int index = m_KumiExteInfoList.FindIndex(
                delegate(MN01904KumiExteDataUnit keUnit)
                {
                    // The first entry that matches meet, event, sub and round is used, and any
                    // later duplicates are never read.
                    if (keUnit.TAIKAINO == m_TaikaiNo &&
                        keUnit.KYOGINO == kyogiNo &&
                        keUnit.SUBNO == subNo &&
                        keUnit.ROUNDNO == roundNo)
                    {
                        return true;
                    }
                    return false;
                });
            if (0 <= index)
            {
                List<MN01904KumiExteDataUnit.ExteInfo> list = m_KumiExteInfoList[index].EXTE_INFO_LIST;
                int index2 = list.FindIndex(
                    delegate(MN01904KumiExteDataUnit.ExteInfo exUnit)
                {
                    return kumiNo == exUnit.KumiNo;
                });
                if (0 <= index2)
                {
                    if (!string.IsNullOrEmpty(m_KumiExteInfoList[index].EXTE_INFO_LIST[index2].KumiMei))
                    {
                        strKumiMei = m_KumiExteInfoList[index].EXTE_INFO_LIST[index2].KumiMei;
                    }
                }
            }

            if (string.IsNullOrEmpty(strKumiMei))
            {
                // For example, heat 3 with no named entry returns "3", and heat 0 returns "0".
                strKumiMei = kumiNo.ToString();
            }
            return strKumiMei;
        }

        /// <summary>
        /// 競技名を取得を行います。
        /// </summary>
        /// <param name="iParamSyukeiNo">集計No</param>
        /// <param name="untParamMN01300Data">検索条件</param>
        /// <returns>競技名</returns>
        private string GetKyogiMei(int iParamSyukeiNo, MN01904DataUnit untParamMN01300Data)
        {
            // The event name is matched by grouping, event, sub and round. If nothing matches, the
            // result is an empty string.
            string strKyogiMei = string.Empty;
            // 競技名取得
            int index = m_SyukeiSetInfoList.FindIndex(
                delegate(SYUKEI_SET_INFO searchInfo)
                {
                    // The grouping number keeps apart entries for the same event in different
                    // groupings, and the first match is returned.
                    if (searchInfo.SYUKEINO == iParamSyukeiNo &&
                        searchInfo.KYOGINO == untParamMN01300Data.KYOGINO &&
                        searchInfo.SUBNO == untParamMN01300Data.SUBNO &&
                        searchInfo.ROUNDNO == untParamMN01300Data.ROUNDNO)
                    {
                        return true;
                    }
                    return false;
                });
            if (0 <= index)
            {
                strKyogiMei = m_SyukeiSetInfoList[index].KYOGIMEI;
            }
            return strKyogiMei;
        }
        #endregion

        /// <summary>
        /// 記録速度を比較する
        /// 早い順
        /// 0以下はデフォに飛ばす
        /// </summary>
        /// <param name="x">比較したい値</param>
        /// <param name="y">比較したい値</param>
        /// <returns>差</returns>
        private int CompareJyuni(MN01904DataUnit x, MN01904DataUnit y)
        {
            // Sort order: present before absent, regular before open, then overall rank, record,
            // event number, sub number, heat, finish rank and lane. A value of 0 in rank, heat,
            // finish or lane counts as "none" and sorts after any set value.
            int iResult = 0;

            // 欠場者を最後尾に
            int iSyukkeiX = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            // Absent entrants map to int.MaxValue and so compare greater than anyone present. Two
            // entrants with the same attendance code give 0 and move on to the next key.
            int iSyukkeiY = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;
            iResult = iSyukkeiX - iSyukkeiY;
            if (iResult != 0)
            {
                return iResult;
            }

            // オープンは後ろ
            if ((x.OPENFLG == 1 && y.OPENFLG != 1))
            {
                // For example, an open entrant compared with a regular one returns 1, so open
                // entrants follow all regular entrants of the same attendance.
                return 1;
            }
            else if ((x.OPENFLG != 1 && y.OPENFLG == 1))
            {
                return -1;
            }

            // 順位 同じ場合
            int intJyunniX = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;
            // For example, ranks 3 and 0 give 3 minus int.MaxValue, which is negative, so rank 3
            // sorts first. Two zero ranks give 0 and fall through to the record.
            int intJyunniY = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;
            iResult = intJyunniX - intJyunniY;

            if (iResult != 0)
            {
                return iResult;
            }
            // 記録 同じ場合
            int intKirokuX = x.KIROKU == 0 || x.KIROKU == decimal.MinValue ? int.MaxValue : Convert.ToInt32(Convert.ToDecimal(RecordConverter.ConvertToString(1, 2, x.KIROKU)) * 100);
            int intKirokuY = y.KIROKU == 0 || y.KIROKU == decimal.MinValue ? int.MaxValue : Convert.ToInt32(Convert.ToDecimal(RecordConverter.ConvertToString(1, 2, y.KIROKU)) * 100);
            
            iResult = intKirokuX - intKirokuY;
            if (iResult != 0)
            {
                return iResult;
            }
            // 競技No 同じ場合
            iResult = x.KYOGINO - y.KYOGINO;
            // Event and sub numbers are compared as plain differences, so lower numbers come first
            // and 0 gets no special treatment.
            if (iResult != 0)
            {
                return iResult;
            }
            // サブNo 同じ場合
            iResult = x.SUBNO - y.SUBNO;
            if (iResult != 0)
            {
                return iResult;
            }
            // 組 同じ場合
            int intKumiX = x.PRESYUKEIKUMI == 0 ? int.MaxValue : x.PRESYUKEIKUMI;
            // A heat of 0 maps to int.MaxValue, so entrants with no heat follow those with one.
            int intKumiY = y.PRESYUKEIKUMI == 0 ? int.MaxValue : y.PRESYUKEIKUMI;
            iResult = intKumiX - intKumiY;
            if (iResult != 0)
            {
                return iResult;
            }
            // 着順 同じ場合
            int intBankX = x.PRESYUKEIJYUNI == 0 ? int.MaxValue : x.PRESYUKEIJYUNI;
            int intBankY = y.PRESYUKEIJYUNI == 0 ? int.MaxValue : y.PRESYUKEIJYUNI;
            iResult = intBankX - intBankY;
            if (iResult != 0)
            {
                return iResult;
            }
            // 予選レーン 同じ場合
            int intLaneX = x.PRESYUKEILANE == 0 ? int.MaxValue : x.PRESYUKEILANE;
            int intLaneY = y.PRESYUKEILANE == 0 ? int.MaxValue : y.PRESYUKEILANE;
            iResult = intLaneX - intLaneY;
            // Lane is the last key. Two entries equal on every key return 0, and List.Sort does
            // not keep their earlier order.
            return iResult;
        }

        #region 記録単位への変換
        /// <summary>
        /// 記録単位への変換を行います。
        /// sec.0 -> min:sec.0
        /// </summary>
        private string KirokuConvert(string strParamKiroku)
        {
            try
            {
                if (string.IsNullOrEmpty(strParamKiroku))
                {
                    // Empty input gives null. The only caller here checks for empty first, so it
                    // never gets null back.
                    return null;
                }

                // Each padding step brings the string to the 12-character form hh:mm:ss.fff.
                // "1:02:03.456" (11) becomes "01:02:03.456"; "12:34.567" (9) becomes
                // "00:12:34.567"; "1:02.345" (8) becomes "00:01:02.345"; "12.345" (6) becomes
                // "00:00:12.345"; "9.345" (5) becomes "00:00:09.345".
                if (strParamKiroku.Length == 11)
                {
                    strParamKiroku = "0" + strParamKiroku;
                }
                // Each padding step produces exactly 12 characters, so no later length check fires
                // a second time.
                if (strParamKiroku.Length == 9)
                {
                    strParamKiroku = "00:" + strParamKiroku;
                }
                if (strParamKiroku.Length == 8)
                {
                    strParamKiroku = "00:0" + strParamKiroku;
                }
                if (strParamKiroku.Length == 6)
                {
                    strParamKiroku = "00:00:" + strParamKiroku;
                }
                // Lengths not listed, such as 7 or 10, get no padding and reach the split
                // unchanged.
                if (strParamKiroku.Length == 5)
                {
                    strParamKiroku = "00:00:0" + strParamKiroku;
                }

                // The dot becomes a colon so a single split gives four fields: hours, minutes,
                // seconds and fraction.
                strParamKiroku = strParamKiroku.Replace(".", ":");
                // For example, "00:00:12.345" becomes "00:00:12:345" and splits into 00, 00, 12
                // and 345.
                string[] strKirokuList = strParamKiroku.Split(':');

                return RecordConverter.ConvertToString(5, 2, RecordConverter.ConvertToDecimal(5, 3, strKirokuList));
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Debug, ex);
                // A conversion failure is logged and shown as an empty record, so one bad value
                // does not stop the grid from filling.
                return string.Empty;
            }
        }

        #endregion

        #region コメント変換
        /// <summary>
        /// Turns a comma-separated list of comment codes into their short texts joined by commas,
        /// for example "3,7" becomes "&lt;text3&gt;,&lt;text7&gt;". Conversion stops at the first
        /// part that is not all digits, and whatever was converted up to that point is returned.
        /// </summary>
        private string CommentChange(string strParamComment)
        {
            // Split always returns at least one part, so index 0 exists even for an empty string,
            // which splits into one empty part.
            string[] strCommentNo = strParamComment.Split(',');
            string strConv = string.Empty;

            // If the first code is not numeric, the result is empty and no lookup is made.
            if (!IsNumber(strCommentNo[0]))
            {
                return strConv;
            }

            SQL_SEL0e0cParameters cmtParams = new SQL_SEL0e0cParameters();
            // Each numeric code costs one query, and the short text of the first result item is
            // used.
            cmtParams.COMMENTNO = Convert.ToInt32(strCommentNo[0]);

            SQL_SEL0e0c cmtRows = TimeraceTotal.ExecuteSQL_SEL0e0c(cmtParams);

            strConv = cmtRows.Items[0].COMMENTRYAKU;

            // The loop starts at index 1 because the first code was handled above. For "3,x,7" it
            // stops at x and returns only the text for 3.
            if (strCommentNo.Length > 0)
            {
                for (int iIndex = 1; iIndex < strCommentNo.Length; iIndex++)
                {
                    if (!IsNumber(strCommentNo[iIndex]))
                    {
                        return strConv;
                    }

                    cmtParams = new SQL_SEL0e0cParameters();
                    cmtParams.COMMENTNO = Convert.ToInt32(strCommentNo[iIndex]);

                    cmtRows = TimeraceTotal.ExecuteSQL_SEL0e0c(cmtParams);

                    strConv = strConv + "," + cmtRows.Items[0].COMMENTRYAKU;
                }
            }

            return strConv;
        }
        #endregion

        /// <summary>
        /// 入力値が数値か判定を行います
        /// </summary>
        /// <param name="value">入力された値</param>
        /// <returns>判定結果</returns>
        private bool IsNumber(string value)
        {
            // Only ASCII digits are accepted, with at least one digit, so an empty string or a
            // signed value counts as not a number.
            Regex reg = new Regex("^[0-9]+$");
            // For example, "12" matches, while "1.5", " 12" and "12a" do not.
            Match m = reg.Match(value);

            return m.Success;
        }

        /// <summary>
        /// 集計情報を取得します。
        /// </summary>
        /// <returns>集計情報一覧</returns>
        private SQL_SEL0e0f GetAnyTimeRaceSyukeiInfo()
        {
            // Only the meet number is passed, and DispSyukeiList adds one list row for each
            // grouping this returns.
            SQL_SEL0e0fParameters parameter = new SQL_SEL0e0fParameters();
            parameter.TAIKAINO = m_TaikaiNo;

            return TimeraceTotal.ExecuteSQL_SEL0e0f(parameter);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. The grids and combo are child controls,
            // which base.Dispose disposes through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.DgvSyukeiList = new DataGridView();
            this.DgvResultList = new DataGridView();
            this.tabControl = new TabControl();
            this.tab1 = new TabPage();
            this.DgvRekidaiList = new DataGridView();
            this.SYUBETU = new DataGridViewTextBoxColumn();
            this.SENSYUMEI = new DataGridViewTextBoxColumn();
            this.KIROKU_ = new DataGridViewTextBoxColumn();
            this.日付 = new DataGridViewTextBoxColumn();
            this.SYUBETUNO = new DataGridViewTextBoxColumn();
            this.tab2 = new TabPage();
            this.DgvOrderList = new DataGridView();
            this.orderno = new DataGridViewTextBoxColumn();
            this.number = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.syozoku = new DataGridViewTextBoxColumn();
            this.ClmJyuni = new DataGridViewTextBoxColumn();
            this.ClmNumber = new DataGridViewTextBoxColumn();
            this.ClmKyogisyaMei = new DataGridViewTextBoxColumn();
            this.ClmSyozokuSyozokuti = new DataGridViewTextBoxColumn();
            this.ClmKiroku = new DataGridViewTextBoxColumn();
            this.ClmComment = new DataGridViewTextBoxColumn();
            this.ClmKumi = new DataGridViewTextBoxColumn();
            this.ClmKumiMei = new DataGridViewTextBoxColumn();
            this.ClmTyakujyun = new DataGridViewTextBoxColumn();
            this.ClmLane = new DataGridViewTextBoxColumn();
            this.ClmKyogisyaNo = new DataGridViewTextBoxColumn();
            this.ClmTaikaiNo = new DataGridViewTextBoxColumn();
            this.ClmKyogiNo = new DataGridViewTextBoxColumn();
            this.ClmSubNo = new DataGridViewTextBoxColumn();
            this.ClmRoundNo = new DataGridViewTextBoxColumn();
            this.ClmKyogiMei = new DataGridViewTextBoxColumn();
            this.cmbKyogiList = new ComboBox();
            this.ClmSyukeiMei = new DataGridViewTextBoxColumn();
            this.ClmSyukeiNo = new DataGridViewTextBoxColumn();
            this.ClmSyukeiMeiEng = new DataGridViewTextBoxColumn();
            this.ClmStatus = new DataGridViewTextBoxColumn();
            this.ClmStatusCode = new DataGridViewTextBoxColumn();
            this.ClmSyumokuKubun = new DataGridViewTextBoxColumn();
            this.ClmKirokuKubun = new DataGridViewTextBoxColumn();
            this.ClmMiexdFlg = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSyukeiList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvResultList)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvRekidaiList)).BeginInit();
            this.tab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // DgvSyukeiList
            // 
            this.DgvSyukeiList.AllowUserToAddRows = false;
            this.DgvSyukeiList.AllowUserToDeleteRows = false;
            this.DgvSyukeiList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            this.DgvSyukeiList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvSyukeiList.BackgroundColor = SystemColors.Window;
            this.DgvSyukeiList.BorderStyle = BorderStyle.Fixed3D;
            this.DgvSyukeiList.ColumnHeadersHeight = 24;
            this.DgvSyukeiList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvSyukeiList.Columns.AddRange(new DataGridViewColumn[] {
            this.ClmSyukeiMei,
            this.ClmSyukeiNo,
            this.ClmSyukeiMeiEng,
            this.ClmStatus,
            this.ClmStatusCode,
            this.ClmSyumokuKubun,
            this.ClmKirokuKubun,
            this.ClmMiexdFlg});
            this.DgvSyukeiList.Location = new Point(5, 15);
            this.DgvSyukeiList.MultiSelect = false;
            this.DgvSyukeiList.Name = "DgvSyukeiList";
            this.DgvSyukeiList.ReadOnly = true;
            this.DgvSyukeiList.RowHeadersVisible = false;
            this.DgvSyukeiList.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.DgvSyukeiList.RowTemplate.Height = 21;
            this.DgvSyukeiList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvSyukeiList.Size = new Size(315, 270);
            this.DgvSyukeiList.TabIndex = 96;
            this.DgvSyukeiList.TabStop = false;
            this.DgvSyukeiList.CurrentCellChanged += new EventHandler(this.DgvSyukeiList_CurrentCellChanged);
            // 
            // DgvResultList
            // 
            this.DgvResultList.AllowUserToAddRows = false;
            this.DgvResultList.AllowUserToDeleteRows = false;
            this.DgvResultList.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = Color.Gainsboro;
            this.DgvResultList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvResultList.BackgroundColor = SystemColors.Window;
            this.DgvResultList.BorderStyle = BorderStyle.Fixed3D;
            this.DgvResultList.ColumnHeadersHeight = 41;
            this.DgvResultList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvResultList.Columns.AddRange(new DataGridViewColumn[] {
            this.ClmJyuni,
            this.ClmNumber,
            this.ClmKyogisyaMei,
            this.ClmSyozokuSyozokuti,
            this.ClmKiroku,
            this.ClmComment,
            this.ClmKumi,
            this.ClmKumiMei,
            this.ClmTyakujyun,
            this.ClmLane,
            this.ClmKyogisyaNo,
            this.ClmTaikaiNo,
            this.ClmKyogiNo,
            this.ClmSubNo,
            this.ClmRoundNo,
            this.ClmKyogiMei});
            this.DgvResultList.Location = new Point(328, 15);
            this.DgvResultList.MultiSelect = false;
            this.DgvResultList.Name = "DgvResultList";
            this.DgvResultList.RowHeadersVisible = false;
            this.DgvResultList.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.DgvResultList.RowTemplate.Height = 41;
            this.DgvResultList.RowTemplate.ReadOnly = true;
            this.DgvResultList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvResultList.Size = new Size(638, 587);
            this.DgvResultList.TabIndex = 97;
            this.DgvResultList.TabStop = false;
            this.DgvResultList.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvResultList_CellDoubleClick);
            this.DgvResultList.CurrentCellChanged += new EventHandler(this.DgvResultList_CurrentCellChanged);
            this.DgvResultList.KeyDown += new KeyEventHandler(this.DgvResultList_KeyDown);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tab1);
            this.tabControl.Controls.Add(this.tab2);
            this.tabControl.Location = new Point(5, 313);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(320, 289);
            this.tabControl.TabIndex = 98;
            this.tabControl.TabStop = false;
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.DgvRekidaiList);
            this.tab1.Controls.Add(this.cmbKyogiList);
            this.tab1.Location = new Point(4, 25);
            this.tab1.Name = "tab1";
            this.tab1.Padding = new Padding(3);
            this.tab1.Size = new Size(312, 260);
            this.tab1.TabIndex = 0;
            this.tab1.Text = "歴代記録";
            this.tab1.UseVisualStyleBackColor = true;
            // 
            // DgvRekidaiList
            // 
            this.DgvRekidaiList.AllowUserToAddRows = false;
            this.DgvRekidaiList.AllowUserToDeleteRows = false;
            this.DgvRekidaiList.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.Gainsboro;
            this.DgvRekidaiList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvRekidaiList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.DgvRekidaiList.BackgroundColor = SystemColors.Window;
            this.DgvRekidaiList.BorderStyle = BorderStyle.Fixed3D;
            this.DgvRekidaiList.ColumnHeadersHeight = 24;
            this.DgvRekidaiList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvRekidaiList.Columns.AddRange(new DataGridViewColumn[] {
            this.SYUBETU,
            this.SENSYUMEI,
            this.KIROKU_,
            this.日付,
            this.SYUBETUNO});
            this.DgvRekidaiList.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.DgvRekidaiList.Location = new Point(3, 32);
            this.DgvRekidaiList.Margin = new Padding(0);
            this.DgvRekidaiList.MultiSelect = false;
            this.DgvRekidaiList.Name = "DgvRekidaiList";
            this.DgvRekidaiList.ReadOnly = true;
            this.DgvRekidaiList.RowHeadersVisible = false;
            this.DgvRekidaiList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvRekidaiList.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.DgvRekidaiList.RowTemplate.Height = 21;
            this.DgvRekidaiList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvRekidaiList.Size = new Size(306, 226);
            this.DgvRekidaiList.TabIndex = 2;
            this.DgvRekidaiList.TabStop = false;
            // 
            // SYUBETU
            // 
            this.SYUBETU.DataPropertyName = "種別";
            this.SYUBETU.HeaderText = "種別";
            this.SYUBETU.MinimumWidth = 45;
            this.SYUBETU.Name = "SYUBETU";
            this.SYUBETU.ReadOnly = true;
            this.SYUBETU.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SYUBETU.Width = 45;
            // 
            // SENSYUMEI
            // 
            this.SENSYUMEI.DataPropertyName = "SENSYUMEI";
            this.SENSYUMEI.HeaderText = "選手名";
            this.SENSYUMEI.MinimumWidth = 97;
            this.SENSYUMEI.Name = "SENSYUMEI";
            this.SENSYUMEI.ReadOnly = true;
            this.SENSYUMEI.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SENSYUMEI.Width = 97;
            // 
            // KIROKU_
            // 
            this.KIROKU_.DataPropertyName = "KIROKU";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.KIROKU_.DefaultCellStyle = dataGridViewCellStyle4;
            this.KIROKU_.HeaderText = "記録";
            this.KIROKU_.MinimumWidth = 89;
            this.KIROKU_.Name = "KIROKU_";
            this.KIROKU_.ReadOnly = true;
            this.KIROKU_.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.KIROKU_.Width = 89;
            // 
            // 日付
            // 
            this.日付.DataPropertyName = "HIDUKE";
            this.日付.HeaderText = "日付";
            this.日付.MinimumWidth = 89;
            this.日付.Name = "日付";
            this.日付.ReadOnly = true;
            this.日付.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.日付.Width = 89;
            // 
            // SYUBETUNO
            // 
            this.SYUBETUNO.DataPropertyName = "SYUBETUNO";
            this.SYUBETUNO.HeaderText = "SYUBETUNO";
            this.SYUBETUNO.Name = "SYUBETUNO";
            this.SYUBETUNO.ReadOnly = true;
            this.SYUBETUNO.Visible = false;
            this.SYUBETUNO.Width = 118;
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.DgvOrderList);
            this.tab2.Location = new Point(4, 25);
            this.tab2.Name = "tab2";
            this.tab2.Padding = new Padding(3);
            this.tab2.Size = new Size(312, 260);
            this.tab2.TabIndex = 1;
            this.tab2.Text = "オーダー";
            this.tab2.UseVisualStyleBackColor = true;
            // 
            // DgvOrderList
            // 
            this.DgvOrderList.AllowUserToAddRows = false;
            this.DgvOrderList.AllowUserToDeleteRows = false;
            this.DgvOrderList.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = Color.Gainsboro;
            this.DgvOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DgvOrderList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.DgvOrderList.BackgroundColor = SystemColors.Window;
            this.DgvOrderList.BorderStyle = BorderStyle.Fixed3D;
            this.DgvOrderList.ColumnHeadersHeight = 41;
            this.DgvOrderList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvOrderList.Columns.AddRange(new DataGridViewColumn[] {
            this.orderno,
            this.number,
            this.name,
            this.syozoku});
            this.DgvOrderList.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.DgvOrderList.Location = new Point(3, 3);
            this.DgvOrderList.Margin = new Padding(0);
            this.DgvOrderList.MultiSelect = false;
            this.DgvOrderList.Name = "DgvOrderList";
            this.DgvOrderList.ReadOnly = true;
            this.DgvOrderList.RowHeadersVisible = false;
            this.DgvOrderList.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.DgvOrderList.RowTemplate.Height = 41;
            this.DgvOrderList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvOrderList.Size = new Size(306, 255);
            this.DgvOrderList.TabIndex = 2;
            this.DgvOrderList.TabStop = false;
            // 
            // orderno
            // 
            this.orderno.HeaderText = "No";
            this.orderno.MinimumWidth = 40;
            this.orderno.Name = "orderno";
            this.orderno.ReadOnly = true;
            this.orderno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.orderno.Width = 40;
            // 
            // number
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.number.DefaultCellStyle = dataGridViewCellStyle6;
            this.number.FillWeight = 55F;
            this.number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.number.MinimumWidth = 55;
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 55;
            // 
            // name
            // 
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.name.DefaultCellStyle = dataGridViewCellStyle7;
            this.name.HeaderText = "ｶﾅ\n競技者名";
            this.name.MinimumWidth = 100;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.name.Width = 102;
            // 
            // syozoku
            // 
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.syozoku.DefaultCellStyle = dataGridViewCellStyle8;
            this.syozoku.HeaderText = "所属\n所属地";
            this.syozoku.MinimumWidth = 100;
            this.syozoku.Name = "syozoku";
            this.syozoku.ReadOnly = true;
            this.syozoku.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.syozoku.Width = 102;
            // 
            // ClmJyuni
            // 
            this.ClmJyuni.HeaderText = "順位";
            this.ClmJyuni.Name = "ClmJyuni";
            this.ClmJyuni.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmJyuni.Width = 60;
            // 
            // ClmNumber
            // 
            this.ClmNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.ClmNumber.Name = "ClmNumber";
            this.ClmNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmNumber.Width = 55;
            // 
            // ClmKyogisyaMei
            // 
            this.ClmKyogisyaMei.HeaderText = "ｶﾅ\n競技者名";
            this.ClmKyogisyaMei.Name = "ClmKyogisyaMei";
            this.ClmKyogisyaMei.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmKyogisyaMei.Width = 112;
            // 
            // ClmSyozokuSyozokuti
            // 
            this.ClmSyozokuSyozokuti.HeaderText = "所属\n所属地";
            this.ClmSyozokuSyozokuti.Name = "ClmSyozokuSyozokuti";
            this.ClmSyozokuSyozokuti.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmSyozokuSyozokuti.Width = 112;
            // 
            // ClmKiroku
            // 
            this.ClmKiroku.HeaderText = "記録";
            this.ClmKiroku.Name = "ClmKiroku";
            this.ClmKiroku.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmKiroku.Width = 80;
            // 
            // ClmComment
            // 
            this.ClmComment.HeaderText = "ｺﾒﾝﾄ";
            this.ClmComment.Name = "ClmComment";
            this.ClmComment.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmComment.Width = 80;
            // 
            // ClmKumi
            // 
            this.ClmKumi.HeaderText = "組";
            this.ClmKumi.Name = "ClmKumi";
            this.ClmKumi.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmKumi.Visible = false;
            this.ClmKumi.Width = 46;
            // 
            // ClmKumiMei
            // 
            this.ClmKumiMei.HeaderText = "組";
            this.ClmKumiMei.Name = "ClmKumiMei";
            this.ClmKumiMei.ReadOnly = true;
            this.ClmKumiMei.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmKumiMei.Width = 46;
            // 
            // ClmTyakujyun
            // 
            this.ClmTyakujyun.HeaderText = "着順";
            this.ClmTyakujyun.Name = "ClmTyakujyun";
            this.ClmTyakujyun.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmTyakujyun.Width = 50;
            // 
            // ClmLane
            // 
            this.ClmLane.HeaderText = "ﾚｰﾝ";
            this.ClmLane.Name = "ClmLane";
            this.ClmLane.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmLane.Visible = false;
            this.ClmLane.Width = 43;
            // 
            // ClmKyogisyaNo
            // 
            this.ClmKyogisyaNo.HeaderText = "競技者No";
            this.ClmKyogisyaNo.Name = "ClmKyogisyaNo";
            this.ClmKyogisyaNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmKyogisyaNo.Visible = false;
            // 
            // ClmTaikaiNo
            // 
            this.ClmTaikaiNo.HeaderText = "大会No";
            this.ClmTaikaiNo.Name = "ClmTaikaiNo";
            this.ClmTaikaiNo.ReadOnly = true;
            this.ClmTaikaiNo.Visible = false;
            // 
            // ClmKyogiNo
            // 
            this.ClmKyogiNo.HeaderText = "競技No";
            this.ClmKyogiNo.Name = "ClmKyogiNo";
            this.ClmKyogiNo.ReadOnly = true;
            this.ClmKyogiNo.Visible = false;
            // 
            // ClmSubNo
            // 
            this.ClmSubNo.HeaderText = "サブNo";
            this.ClmSubNo.Name = "ClmSubNo";
            this.ClmSubNo.ReadOnly = true;
            this.ClmSubNo.Visible = false;
            // 
            // ClmRoundNo
            // 
            this.ClmRoundNo.HeaderText = "ラウンドNo";
            this.ClmRoundNo.Name = "ClmRoundNo";
            this.ClmRoundNo.ReadOnly = true;
            this.ClmRoundNo.Visible = false;
            // 
            // ClmKyogiMei
            // 
            this.ClmKyogiMei.HeaderText = "競技名";
            this.ClmKyogiMei.Name = "ClmKyogiMei";
            this.ClmKyogiMei.ReadOnly = true;
            this.ClmKyogiMei.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmKyogiMei.Width = 200;
            // 
            // cmbKyogiList
            // 
            this.cmbKyogiList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKyogiList.FormattingEnabled = true;
            this.cmbKyogiList.Location = new Point(5, 6);
            this.cmbKyogiList.Name = "cmbKyogiList";
            this.cmbKyogiList.Size = new Size(303, 23);
            this.cmbKyogiList.TabIndex = 3;
            this.cmbKyogiList.SelectedIndexChanged += new EventHandler(this.cmbKyogiList_SelectedIndexChanged);
            // 
            // ClmSyukeiMei
            // 
            this.ClmSyukeiMei.HeaderText = "集計名";
            this.ClmSyukeiMei.Name = "ClmSyukeiMei";
            this.ClmSyukeiMei.ReadOnly = true;
            this.ClmSyukeiMei.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmSyukeiMei.Width = 225;
            // 
            // ClmSyukeiNo
            // 
            this.ClmSyukeiNo.HeaderText = "集計No";
            this.ClmSyukeiNo.Name = "ClmSyukeiNo";
            this.ClmSyukeiNo.ReadOnly = true;
            this.ClmSyukeiNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmSyukeiNo.Visible = false;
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
            this.ClmStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ClmStatus.HeaderText = "ｽﾃｰﾀｽ";
            this.ClmStatus.Name = "ClmStatus";
            this.ClmStatus.ReadOnly = true;
            this.ClmStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ClmStatusCode
            // 
            this.ClmStatusCode.HeaderText = "ステータスコード";
            this.ClmStatusCode.Name = "ClmStatusCode";
            this.ClmStatusCode.ReadOnly = true;
            this.ClmStatusCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmStatusCode.Visible = false;
            // 
            // ClmSyumokuKubun
            // 
            this.ClmSyumokuKubun.HeaderText = "種目区分";
            this.ClmSyumokuKubun.Name = "ClmSyumokuKubun";
            this.ClmSyumokuKubun.ReadOnly = true;
            this.ClmSyumokuKubun.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            this.ClmMiexdFlg.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ClmMiexdFlg.Visible = false;
            // 
            // MN01904b
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.DgvResultList);
            this.Controls.Add(this.DgvSyukeiList);
            this.Font = new Font("MS UI Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Name = "MN01904b";
            this.Size = new Size(970, 605);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSyukeiList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvResultList)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvRekidaiList)).EndInit();
            this.tab2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrderList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tabControl;
        private TabPage tab1;
        public DataGridView DgvRekidaiList;
        private DataGridViewTextBoxColumn SYUBETU;
        private DataGridViewTextBoxColumn SENSYUMEI;
        private DataGridViewTextBoxColumn KIROKU_;
        private DataGridViewTextBoxColumn 日付;
        private DataGridViewTextBoxColumn SYUBETUNO;
        private TabPage tab2;
        public DataGridView DgvOrderList;
        private DataGridViewTextBoxColumn orderno;
        private DataGridViewTextBoxColumn number;
        /// <summary>
        /// The order handler writes cells by the column names "name" and "syozoku", so these
        /// columns' Name values must not change.
        /// </summary>
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn syozoku;
        public DataGridView DgvSyukeiList;
        /// <summary>
        /// A column's position in the ranking grid comes from the AddRange order in
        /// InitializeComponent, not from this declaration order. Row values are added by that
        /// position.
        /// </summary>
        private DataGridViewTextBoxColumn ClmJyuni;
        private DataGridViewTextBoxColumn ClmNumber;
        private DataGridViewTextBoxColumn ClmKyogisyaMei;
        private DataGridViewTextBoxColumn ClmSyozokuSyozokuti;
        private DataGridViewTextBoxColumn ClmKiroku;
        private DataGridViewTextBoxColumn ClmComment;
        private DataGridViewTextBoxColumn ClmKumi;
        private DataGridViewTextBoxColumn ClmKumiMei;
        private DataGridViewTextBoxColumn ClmTyakujyun;
        private DataGridViewTextBoxColumn ClmLane;
        private DataGridViewTextBoxColumn ClmKyogisyaNo;
        private DataGridViewTextBoxColumn ClmTaikaiNo;
        private DataGridViewTextBoxColumn ClmKyogiNo;
        private DataGridViewTextBoxColumn ClmSubNo;
        private DataGridViewTextBoxColumn ClmRoundNo;
        private DataGridViewTextBoxColumn ClmKyogiMei;
        private ComboBox cmbKyogiList;
        public DataGridView DgvResultList;
        /// <summary>
        /// The grouping list's AddRange order puts these columns at positions 0 to 7, which is what
        /// the CS_SDGV_CLM_ constants index.
        /// </summary>
        private DataGridViewTextBoxColumn ClmSyukeiMei;
        private DataGridViewTextBoxColumn ClmSyukeiNo;
        private DataGridViewTextBoxColumn ClmSyukeiMeiEng;
        private DataGridViewTextBoxColumn ClmStatus;
        private DataGridViewTextBoxColumn ClmStatusCode;
        private DataGridViewTextBoxColumn ClmSyumokuKubun;
        private DataGridViewTextBoxColumn ClmKirokuKubun;
        private DataGridViewTextBoxColumn ClmMiexdFlg;

        /// <summary>
        /// 集計設定情報
        /// </summary>
        private class SYUKEI_SET_INFO
        {
            /// <summary>
            /// 集計No
            /// </summary>
            public int SYUKEINO { get; set; }

            /// <summary>
            /// 競技No
            /// </summary>
            public int KYOGINO { get; set; }

            /// <summary>
            /// サブNo
            /// </summary>
            public int SUBNO { get; set; }

            /// <summary>
            /// ラウンドNo
            /// </summary>
            public int ROUNDNO { get; set; }

            /// <summary>
            /// 種目区分
            /// </summary>
            public int SYUMOKUKUBUN { get; set; }

            /// <summary>
            /// 記録区分
            /// </summary>
            public int KIROKUKUBUN { get; set; }

            /// <summary>
            /// 競技名
            /// </summary>
            public string KYOGIMEI { get; set; }
        }

        /// <summary>
        /// 競技ごとの歴代記録データ
        /// </summary>
        private class SetRekidaiKirokuData
        {
            /// <summary>
            /// Holds one event's historical records together with the event number and name, which
            /// are shown as a combo item.
            /// </summary>
            private int m_KyogiNo;
            private string m_KyogiMei;
            /// <summary>
            /// The constructor stores the list it is given by reference, and DispRekidaiKirokuInfo
            /// builds a new list for each event.
            /// </summary>
            private List<CM02600DataUnit> m_RekidaiKirokuList;

            /// <summary>
            /// 競技No
            /// </summary>
            public int KYOGINO
            {
                get { return m_KyogiNo; }
                set { m_KyogiNo = value; }
            }

            /// <summary>
            /// 競技名
            /// </summary>
            public string KYOGIMEI
            {
                get { return m_KyogiMei; }
                set { m_KyogiMei = value; }
            }

            /// <summary>
            /// 歴代記録一覧
            /// </summary>
            public List<CM02600DataUnit> LIST
            {
                get { return m_RekidaiKirokuList; }
                set { m_RekidaiKirokuList = value; }
            }

            /// <summary>
            /// SetRekidaiKirokuDataクラスのコンストラクタです。
            /// </summary>
            /// <param name="intParamKyogiNo">競技No</param>
            /// <param name="strParamKyogiMei">競技名</param>
            /// <param name="unt2600ParamRekidaiKirokuData">歴代記録一覧</param>
            public SetRekidaiKirokuData(int intParamKyogiNo, string strParamKyogiMei, List<CM02600DataUnit> unt2600ParamRekidaiKirokuData)
            {
                m_KyogiNo = intParamKyogiNo;
                m_KyogiMei = strParamKyogiMei;
                m_RekidaiKirokuList = unt2600ParamRekidaiKirokuData;
            }
        }
    }
}
