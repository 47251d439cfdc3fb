// CM02900 の失われた中核部分（フィールド、コンストラクタ、IPage メンバ、ホスト機能、画面表示）。
// 他の部分（.cs, .2〜.8）が呼び出すメンバだけを、呼び出し側と CM02300（投てき・長さの跳躍）の同じ役割の
// コードから書き起こしたもの。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using DeviceDataUnit = MiteVio.DRADEBEX.CM02300.DeviceDataUnit;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM02900
{
    public partial class CM02900 : UserControl, IPage, IHostFunctionClient
    {
        #region 定数
        private const string CS_COMMENTRYAKU_PB = "PB"; //ルール文言
        private const string CS_COMMENTRYAKU_SB = "SB"; //ルール文言
        private const string CS_YC_COMMENT = "YC";
        private const string CS_COMMENT_DQGROUP_FS = "FS"; // 不正スタート（コメント略の先頭2文字）
        #endregion

        #region 物理部(グローバル変数)
        /// <summary>
        /// Exposed through HostFunctions. The constructor fills it with seven functions and looks
        /// entries up by the same id strings, so Register has to come before those lookups.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        /// <summary>
        /// Set on PageEnter and cleared on PageExit. While it is set, OnPageChanged ignores events
        /// whose RelativePageId differs; while it is null or empty, every event gets through.
        /// </summary>
        private string m_relativePageId;

        /// <summary>
        /// Filled on PageEnter from the shared DATA value. Its KYOGINO, SUBNO, ROUNDNO and KUMINO
        /// go into every query in LoadData and in the event handlers.
        /// </summary>
        private MN00900AndSomeData m_Data;            //呼出し元画面から引き渡された競技情報
        /// <summary>
        /// Holds one unit per SEL0601 row, in query order. DispMain adds grid rows in that same
        /// order.
        /// </summary>
        private List<CM02900DataUnit> m_List = new List<CM02900DataUnit>();
        /// <summary>
        /// Rebuilt in LoadData from each row's RCOMMENT. Because it is keyed by lane, a later row
        /// with the same lane overwrites an earlier one.
        /// </summary>
        private Dictionary<int, string> m_CommentStrList = new Dictionary<int, string>();   // レーン番号→コメント略
        private int m_Taikaino;                       //大会番号
        /// <summary>
        /// This and the next three fields hold the Comment values of the Absence, Field, DontFinish
        /// and Disqualification settings sections, read once in the constructor.
        /// </summary>
        private string m_CommentStr;
        private string m_CommentStr2;
        private string m_CommentStr3;
        private string m_CommentStr4;

        /// <summary>
        /// LoadData resets both this list and the next one, then fills only one of them, depending
        /// on GATTAIFLG.
        /// </summary>
        private List<CM02600DataUnit> m_RekidaiList = new List<CM02600DataUnit>();  //歴代記録
        private List<RekidaiKirokuData> m_RekidaiListEx = new List<RekidaiKirokuData>(); //歴代記録(合体種目用)
        /// <summary>
        /// Rebuilt from SEL0643 on every LoadData, before DispRekidaiKirokuInf runs.
        /// </summary>
        private List<SQL_SEL0643Unit> m_RekidaiKirokuCommentMasterList;
        private SQL_SEL060a dataSEL060a;              // コメントマスタ
        private SQL_SEL0606 dataSEL0606;              // ラップ記録
        private List<SQL_SELb722Unit> m_SankaKyogugiExteInf;    // 参加競技拡張情報

        private RekidaiChecker m_rckRekidaiCheckerObj = new RekidaiChecker();
        private string m_strShumokuMaster_Bikou = string.Empty;
        private string m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
        private string m_strShumokuMaster_Bikou_Sankaten = string.Empty;
        private List<LaneShingaiKyogisyaInfo> m_LaneShingaiKyogisyaInfoList = new List<LaneShingaiKyogisyaInfo>();
        private List<YC_KyogisyaInfo> m_YC_KyogisyaInfoList = new List<YC_KyogisyaInfo>();
        private List<P_KyogisyaInfo> m_P_KyogisyaInfoList = new List<P_KyogisyaInfo>();
        /// <summary>
        /// Recomputed on every LoadData, before the participation, lane, YC and P information is
        /// read.
        /// </summary>
        private bool m_blnIsShougakuseiCombineKyougi;       //小学生混合競技のチェック
        private bool m_blnFSSankouKiroku;
        /// <summary>
        /// Set to true only in the constructor; it stays false when the PbSb section or the UsePbSb
        /// key is absent, or when the value is not 1.
        /// </summary>
        private bool m_blnIsUsePBSB;      // SB・PBを使用するかどうかのフラグ

        /// <summary>
        /// DispReservation shows these entries, and PageExit clears them.
        /// </summary>
        private List<ReservationData> mReservationDataList = new List<ReservationData>();   // 計測機から受信した未割当の記録
        private DeviceDataUnit _device;
        private bool UseReactiontime;
        /// <summary>
        /// ThreadClose only sets this to false; no thread or connection is stopped there.
        /// </summary>
        private bool IsReactiontimeOnline;
        private string SIS_CLIIP = string.Empty;
        private int SIS_CLIPORT = -1;
        #endregion

        public CM02900()
        {
            InitializeComponent();

            HostFunctions.Register(new PageHostFunction[]{
                new PageHostFunction("DETERMINE", "確定", true),
                new PageHostFunction("DISCUSSION", "審議", true),
                new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.RightOrBottom),
                new PageHostFunction("OUTCSV", "CSV出力", true, FunctionIconAlignment.RightOrBottom),
                new PageHostFunction("INCSV", "CSV入力", true, FunctionIconAlignment.RightOrBottom),
                new PageHostFunction("PRINT", "EXCEL印刷", true, FunctionIconAlignment.RightOrBottom),
                new PageHostFunction("EXCEL", "EXCEL起動", true, FunctionIconAlignment.RightOrBottom)
            });
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            // These four reads index the settings directly, while the PbSb check below first tests
            // ContainsSection and ContainsKey.
            this.m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
            this.m_CommentStr2 = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            this.m_CommentStr3 = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
            this.m_CommentStr4 = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;

            // Without Excel, only the two Excel-based functions are disabled; CSV input and output
            // stay available.
            if (!PrimaryGears.MSExcelExists)
            {
                this.hostFunctions["EXCEL"].Enabled = false;
                this.hostFunctions["PRINT"].Enabled = false;
            }

            // The && chain short-circuits, so Convert.ToInt32 runs only when the section and key
            // both exist; a non-numeric value would still throw here in the constructor.
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb")
                && PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb")
                && Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
            {
                m_blnIsUsePBSB = true;
            }
        }

        #region IPage メンバ
        public string PageId { get { return "CM02900"; } }
        public string PageName { get { return "結果登録"; } }
        public Control Control { get { return this; } }

        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Exceptions from loading or from the device calls are logged and swallowed, so a
            // failed entry leaves the page open with whatever was loaded before the failure.
            try
            {
                if (!string.IsNullOrEmpty(m_relativePageId) && !e.RelativePageId.Equals(m_relativePageId))
                {
                    return;
                }

                // The relative id is stored before the competition is validated, so even after the
                // error path below the page keeps filtering on that id until PageExit.
                if (e.OccurredEvent == PageHostEvent.PageEnter)
                {
                    m_relativePageId = e.RelativePageId;
                    var comp = CompetitionBundler.Current;
                    if (!comp.IsValid)
                    {
                        PrimaryGears.ShowError("CM02900_MSG00", "選択された競技会情報が不正です");
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    m_Taikaino = comp.Number;
                    // The as cast gives null when DATA is missing or of another type, and LoadData
                    // would then fail inside the try block above.
                    m_Data = e.SharedData.Volatilly["DATA"] as MN00900AndSomeData;

                    // Data is loaded and shown first; ReadDevice and CheckDevice run only after
                    // that.
                    LoadData();
                    ReadDevice();
                    CheckDevice();
                }
                else if (e.OccurredEvent == PageHostEvent.PageExit)
                {
                    // The device is closed first, then all per-entry state is cleared. Clearing
                    // m_relativePageId lets the next PageEnter from any relative page get past the
                    // filter above.
                    CloseDevice();
                    m_relativePageId = null;
                    m_Taikaino = 0;
                    m_List.Clear();
                    m_CommentStrList.Clear();
                    mReservationDataList.Clear();
                    dataGridMain.Rows.Clear();
                    dataGridOrder.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Ids that are not listed are ignored. RELOAD calls LoadData directly, so a failure
            // there is not caught by this method the way it is in OnPageChanged.
            switch (e.CalledFunction.Id)
            {
                case "DETERMINE": OnClickDetermine(); break;            // 確定
                case "DISCUSSION": OnClickDiscussion(); break;          // 審議
                case "RELOAD": LoadData(); break;                       // 再表示
                case "OUTCSV": OnClickButtonOutputCSV(); break;
                case "INCSV": OnClickButtonInputCSV(); break;
                case "PRINT": OnClickButtonPrint(); break;
                case "EXCEL": OnClickButtonExcel(); break;
            }
        }

        /// <summary>
        /// 歴代記録・コメントマスタ・競技者と結果を読み込み、画面に表示する。
        /// </summary>
        private void LoadData()
        {
            // 歴代記録
            m_RekidaiList = new List<CM02600DataUnit>();
            m_RekidaiListEx = new List<RekidaiKirokuData>();
            // For a combined event (GATTAIFLG 2), SEL0641 lists the sub-events under this KYOGINO,
            // and each sub-event's SEL0607 records become one RekidaiKirokuData entry. Any other
            // event reads its own SEL0607 records straight into m_RekidaiList.
            if (m_Data.GATTAIFLG == 2)
            {
                var pmsel = new SQL_SEL0641Parameters();
                pmsel.TAIKAINO = m_Taikaino;
                pmsel.GATTAINO = m_Data.KYOGINO;
                foreach (var item in ResultRegistration.ExecuteSQL_SEL0641(pmsel))
                {
                    var p_r = new SQL_SEL0607Parameters();
                    p_r.TAIKAINO = m_Taikaino;
                    p_r.KYOGINO = item.KYOGINO;
                    p_r.SABUNO = item.SUBNO;
                    // A new list is made for each sub-event, so every RekidaiKirokuData keeps its
                    // own records.
                    List<CM02600DataUnit> tempRekidaiList = new List<CM02600DataUnit>();
                    foreach (var t1 in ResultRegistration.ExecuteSQL_SEL0607(p_r))
                    {
                        tempRekidaiList.Add(new CM02600DataUnit(t1));
                    }
                    m_RekidaiListEx.Add(new RekidaiKirokuData(item.KYOGINO, item.KYOGIMEI, tempRekidaiList));
                }
            }
            else
            {
                var p_r = new SQL_SEL0607Parameters();
                p_r.TAIKAINO = m_Taikaino;
                p_r.KYOGINO = m_Data.KYOGINO;
                p_r.SABUNO = m_Data.SUBNO;
                foreach (var t1 in ResultRegistration.ExecuteSQL_SEL0607(p_r))
                {
                    m_RekidaiList.Add(new CM02600DataUnit(t1));
                }
            }

            // コメントマスタ
            dataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();
            m_RekidaiKirokuCommentMasterList = new List<SQL_SEL0643Unit>();
            foreach (var tkkm in ResultRegistration.ExecuteSQL_SEL0643())
            {
                m_RekidaiKirokuCommentMasterList.Add(tkkm);
            }
            // Runs only after the record lists and the comment master are loaded, since both were
            // just rebuilt.
            DispRekidaiKirokuInf();

            // The mixed-event flag and the participant information are read before the result
            // rows, so they are current when the grid is built.
            m_blnIsShougakuseiCombineKyougi = IsShougakuseiCombinedKyougi();
            GetSankaKyougiInf();
            GetLaneShingaiKyogisyaInfo();
            GetYCKyougishaInf();
            GetPKyougishaInf();

            // 競技者と結果
            SQL_SEL0601Parameters param = new SQL_SEL0601Parameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;
            param.SUBNO = m_Data.SUBNO;
            param.ROUNDNO = m_Data.ROUNDNO;
            param.KUMINO = m_Data.KUMINO;
            // KYOGISYAFLG is 1 for relay events and 0 for all others.
            param.KYOGISYAFLG = (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code) ? 1 : 0;
            // 組分・点呼は結果の行を作らないため、行の無いレーン（記録が NULL で読める）には記録 0 の行を作る
            // （順位付け・次の人への移動は記録 0 を記録なしとして扱う）
            using (TransactionHelper.Scope)
            {
                // First pass: every lane whose record comes back as the sentinel gets
                // InsertResult. All inserts share one transaction scope and a single Commit at the
                // end.
                foreach (SQL_SEL0601Unit unit in ResultRegistration.ExecuteSQL_SEL0601(param))
                {
                    if (unit.KIROKU == Constants.LongKIROKU_INPUT_ERROR)
                    {
                        InsertResult(unit.LANE);
                    }
                }
                DataAccessClient.Commit();
            }
            m_List.Clear();
            m_CommentStrList.Clear();
            // The query runs a second time, so the rows inserted above are read back into m_List.
            foreach (SQL_SEL0601Unit unit in ResultRegistration.ExecuteSQL_SEL0601(param))
            {
                m_List.Add(new CM02900DataUnit(unit));
                List<string> ryaku = new List<string>();
                if (!string.IsNullOrEmpty(unit.RCOMMENT))
                {
                    // RCOMMENT is a comma-separated list of comment numbers. Empty pieces are
                    // skipped, each number takes the abbreviation of the first matching SEL060a
                    // row, and a number with no match is dropped. For example, "3,,7" with both 3
                    // and 7 in the master gives their two abbreviations joined by a comma.
                    // Convert.ToInt32 throws on a non-numeric piece.
                    foreach (string no in unit.RCOMMENT.Split(','))
                    {
                        if (string.IsNullOrEmpty(no)) continue;
                        foreach (SQL_SEL060aUnit unit1 in dataSEL060a)
                        {
                            if (unit1.COMMENTNO == Convert.ToInt32(no))
                            {
                                ryaku.Add(unit1.COMMENTRYAKU);
                                break;
                            }
                        }
                    }
                }
                // Every unit gets an entry here, even an empty one, so DispMain falls back to
                // COMMENTRYAKU only for lanes that were added to m_List without passing through
                // this loop.
                m_CommentStrList[unit.LANE] = string.Join(",", ryaku.ToArray());
            }

            // 風（風あり種目のみ）
            inputWind.Text = string.Empty;
            // The wind box is enabled when the main or the sub event type is TrackInWindy, and it
            // shows the KAZE of the first row that has one. It was cleared above, so text from a
            // previous group does not remain.
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code ||
                m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
            {
                inputWind.Enabled = true;
                foreach (var rec in m_List)
                {
                    if (!string.IsNullOrEmpty(rec.KAZE))
                    {
                        inputWind.Text = rec.KAZE;
                        break;
                    }
                }
            }
            else
            {
                inputWind.Enabled = false;
            }

            // リレーは走順一覧を表示する
            dataGridOrder.Visible = (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code);
            // The lap button is shown when either event type passes IsLap; its visibility then
            // decides whether laps are loaded below.
            buttonReloadLap.Visible = IsLap(m_Data.SYUMOKUKUBUN) || IsLap(m_Data.SUBSYUMOKUKUBUN);

            // The grid is rebuilt before the lap reload, which is called directly with the button
            // as sender.
            DispMain();
            if (buttonReloadLap.Visible)
            {
                OnClickButtonReloadLap(this.buttonReloadLap, EventArgs.Empty);
            }
        }

        /// <summary>
        /// m_List を競技者一覧に表示する。
        /// </summary>
        private void DispMain()
        {
            // The selected row index (0 when nothing is selected) is saved before Clear.
            // Afterwards the same index is selected again in column 5, clamped to the last row:
            // index 9 with 8 new rows becomes index 7.
            int intSelRow = dataGridMain.CurrentCell != null ? dataGridMain.CurrentCell.RowIndex : 0;
            dataGridMain.Rows.Clear();
            foreach (CM02900DataUnit rec in m_List)
            {
                string comment;
                // Uses the lane's entry in m_CommentStrList when there is one, otherwise the
                // unit's own COMMENTRYAKU.
                if (!m_CommentStrList.TryGetValue(rec.LANE, out comment)) comment = rec.COMMENTRYAKU;
                // Column order: 0 competitor no, 1 lane, 2 NUMBER1 and NUMBER2 concatenated, 3
                // name, 4 affiliation, 5 record, 6 rank, 7 reaction time, 8 points, 9 comment. The
                // handlers below read Cells[0] and Cells[1]. A record of 0 or less, a rank of 0
                // and points of 0 show as blank cells.
                dataGridMain.Rows.Add(
                    rec.KYOGISYANO,
                    rec.LANE,
                    string.Concat(rec.NUMBER1, rec.NUMBER2),
                    rec.KYOGISYAMEI,
                    rec.SYOZOKUMEI,
                    (rec.KIROKU <= 0) ? string.Empty : new EventRecord(rec.KIROKU).ToString(KirokuKubun, 0),
                    rec.JYUNI == 0 ? string.Empty : rec.JYUNI.ToString(),
                    rec.REACTIONTIME,
                    rec.TOKUTEN == 0 ? string.Empty : rec.TOKUTEN.ToString(),
                    comment);
                // Absent competitors are greyed out on the row just added.
                if (rec.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    dataGridMain.Rows[dataGridMain.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                }
            }
            if (dataGridMain.Rows.Count > 0)
            {
                if (intSelRow >= dataGridMain.Rows.Count) intSelRow = dataGridMain.Rows.Count - 1;
                dataGridMain.CurrentCell = dataGridMain.Rows[intSelRow].Cells[5];
            }
        }

        /// <summary>記録の表示単位（混成競技は個別競技の記録区分）。</summary>
        private int KirokuKubun
        {
            // Mixed events show records in the sub-event's record unit; every other event uses its
            // own KIROKUKUBUN.
            get { return m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code ? m_Data.SUBKIROKUKUBUN : m_Data.KIROKUKUBUN; }
        }

        /// <summary>
        /// 計測機から受信して割り当てられなかった記録（予約）を表示する。
        /// </summary>
        private void DispReservation()
        {
            listReservation.Items.Clear();
            foreach (ReservationData r in mReservationDataList)
            {
                // Each entry becomes one line of the form lane, number, record in the current
                // unit; for example lane 4 and number 123 give "4レーン 123" followed by the record.
                listReservation.Items.Add(string.Format("{0}レーン {1} {2}", r.LANE, r.NUMBER, new EventRecord(r.KIROKU).ToString(KirokuKubun, 0)));
            }
        }

        /// <summary>
        /// ラップ記録一覧の取得（ラップ付き種目）。
        /// </summary>
        private void OnClickButtonReloadLap(object sender, EventArgs e)
        {
            try
            {
                // Only stores the SEL0606 result in dataSEL0606; this method does not display it.
                // Exceptions are logged, not rethrown.
                var p = new SQL_SEL0606Parameters();
                p.TAIKAINO = m_Taikaino;
                p.KYOGINO = m_Data.KYOGINO;
                p.SUBNO = m_Data.SUBNO;
                p.ROUNDNO = m_Data.ROUNDNO;
                p.KUMINO = m_Data.KUMINO;
                dataSEL0606 = ResultRegistration.ExecuteSQL_SEL0606(p);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 競技者一覧の選択が変わったとき、リレーなら走順を表示する。
        /// </summary>
        private void dataGridMain_SelectionChanged(object sender, EventArgs e)
        {
            // Does nothing unless the relay order grid is visible, a row is selected and m_Data is
            // set. Each selection change runs one SEL0602 query for the lane in Cells[1].
            if (!dataGridOrder.Visible || dataGridMain.CurrentRow == null || m_Data == null) return;
            int lane = Convert.ToInt32(dataGridMain.CurrentRow.Cells[1].Value);
            var p = new SQL_SEL0602Parameters();
            p.TAIKAINO = m_Taikaino;
            p.KYOGINO = m_Data.KYOGINO;
            p.SUBNO = m_Data.SUBNO;
            p.ROUNDNO = m_Data.ROUNDNO;
            p.KUMINO = m_Data.KUMINO;
            p.LANE = lane;
            SetOrderDataGridView(ResultRegistration.ExecuteSQL_SEL0602(p));
        }

        private void dataGridMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored. Cells[0] holds the number that is
            // passed to the team dialog for relays and to the competitor dialog otherwise.
            if (e.RowIndex < 0) return;
            int no = Convert.ToInt32(dataGridMain.Rows[e.RowIndex].Cells[0].Value);
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                ShowDialogTeam(no);
            else
                ShowDialogKyougisha(no);
        }

        /// <summary>
        /// 反応時間の要求（[FalseStart]SendPort）は要求ごとの接続で、常駐するスレッドを持たない。
        /// </summary>
        private void ThreadClose()
        {
            // Only clears the online flag, since reaction-time requests hold no thread that would
            // need stopping.
            IsReactiontimeOnline = false;
        }

        #region 入れ子の型
        /// <summary>
        /// One entry per sub-event of a combined event; LIST holds that sub-event's SEL0607
        /// records.
        /// </summary>
        private class RekidaiKirokuData
        {
            public int KYOGINO { get; set; }
            public string KYOGIMEI { get; set; }
            public List<CM02600DataUnit> LIST { get; set; }
            public RekidaiKirokuData(int kyogino, string kyogimei, List<CM02600DataUnit> list)
            {
                this.KYOGINO = kyogino;
                this.KYOGIMEI = kyogimei;
                this.LIST = list;
            }
        }

        private class LaneShingaiKyogisyaInfo
        {
            public int KYOGISYANO { get; set; }
            public string EXTEND7 { get; set; }
        }

        private class YC_KyogisyaInfo
        {
            public int KYOGISYANO { get; set; }
            public string EXTEND8 { get; set; }
        }

        /// <summary>
        /// A device record that was not assigned to a row; DispReservation shows it by lane, number
        /// and record.
        /// </summary>
        private class ReservationData
        {
            public decimal KIROKU { get; set; }
            public int LANE { get; set; }
            public string NUMBER { get; set; }
        }

        /// <summary>
        /// LoadData compares each SEL0601 record with this sentinel to find lanes that have no
        /// result row yet.
        /// </summary>
        private static class Constants
        {
            /// <summary>記録未入力を表す値（データアクセスが NULL の記録に返す値）</summary>
            public const decimal LongKIROKU_INPUT_ERROR = decimal.MinValue;
        }
        #endregion
    }
}
