/*
 * Loads the time-race events of one meet and ranks the entrants of the selected event. The left
 * grid kDGV lists every event whose round is the time-race code, rDGV shows the ranked entrants,
 * and oDGV shows the relay legs of the selected team. Aggregation fills mList with present, open
 * and absent entrants, sorts them with CompareHantei, numbers them, re-sorts them with
 * CompareJyuni and renders them. OnClickButtonRegist writes mList to the database and prints it.
 * sumi and sumir keep the selection handlers from loading data while grids are rebuilt, and
 * Initialized must run before the handlers and the public register, clear and print methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.TimeraceTotal;
using CodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN01300
{
    /// <summary>
    /// タイムレースコントロールクラスです。
    /// </summary>
    public partial class TimeRaceCtrl : System.Windows.Forms.UserControl
    {
        #region 宣言部

        /// <summary>EE 出力印刷 リザルト表（着順ベースなし）</summary>
        private const int CS_PRINT_TYPE_RESULT_ENG = 7;

        /// <summary>ページビルダーによるホスト公開機能</summary>
        private PageHostFunctionHolder hostFunctions;

        /// <summary>大会番号</summary>
        private int _taikaino;

        /// <summary>状態確認用タイマー</summary>
        private Timer _pollingTimer;

        /// <summary>順位グリッド表示済フラグ</summary>
        private bool sumir;

        /// <summary>競技リスト表示済フラグ</summary>
        private bool sumi;

        /// <summary>欠場者コメント</summary>
        private string mCommentStr;

        /// <summary>集計データリスト</summary>
        private List<MN01300DataUnit> mList;

        /// <summary>組別拡張情報リスト</summary>
        private List<KumiExteDataUnit> _KumiExteInfoList;

        /// <summary>状態確認間隔（ミリ秒）</summary>
        private int _interval;

        #endregion 宣言部

        #region UI部品プロパティ

        /// <summary>
        /// ページビルダーによるホスト公開機能を保持しているオブジェクトを取得/設定します。
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            // Chohyo, ChohyoTeam and both DataTable builders read the "PRINT" entry of this
            // holder, so the host must assign it before any print or registration runs. The getter
            // returns whatever was assigned, including null.
            get { return hostFunctions; }
            set { hostFunctions = value; }
        }

        #endregion UI部品プロパティ

        #region コンストラクタ

        /// <summary>
        /// TimeRaceCtrlクラスのインスタンスを生成します。
        /// </summary>
        public TimeRaceCtrl()
        {
            // Creates the three grids, their columns and the event wiring. No data is loaded until
            // the host calls Initialized.
            InitializeComponent();
        }

        #endregion コンストラクタ

        #region イベント

        /// <summary>
        /// キー割当て処理
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true for Return marks the key as processed at this level, so base
            // command-key handling is skipped for it. Every other key goes to the base class as
            // usual.
            return ((keyData == Keys.Return) || base.ProcessCmdKey(ref msg, keyData));
        }

        #endregion イベント

        #region public メソッド
        /// <summary>
        /// 画面を初期化します。
        /// </summary>
        public void Initialized()
        {
            // Call this once the host's settings and current meet are available. It reads the
            // settings, sets up polling, loads the event list, sets button states and opens the
            // first event. Any exception is logged and swallowed, so a failure part way leaves the
            // later fields, such as mList, as they were.
            try
            {
                // The absence text comes from mission settings. Every grid builder and
                // buttonComment_Click put it in front of an absent entrant's comment cell.
                mCommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

                // The timer object is created even when polling is off, so TimeRaceCtrl_release
                // and ExecuteExcelPrint can call Stop on it without a null check.
                _pollingTimer = new Timer();
                try
                {
                    // The setting is in seconds, so "5" gives 5000 ms. A value Convert cannot
                    // parse throws and is caught just below.
                    _interval = Convert.ToInt32(PrimaryGears.MissionSettings["Flag"]["Reload"].Value) * 1000;
                }
                catch
                {
                    // Zero means polling is off: no Tick handler is attached, and the timer is not
                    // started here or in ExecuteExcelPrint.
                    _interval = 0;
                }

                if (_interval > 0)
                {
                    _pollingTimer.Interval = _interval;
                    // The handler is attached to the new timer created above, so repeated calls to
                    // Initialized do not stack handlers on one timer object.
                    _pollingTimer.Tick +=
                        new EventHandler(this.OnPolling);
                }
                // The timer stays stopped while the event list loads. Start further down runs only
                // when an interval was set.
                _pollingTimer.Stop();

                // With no valid competition, _taikaino keeps its previous value (zero on a fresh
                // control), and every query below runs with that number.
                if (CompetitionBundler.Current.IsValid)
                    _taikaino = CompetitionBundler.Current.Number;

                // This list must exist before DispKDGV, which clears it and fills it with the heat
                // names GetKumiMei looks up.
                _KumiExteInfoList = new List<KumiExteDataUnit>();

                // 左側の競技リストを表示します
                DispKDGV();

                // 記録単位を初期化します
                cbxKirokuPrintTani.SelectedIndex = 0;

                // mList is created after DispKDGV. On a first load sumi is still false while
                // DispKDGV adds rows, so any kDGV_Ch raised then skips the part that uses mList.
                // The explicit kDGV_Ch call further down does use it.
                mList = new List<MN01300DataUnit>();

                if (_interval > 0)
                {
                    _pollingTimer.Start();
                }

                // DispKDGV has just emptied rDGV, so on this path the comment and rank buttons
                // normally start disabled.
                if (rDGV.CurrentRow == null || rDGV.SelectedRows.Count == 0)
                {
                    this.buttonComment.Enabled = false;
                    this.buttonJyuni.Enabled = false;
                }
                else
                {
                    this.buttonComment.Enabled = true;
                    this.buttonJyuni.Enabled = true;
                }

                // The historical-records button follows whether kDGV has a current and selected
                // row. DispKDGV ended with ClearSelection.
                if (kDGV.CurrentRow == null || kDGV.SelectedRows.Count == 0)
                {
                    this.buttonRekidai.Enabled = false;
                }
                else
                {
                    this.buttonRekidai.Enabled = true;
                }

                // The completion check runs and the first event opens only when at least one event
                // is listed. With none, the aggregate buttons keep their designer state.
                if (kDGV.Rows.Count > 0)
                {
                    bool kakuteiFlg = true;
                    // SEL0e03 is keyed by the meet and by the hidden kyogino, subno and roundno
                    // cells of kDGV's current row. Every returned KYOGIFLG must equal the
                    // EventState "Completed" code. An empty result leaves kakuteiFlg true.
                    SQL_SEL0e03 result1 = TimeraceTotal.ExecuteSQL_SEL0e03(
                    new SQL_SEL0e03Parameters()
                    {
                        TAIKAINO = _taikaino
                        , KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value)
                        , SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value)
                        , ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value)
                    });

                    for (int i = 0; i < result1.Items.Length; i++)
                    {
                        if (result1.Items[i].KYOGIFLG != CodeMap.GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                        {
                            kakuteiFlg = false;
                        }
                    }

                    // A single item that is not Completed disables both aggregate buttons, so
                    // neither rank method can run until all items are completed.
                    if (kakuteiFlg)
                    {
                        this.buttonSyukei.Enabled = true;
                        this.buttonSyukei2.Enabled = true;
                    }
                    else
                    {
                        this.buttonSyukei.Enabled = false;
                        this.buttonSyukei2.Enabled = false;
                    }
                    // After the first row is marked selected, kDGV_Ch is called directly to load
                    // the current event. sumi is already true after DispKDGV, so its loading
                    // branch runs.
                    kDGV.Rows[0].Cells[0].Selected = true;
                    kDGV_Ch(this, new EventArgs());

                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. The control stays in whatever state the steps before the
                // failure left it.
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }
        /// <summary>
        /// リリース処理
        /// </summary>
        public void TimeRaceCtrl_release()
        {
            // This needs Initialized to have run first, because _pollingTimer is created there.
            // Afterwards sumi and sumir are false and mList is null, so Initialized must be called
            // again before the grids or buttons are used.
            _pollingTimer.Stop();
            mList = null;
            // sumir is cleared before oDGV and rDGV are emptied, so an rDGV_Ch raised during the
            // clear skips the relay-order query.
            this.sumir = false;
            this.oDGV.Rows.Clear();

            // sumi is cleared before kDGV is emptied, so a kDGV_Ch raised during the clear does
            // not try to reload results.
            this.sumi = false;
            this.rDGV.Rows.Clear();
            this.kDGV.Rows.Clear();

        }
        #endregion public メソッド

        #region private メソッド
        /// <summary>
        /// 一定間隔で新規項目の表示確認を行います。
        /// </summary>
        /// <param name="sender">イベント ハンドルを発生させたオブジェクト</param>
        /// <param name="e">イベント データが含まれる EventArgs</param>
        private void OnPolling(object sender, EventArgs e)
        {
            try
            {
                // Each tick rewrites the status column of every event row through GetStatus. It
                // does not reload rDGV, mList or oDGV.
                this.GetStatus();
            }
            catch (Exception ex)
            {
                // Errors from polling are logged and the timer keeps running.
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }

        /// <summary>
        /// 集計ボタン押下処理
        /// </summary>
        private void buttonSyukei_Click(object sender, EventArgs e)
        {
            // Aggregates the selected event, ranks it with SetJyuni and renders it into rDGV.
            // Aggregation runs only when every SEL0e03 item is Completed; otherwise a warning
            // appears and the grids stay as they were. The result lives only in mList and rDGV
            // until OnClickButtonRegist stores it.
            try
            {
                // With no event rows there is no current row to read the event keys from.
                if (kDGV.Rows.Count < 1)
                {
                    return;
                }

                // This is the same completion rule as in Initialized: one item that is not
                // Completed blocks aggregation, and an empty result allows it.
                bool kakuteiFlg = true;
                SQL_SEL0e03 result1 = TimeraceTotal.ExecuteSQL_SEL0e03(
                new SQL_SEL0e03Parameters()
                {
                    TAIKAINO = _taikaino
                    , KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value)
                    , SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value)
                    , ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value)
                });

                for (int i = 0; i < result1.Items.Length; i++)
                {
                    if (result1.Items[i].KYOGIFLG != CodeMap.GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                    {
                        kakuteiFlg = false;
                    }
                }

                if (kakuteiFlg)
                {
                    // sumir goes false before the grids are cleared, so an rDGV_Ch raised by the
                    // clear or by the row adds below does not query relay orders for rows still
                    // being built.
                    sumir = false;
                    this.oDGV.Rows.Clear();
                    this.rDGV.Rows.Clear();

                    // mList is refilled from scratch, so any rank edits and comments made since
                    // the last aggregation are dropped.
                    mList.Clear();

                    // This load takes present entrants that are not open. OPENFLG is sent as 0,
                    // and any negative value read back is stored as 0, so SetJyuni's OPENFLG == 0
                    // test can rank them.
                    SQL_SELb739Parameters params2 = new SQL_SELb739Parameters()
                        {
                            TAIKAINO = _taikaino
                            , KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value)
                            , SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value)
                            , ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value)
                            , SYUKKETU = CodeMap.GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                            , OPENFLG = 0
                        };
                    SQL_SELb739 result2 = TimeraceTotal.ExecuteSQL_SELb739(params2);

                    MN01300DataUnit mN01300Data;
                    foreach (SQL_SELb739Unit item in result2)
                    {
                        mN01300Data = new MN01300DataUnit(item);
                        if (mN01300Data.OPENFLG < 0)
                        {
                            mN01300Data.OPENFLG = 0;
                        }
                        // ROUNDNO is copied from the query key onto each unit, because GetKumiMei
                        // and the print lookups read it from the unit.
                        mN01300Data.ROUNDNO = params2.ROUNDNO;
                        mList.Add(mN01300Data);
                    }

                    MN01300DataUnit mN01300DataOpp;
                    // Present open entrants come from the same query with OPENFLG 1. Only rows
                    // that really carry OPENFLG 1 are kept; rows with any other flag are skipped.
                    SQL_SELb739Parameters params2opp = new SQL_SELb739Parameters()
                        {
                            TAIKAINO = _taikaino
                            , KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value)
                            , SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value)
                            , ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value)
                            , SYUKKETU = CodeMap.GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                            , OPENFLG = 1
                        };
                    SQL_SELb739 result2opp = TimeraceTotal.ExecuteSQL_SELb739(params2opp);
                    foreach (SQL_SELb739Unit item in result2opp)
                    {
                        mN01300DataOpp = new MN01300DataUnit(item);
                        if (mN01300DataOpp.OPENFLG == 1)
                        {
                            mN01300DataOpp.ROUNDNO = params2opp.ROUNDNO;
                            mList.Add(mN01300DataOpp);
                        }
                    }

                    // Absent entrants come from SEL b740 with the Absence attendance code. Both
                    // comparers map that code to int.MaxValue, so these units sort after every
                    // present entrant.
                    SQL_SELb740Parameters params3 = new SQL_SELb740Parameters()
                        {
                            TAIKAINO = _taikaino
                            , KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value)
                            , SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value)
                            , ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value)
                            , SYUKKETU = CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                        };
                    SQL_SELb740 result3 = TimeraceTotal.ExecuteSQL_SELb740(params3);
                    MN01300DataUnit mN01300Data2;
                    foreach (SQL_SELb740Unit item in result3)
                    {
                        mN01300Data2 = new MN01300DataUnit(item);
                        mN01300Data2.ROUNDNO = params3.ROUNDNO;
                        mList.Add(mN01300Data2);
                    }

                    // CompareHantei reads the event type from kDGV's current row, so a current
                    // event row is needed through all three sorts.
                    mList.Sort(CompareHantei);

                    int syumokuKubun = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);
                    // SetJyuni writes JYUNI from CompareHantei order. CompareJyuni then orders by
                    // that rank, with open entrants after non-open ones and rank 0 after ranked
                    // ones within the same attendance group.
                    SetJyuni();
                    mList.Sort(CompareJyuni);
                    #region 結果報告書の表示
                    MN01300DataUnit mN01300DataUnit;
                    List<object> datGridRow;
                    string sNumber;
                    string syozoku;
                    string kirokuStr;
                    string kaze;
                    string comment;
                    string openFlg;

                    // Each row must give 11 values in rDGV's column order: hidden entrant number,
                    // rank, bib, kana with name, affiliation with place, record, comment, hidden
                    // heat number, heat name, lane and heat finish place.
                    for (int i = 0; i < mList.Count; i++)
                    {
                        mN01300DataUnit = mList[i];

                        datGridRow = new List<object>();

                        datGridRow.Add(mN01300DataUnit.KYOGISYANO);

                        openFlg = string.Empty;
                        // Open entrants show "OP" instead of a rank, and a rank of 0 shows blank.
                        if (mN01300DataUnit.OPENFLG == 1)
                        {
                            openFlg = "OP";
                        }
                        else if (mN01300DataUnit.JYUNI > 0)
                        {
                            openFlg = mN01300DataUnit.JYUNI.ToString();
                        }
                        datGridRow.Add(openFlg);

                        // The bib is NUMBER1 followed by NUMBER2 as text. For Relay and
                        // LongRelayRace events the entrant number is shown instead.
                        sNumber = mN01300DataUnit.NUMBER1 + mN01300DataUnit.NUMBER2;
                        if (syumokuKubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code 
                            || syumokuKubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                        {
                            sNumber = mN01300DataUnit.KYOGISYANO.ToString();
                        }
                        datGridRow.Add(sNumber);
                        // Kana and name are joined with \r\n, and affiliation and place with \n.
                        // Either break shows as a second line, because each row gets WrapMode True
                        // right after it is added.
                        datGridRow.Add(mN01300DataUnit.KYOGISYAKANA + "" + "\r\n" + mN01300DataUnit.KYOGISYAMEI);
                        syozoku = mN01300DataUnit.SYOZOKUMEI + "" + "\n" + mN01300DataUnit.KOJINSYOZOKUTIMEI;
                        datGridRow.Add(syozoku);
                        kirokuStr = string.Empty;
                        // A negative KIROKU shows an empty record. Other records are formatted by
                        // KirokuChange using the event's record category and the entrant's EXTEND2
                        // flag.
                        if (mN01300DataUnit.KIROKU < 0)
                        {
                            kirokuStr = string.Empty;
                        }
                        else
                        {
                            kirokuStr = this.KirokuChange(mN01300DataUnit.KIROKU, mN01300DataUnit.EXTEND2);
                        }
                        kaze = string.Empty;
                        // For the TrackInWindy event type, the wind value goes on a second line of
                        // the record cell.
                        if (syumokuKubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("TrackInWindy")).Code)
                        {
                            kaze = mN01300DataUnit.KAZE;
                            datGridRow.Add(kirokuStr + "" + "\r\n" + kaze);
                        }
                        else
                        {
                            datGridRow.Add(kirokuStr);
                        }

                        // KIROKUSTR is the text that registration saves and the print reads. When
                        // EXTEND2 is "2" it is formatted with flag 3, so the saved and printed
                        // text can differ from this grid cell. An absent athlete's row (b740) has
                        // no EXTEND2.
                        if (0 <= mN01300DataUnit.KIROKU && "2".Equals(mN01300DataUnit.EXTEND2))
                        {
                            kirokuStr = this.KirokuChange(mN01300DataUnit.KIROKU, "3");
                        }
                        mN01300DataUnit.KIROKUSTR = kirokuStr;
                        comment = string.Empty;

                        // An absent entrant shows the settings text, with any comment
                        // abbreviations after a comma. Everyone else shows only the abbreviations
                        // CommentChange builds.
                        if (mN01300DataUnit.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            if (mN01300DataUnit.COMMENT.Length > 0)
                            {
                                comment = this.mCommentStr + "," + this.CommentChange(mN01300DataUnit.COMMENT);
                            }
                            else
                            {
                                comment = this.mCommentStr;
                            }
                        }
                        else
                        {
                            comment = this.CommentChange(mN01300DataUnit.COMMENT);
                        }

                        datGridRow.Add(comment);

                        // The hidden kumi cell keeps the heat number, which rDGV_Ch uses to query
                        // relay orders. The visible column shows GetKumiMei's name, or the number
                        // when no name is cached.
                        datGridRow.Add(mN01300DataUnit.PRESYUKEIKUMI);
                        datGridRow.Add(this.GetKumiMei(
                                                mN01300DataUnit.KYOGINO
                                                , mN01300DataUnit.SUBNO
                                                , mN01300DataUnit.ROUNDNO
                                                , mN01300DataUnit.PRESYUKEIKUMI));
                        datGridRow.Add(mN01300DataUnit.PRESYUKEILANE);
                        openFlg = string.Empty;
                        // The last cell shows the heat finish place PRESYUKEIJYUNI, "OP" for open
                        // entrants, or blank when it is 0.
                        if (mN01300DataUnit.OPENFLG == 1)
                        {
                            openFlg = "OP";
                        }
                        else if (mN01300DataUnit.PRESYUKEIJYUNI > 0)
                        {
                            openFlg = mN01300DataUnit.PRESYUKEIJYUNI.ToString();
                        }
                        datGridRow.Add(openFlg);
                        rDGV.Rows.Add(datGridRow.ToArray());

                        // セルの折り返しON
                        this.rDGV.Rows[rDGV.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                        // 折り返しの行背の高さを初期値
                        this.rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;
                    }
                    #endregion 
                    // AutoResizeRows grows any row whose wrapped text needs more than the 41-pixel
                    // minimum set for each row.
                    rDGV.AutoResizeRows();
                    // sumir returns to true only after every row exists. GetStatus then refreshes
                    // the status column, and the direct rDGV_Ch call fills oDGV for the current
                    // result row.
                    sumir = true;

                    GetStatus();
                    if (rDGV.Rows.Count > 0)
                    {
                        rDGV_Ch(this, new EventArgs());
                    }
                }
                else
                {
                    // The grids keep their previous content when the warning is shown.
                    PrimaryGears.ShowWarning("MN01300_MSG01", "この競技は全組確定していません");
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }

        /// <summary>
        /// 集計2ボタン押下処理
        /// </summary>
        private void buttonSyukei2_Click(object sender, EventArgs e)
        {
            // This does the same aggregation as buttonSyukei_Click, except that ranks come from
            // SetJyuni2, which formats the times differently when deciding ties.
            try
            {
                //選択競技が無い場合は集計しない
                if (kDGV.Rows.Count < 1)
                {
                    return;
                }

                // The completion rule is the same as in buttonSyukei_Click: one item that is not
                // Completed blocks aggregation, and an empty result allows it.
                bool kakuteiFlg = true;
                //集計対象競技はすべて確定チェック開始
                SQL_SEL0e03 result1 = TimeraceTotal.ExecuteSQL_SEL0e03(
                    new SQL_SEL0e03Parameters()
                    {
                        TAIKAINO = _taikaino
                        , KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value)
                        , SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value)
                        , ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value)
                    });

                for (int i = 0; i < result1.Items.Length; i++)
                {
                    if (result1.Items[i].KYOGIFLG != CodeMap.GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                    {
                        kakuteiFlg = false;
                    }
                }

                //集計対象競技はすべて確定チェック終了
                if (kakuteiFlg)
                {
                    // sumir is cleared before the grids empty, so rDGV_Ch does not query orders
                    // for half-built rows.
                    sumir = false;
                    this.oDGV.Rows.Clear();
                    this.rDGV.Rows.Clear();

                    mList.Clear();

                    // The three loads match buttonSyukei_Click: present non-open entrants with a
                    // negative OPENFLG stored as 0, present open entrants filtered to OPENFLG 1,
                    // and absent entrants from b740.
                    SQL_SELb739Parameters params2 = new SQL_SELb739Parameters()
                        {
                            TAIKAINO = _taikaino
                            , KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value)
                            , SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value)
                            , ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value)
                            , SYUKKETU = CodeMap.GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                            , OPENFLG = 0
                        };
                    SQL_SELb739 result2 = TimeraceTotal.ExecuteSQL_SELb739(params2);

                    MN01300DataUnit mN01300Data;
                    foreach (SQL_SELb739Unit item in result2)
                    {
                        mN01300Data = new MN01300DataUnit(item);
                        if (mN01300Data.OPENFLG < 0)
                        {
                            mN01300Data.OPENFLG = 0;
                        }
                        mN01300Data.ROUNDNO = params2.ROUNDNO;
                        mList.Add(mN01300Data);
                    }

                    MN01300DataUnit mN01300DataOpp;
                    SQL_SELb739Parameters params2opp = new SQL_SELb739Parameters()
                        {
                            TAIKAINO = _taikaino
                            , KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value)
                            , SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value)
                            , ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value)
                            , SYUKKETU = CodeMap.GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                            , OPENFLG = 1
                        };
                    SQL_SELb739 result2opp = TimeraceTotal.ExecuteSQL_SELb739(params2opp);
                    foreach (SQL_SELb739Unit item in result2opp)
                    {
                        mN01300DataOpp = new MN01300DataUnit(item);
                        if (mN01300DataOpp.OPENFLG == 1)
                        {
                            mN01300DataOpp.ROUNDNO = params2opp.ROUNDNO;
                            mList.Add(mN01300DataOpp);
                        }
                    }

                    SQL_SELb740Parameters params3 = new SQL_SELb740Parameters()
                        {
                            TAIKAINO = _taikaino
                            , KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value)
                            , SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value)
                            , ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value)
                            , SYUKKETU = CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                        };
                    SQL_SELb740 result3 = TimeraceTotal.ExecuteSQL_SELb740(params3);
                    MN01300DataUnit mN01300Data2;
                    foreach (SQL_SELb740Unit item in result3)
                    {
                        mN01300Data2 = new MN01300DataUnit(item);
                        mN01300Data2.ROUNDNO = params3.ROUNDNO;
                        mList.Add(mN01300Data2);
                    }

                    // CompareHantei and CompareJyuni both read the event type from kDGV's current
                    // row.
                    mList.Sort(CompareHantei);

                    int syumokuKubun = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);
                    // SetJyuni2 formats a time with its own EXTEND2 when that is 1 and with flag 3
                    // otherwise before comparing neighbours, so ties can differ from those of
                    // SetJyuni.
                    SetJyuni2();
                    mList.Sort(CompareJyuni);
                    #region 結果報告書の表示
                    MN01300DataUnit mN01300DataUnit;
                    List<object> datGridRow;
                    string sNumber;
                    string syozoku;
                    string kirokuStr;
                    string comment;
                    string openFlg;

                    // Rows are built as in buttonSyukei_Click: 11 values in rDGV's column order,
                    // then wrap mode and a 41-pixel minimum height.
                    for (int i = 0; i < mList.Count; i++)
                    {
                        mN01300DataUnit = mList[i];

                        datGridRow = new List<object>();

                        datGridRow.Add(mN01300DataUnit.KYOGISYANO);

                        openFlg = string.Empty;
                        if (mN01300DataUnit.OPENFLG == 1)
                        {
                            openFlg = "OP";
                        }
                        else if (mN01300DataUnit.JYUNI > 0)
                        {
                            openFlg = mN01300DataUnit.JYUNI.ToString();
                        }
                        datGridRow.Add(openFlg);

                        sNumber = mN01300DataUnit.NUMBER1 + mN01300DataUnit.NUMBER2;
                        if (syumokuKubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code 
                            || syumokuKubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                        {
                            sNumber = mN01300DataUnit.KYOGISYANO.ToString();
                        }
                        datGridRow.Add(sNumber);
                        datGridRow.Add(mN01300DataUnit.KYOGISYAKANA + "" + "\r\n" + mN01300DataUnit.KYOGISYAMEI);
                        syozoku = mN01300DataUnit.SYOZOKUMEI + "" + "\n" + mN01300DataUnit.KOJINSYOZOKUTIMEI;
                        datGridRow.Add(syozoku);
                        kirokuStr = string.Empty;
                        // The record cell is formatted as in buttonSyukei_Click, and the wind is
                        // appended directly from KAZE for TrackInWindy events.
                        if (0 <= mN01300DataUnit.KIROKU)
                        {
                            kirokuStr = this.KirokuChange(mN01300DataUnit.KIROKU, mN01300DataUnit.EXTEND2);
                        }
                        if (syumokuKubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("TrackInWindy")).Code)
                        {
                            datGridRow.Add(kirokuStr + "" + "\r\n" + mN01300DataUnit.KAZE);
                        }
                        else
                        {
                            datGridRow.Add(kirokuStr);
                        }

                        // KIROKUSTR is prepared as in buttonSyukei_Click: when EXTEND2 is "2", the
                        // saved and printed text uses flag 3.
                        if (0 <= mN01300DataUnit.KIROKU && "2".Equals(mN01300DataUnit.EXTEND2))
                        {
                            kirokuStr = this.KirokuChange(mN01300DataUnit.KIROKU, "3");
                        }
                        mN01300DataUnit.KIROKUSTR = kirokuStr;
                        comment = string.Empty;

                        if (mN01300DataUnit.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            if (mN01300DataUnit.COMMENT.Length > 0)
                            {
                                comment = this.mCommentStr + "," + this.CommentChange(mN01300DataUnit.COMMENT);
                            }
                            else
                            {
                                comment = this.mCommentStr;
                            }
                        }
                        else
                        {
                            comment = this.CommentChange(mN01300DataUnit.COMMENT);
                        }

                        datGridRow.Add(comment);

                        datGridRow.Add(mN01300DataUnit.PRESYUKEIKUMI);
                        datGridRow.Add(this.GetKumiMei(
                                                mN01300DataUnit.KYOGINO
                                                , mN01300DataUnit.SUBNO
                                                , mN01300DataUnit.ROUNDNO
                                                , mN01300DataUnit.PRESYUKEIKUMI));
                        datGridRow.Add(mN01300DataUnit.PRESYUKEILANE);
                        openFlg = string.Empty;
                        if (mN01300DataUnit.OPENFLG == 1)
                        {
                            openFlg = "OP";
                        }
                        else if (mN01300DataUnit.PRESYUKEIJYUNI > 0)
                        {
                            openFlg = mN01300DataUnit.PRESYUKEIJYUNI.ToString();
                        }
                        datGridRow.Add(openFlg);
                        rDGV.Rows.Add(datGridRow.ToArray());

                        // セルの折り返しON
                        this.rDGV.Rows[rDGV.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                        // 折り返しの行背の高さを初期値
                        this.rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;
                    }
                    #endregion 
                    rDGV.AutoResizeRows();
                    // sumir becomes true only after all rows exist, and the direct rDGV_Ch call
                    // loads orders for the current row.
                    sumir = true;

                    GetStatus();
                    if (rDGV.Rows.Count > 0)
                    {
                        rDGV_Ch(this, new EventArgs());
                    }
                }
                else
                {
                    PrimaryGears.ShowWarning("MN01300_MSG01", "この競技は全組確定していません");
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }

        /// <summary>
        /// 再表示ボタン押下処理
        /// </summary>
        private void buttonSaihyoji_Click(object sender, EventArgs e)
        {
            try
            {
                // Every status cell is rewritten first. Both aggregate buttons are then enabled if
                // any listed event, not just the selected one, reads 集計済 or 未集計, that is, anything
                // other than 未確定.
                GetStatus();

                this.buttonSyukei.Enabled = false;
                this.buttonSyukei2.Enabled = false;
                for (Int32 i = 0; i < kDGV.RowCount; i++)
                {
                    // The literal status strings compared here must match the ones GetStatus
                    // writes.
                    if (Convert.ToString(kDGV.Rows[i].Cells["status"].Value) == "集計済"
                        || Convert.ToString(kDGV.Rows[i].Cells["status"].Value) == "未集計")
                    {
                        this.buttonSyukei.Enabled = true;
                        this.buttonSyukei2.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }

            return;

        }

        /// <summary>
        /// コメント入力ボタン押下処理です。
        /// </summary>
        /// <param name="sender">イベント ハンドルを発生させたオブジェクト</param>
        /// <param name="e">イベント データが含まれる EventArgs</param>
        private void buttonComment_Click(object sender, EventArgs e)
        {
            SharedData sdSD;

            // Edits the comment of the entrant in rDGV's current row through dialog CM02400. Only
            // the mList unit and the grid cell change. The comment reaches the database when
            // OnClickButtonRegist stores the unit.
            try
            {
                if (rDGV.Rows.Count < 1)
                {
                    PrimaryGears.ShowWarning("MN01300_MSG06", "画面右で行を選択してください");
                    return;
                }

                // The hidden kyogisyano cell is the key back into mList. Find returns the first
                // unit with that number, and a missing match ends the handler without a message.
                int intKyougishaNo = Convert.ToInt32(this.rDGV.CurrentRow.Cells["kyogisyano"].Value);

                MN01300DataUnit mnDataUnit = this.mList.Find((n) => { return n.KYOGISYANO == intKyougishaNo; });
                if (mnDataUnit == null)
                {
                    return;
                }

                sdSD = PrimaryGears.GetSharedData("CM02400");
                // The dialog receives the stored comment numbers. It hands back COMMENT, which
                // replaces them on the unit, and COMMENTSTR, which goes into the grid cell.
                sdSD.Volatilly.SetValue("COMMENT", mnDataUnit.COMMENT);

                DialogResult drDialogResult = PrimaryGears.ShowDialog("CM02400");
                switch (drDialogResult)
                {
                    case DialogResult.OK:
                        sdSD = PrimaryGears.GetSharedData("CM02400");
                        mnDataUnit.COMMENT = Convert.ToString(sdSD.Volatilly["COMMENT"]);
                        string commentStr = Convert.ToString(sdSD.Volatilly["COMMENTSTR"]);
                        this.rDGV.CurrentRow.Cells["comment"].Value = commentStr;
                        // For absent entrants the settings text is put back in front, just as the
                        // aggregation builds this cell.
                        if (mnDataUnit.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            if (commentStr.Length > 0)
                            {
                                this.rDGV.CurrentRow.Cells["comment"].Value = mCommentStr + "," + commentStr;
                            }
                            else
                            {
                                this.rDGV.CurrentRow.Cells["comment"].Value = mCommentStr;
                            }
                        }
                        break;

                    // Cancel leaves mList and the grid unchanged. Any result other than OK or
                    // Cancel also changes nothing.
                    case DialogResult.Cancel:
                        return;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }

        /// <summary>
        /// 順位ボタン押下処理です。
        /// </summary>
        /// <param name="sender">イベント ハンドルを発生させたオブジェクト</param>
        /// <param name="e">イベント データが含まれる EventArgs</param>
        private void buttonJyuni_Click(object sender, EventArgs e)
        {
            SharedData sdSD;

            // Sets a new rank for one present entrant through dialog CM02500, then re-sorts mList
            // by CompareJyuni and redraws rDGV. Only this entrant's JYUNI changes; the others are
            // not renumbered, so two entrants can end up with the same rank.
            try
            {
                if (rDGV.Rows.Count < 1)
                {
                    PrimaryGears.ShowWarning("MN01300_MSG06", "画面右で行を選択してください");
                    return;
                }

                int kyogisyano = Convert.ToInt32(this.rDGV.CurrentRow.Cells["kyogisyano"].Value);

                MN01300DataUnit mnDataUnit = this.mList.Find((n) => { return n.KYOGISYANO == kyogisyano; });
                if (mnDataUnit == null)
                {
                    return;
                }

                // Absent entrants are refused. InsertSyukei and UpdateSyukei store rank 0 for them
                // in any case.
                if (mnDataUnit.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    PrimaryGears.ShowWarning("MN01300_MSG07", "欠場者は順位編集を行えません");
                    return;
                }

                sdSD = PrimaryGears.GetSharedData("CM02500");
                // The current rank goes to the dialog through the shared data "CM02500". After OK,
                // the edited JYUNI is read back from the same shared data.
                sdSD.Volatilly.SetValue("JYUNI", mnDataUnit.JYUNI);

                DialogResult drDialogResult = PrimaryGears.ShowDialog("CM02500");
                switch (drDialogResult)
                {
                    case DialogResult.OK:
                        sdSD = PrimaryGears.GetSharedData("CM02500");
                        // The dialog value replaces JYUNI directly. A value of 0 makes the entrant
                        // unranked, and CompareJyuni then moves them after every ranked entrant of
                        // the same group.
                        int iChanjyuni = Convert.ToInt32(sdSD.Volatilly["JYUNI"]);
                        mnDataUnit.JYUNI = iChanjyuni;

                        // DispRDGV rewrites the existing rows in place instead of clearing them,
                        // so sumir stays true throughout.
                        this.mList.Sort(CompareJyuni);
                        this.DispRDGV();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }

        /// <summary>
        /// 歴代記録ボタン押下処理です。
        /// </summary>
        /// <param name="sender">イベント ハンドルを発生させたオブジェクト</param>
        /// <param name="e">イベント データが含まれる EventArgs</param>
        private void buttonRekidai_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the historical records for the selected event and sub number and passes
                // them, with the event's record category, to dialog CM02600. The dialog result is
                // ignored.
                if (this.kDGV.Rows.Count < 1)
                {
                    PrimaryGears.ShowWarning("MN01300_MSG05", "画面左上で行を選択してください");
                    return;
                }

                SQL_SEL0607Parameters qParams = new SQL_SEL0607Parameters();
                qParams.TAIKAINO = _taikaino;
                qParams.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
                qParams.SABUNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value);

                // Each SEL0607 row is wrapped into a CM02600DataUnit in result order.
                var result = ResultRegistration.ExecuteSQL_SEL0607(qParams);
                var list = new List<CM02600DataUnit>();
                foreach (SQL_SEL0607Unit data in result)
                {
                    list.Add(new CM02600DataUnit(data));
                }

                SharedData sData;
                sData = PrimaryGears.GetSharedData("CM02600");
                sData.Volatilly.SetValue("LIST", list);
                // KIROKUKUBUN is passed as an int read from kDGV's hidden kirokukubun cell.
                sData.Volatilly.SetValue("KIROKUKUBUN", Convert.ToInt32(this.kDGV.CurrentRow.Cells["kirokukubun"].Value));
                PrimaryGears.ShowDialog("CM02600");
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }

        /// <summary>
        /// 登録ボタンを押下したときのイベント処理
        /// </summary>
        public void OnClickButtonRegist()
        {
            // This is the public entry for the host's register action. It writes every unit of
            // mList for the current event, commits, prints, refreshes the status column and
            // requests the MHTML outputs. Nothing happens without result rows or without a Yes
            // answer.
            try
            {
                if (this.rDGV.Rows.Count < 1)
                {
                    return;
                }

                // Any answer other than Yes ends the method without writing anything.
                if (PrimaryGears.ShowQuestion("MN01300_MSG03", "集計された情報をデータベースに登録します", System.Windows.Forms.MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // All inserts and updates share one transaction scope. An exception before Commit
                // skips the commit and falls to the catch, which only logs.
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    // Each stored row is keyed by meet, event and entrant number. The sub and
                    // round numbers of kDGV are not part of that key.
                    int kyogino = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
                    for (int i = 0; i < this.mList.Count; i++)
                    {
                        //選択競技番号、選手番号のレコードが存在するかを確認して
                        //無い場合は新規登録、ある場合はＤＢ更新を行う。
                        var query1 = TimeraceTotal.ExecuteSQL_SEL0e05(new SQL_SEL0e05Parameters()
                        {
                            TAIKAINO = _taikaino
                            ,
                            KYOGINO = kyogino
                            ,
                            SENSYUNO = this.mList[i].KYOGISYANO
                        });

                        // Column1 of the first SEL0e05 item decides the path. Above zero, the
                        // entrant's stored row is updated; otherwise a new row is inserted.
                        // Registering the same event twice therefore takes the update path the
                        // second time.
                        if (query1.Items[0].Column1 > 0)
                        {
                            this.UpdateSyukei(kyogino, this.mList[i]);
                        }
                        else
                        {
                            this.InsertSyukei(kyogino, this.mList[i]);
                        }
                    }
                    DataAccessClient.Commit();

                    // Printing runs after Commit but still inside the using block.
                    // ExecuteExcelPrint stops polling around its dialog and restarts it only when
                    // an interval is set.
                    this.ExecuteExcelPrint(BaseInfo.prFlgItem.prSCORE);

                    // 再表示処理を行い最新情報に更新する
                    GetStatus();

                    // MHTMLファイル作成
                    ExtraImageRecorder.RequestToCreateMHtml(RequestType.action
                                                        , Convert.ToInt32(this.kDGV.CurrentRow.Cells[2].Value)
                                                        , 0
                                                        , 0, 0);
                    // Cells[2] of kDGV is the hidden kyogino column, so the MHTML request names
                    // the current event. The index request follows it.
                    ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.action);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }
        /// <summary>
        /// 集計クリアボタンを押下したときのイベント処理
        /// </summary>
        public void OnClickButtonSyukeiClear()
        {
            // Deletes the stored aggregation of the current event after confirmation. Only an
            // event whose status cell reads 集計済 can be cleared; any other state shows a warning.
            try
            {
                if (this.kDGV.Rows.Count < 1)
                {
                    return;
                }

                // データベース側から集計状態を取得して集計済の状態のものがあるかを確認
                if (Convert.ToString(this.kDGV.CurrentRow.Cells["status"].Value).Equals("集計済"))
                {
                    // The delete in SEL DEL0e01 is keyed on the meet and event number only.
                    if (PrimaryGears.ShowQuestion("MN01300_MSG04", "集計された情報をデータベースから削除します", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (TransactionScopeHolder scope = TransactionHelper.Scope)
                        {
                            //集計中、重複データの取得を一時停止させる
                            sumir = false;
                            this.oDGV.Rows.Clear();
                            this.rDGV.Rows.Clear();

                            TimeraceTotal.ExecuteSQL_DEL0e01(new SQL_DEL0e01Parameters()
                            {
                                TAIKAINO = _taikaino
                                ,
                                KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value)
                            });

                            // 再表示処理を行い最新情報に更新する
                            GetStatus();

                            DataAccessClient.Commit();

                            //再集計が可能なようにボタンの使用権を戻す
                            buttonSyukei.Enabled = true;
                            // The buttons are re-enabled here without a completion check. The next
                            // aggregation click still performs that check itself.
                            buttonSyukei2.Enabled = true;
                        }
                    }
                    // MHTMLファイル作成
                    ExtraImageRecorder.RequestToCreateMHtml(RequestType.action
                                                        , Convert.ToInt32(this.kDGV.CurrentRow.Cells[2].Value)
                                                        , 0
                                                        , 0, 0);
                    // These MHTML requests run whenever the status read 集計済, including when the
                    // confirmation was answered No.
                    ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.action);
                }
                else
                {
                    PrimaryGears.ShowWarning("MN01300_MSG02", "集計されていない競技は集計クリアできません");
                    return;
                }
                return;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }

        /// <summary>
        /// 右側の競技順位グリッドで該当行行クリックしたときのイベント処理
        /// </summary>
        private void rDGV_Ch(object sender, EventArgs e)
        {
            // Runs on each current-cell change in rDGV and after each aggregation or load. With
            // sumir true and a relay-type event, it fills oDGV with the legs of the selected team.
            // Button state is updated in every case.
            try
            {
                if (this.sumir)
                {
                    if (this.rDGV.Rows.Count == 0)
                    {
                        return;
                    }

                    if (this.rDGV.CurrentRow == null)
                    {
                        return;
                    }

                    int syumokukubun = Convert.ToInt32(this.kDGV.CurrentRow.Cells["syumokukubun"].Value);
                    // The event type is matched here by its Title text, "リレー" or "駅伝", while the
                    // other methods compare the Relay and LongRelayRace codes.
                    if (CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue(syumokukubun).Title == "リレー" 
                        || CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue(syumokukubun).Title == "駅伝")
                    //リレー/駅伝　選択時
                    {
                        // oDGV is cleared before each lookup, so it shows only the legs of the
                        // current team.
                        this.oDGV.Rows.Clear();
                        // Legs are looked up by the hidden kumi and lane cells of the selected
                        // result row, not by the team's entrant number.
                        SQL_SEL0e06 result = TimeraceTotal.ExecuteSQL_SEL0e06(new SQL_SEL0e06Parameters()
                            {
                                TAIKAINO = _taikaino
                                , KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value)
                                , SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value)
                                , ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["roundno"].Value)
                                , KUMINO = Convert.ToInt32(rDGV.CurrentRow.Cells["kumi"].Value)
                                , LANE = Convert.ToInt32(rDGV.CurrentRow.Cells["lane"].Value)
                            });
                        //リレー・駅伝にのみグリッドを表示する
                        int i = 0;
                        foreach (SQL_SEL0e06Unit item in result)
                        {
                            // The values fill oDGV's columns in order up to o_soujun, and the
                            // blank disable column is left empty. The kana and name cell and the
                            // sex and grade cell are added as null and filled just below.
                            oDGV.Rows.Add(
                                item.NUMBER2
                                , null
                                , null
                                , item.SYOZOKUMEI
                                , item.NUMBER1
                                , item.NUMBER2
                                , item.GAKUNEN
                                , item.SEINEN
                                , item.KYOGISYANO
                                , item.KYOGISYAMEI
                                , item.KYOGISYAKANA
                                , item.SYOZOKUMEI
                                , item.KOJINSYOZOKUTIMEI
                                , item.SOUJUN);
                            // i indexes the row just added. That holds because oDGV was cleared
                            // before the loop.
                            this.oDGV.Rows[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            this.oDGV.Rows[i].Cells["kana_kyogisya"].Value = item.KYOGISYAKANA + "\n" + item.KYOGISYAMEI;
                            string seibetsu = string.Empty;
                            // SEIBETU 1 shows 男子 and 2 shows 女子. Any other value leaves only the
                            // grade on the second line.
                            if (result.Items[i].SEIBETU == 1)
                            {
                                seibetsu = "男子";
                            }
                            if (result.Items[i].SEIBETU == 2)
                            {
                                seibetsu = "女子";
                            }
                            this.oDGV.Rows[i].Cells["seibetu_gakunen"].Value = seibetsu + "\n" + item.GAKUNEN;
                            i = i + 1;
                            // Each leg row keeps at least 41 pixels so its two-line cells fit.
                            this.oDGV.Rows[this.oDGV.Rows.Count - 1].MinimumHeight = 41;
                        }
                        // ClearSelection removes the default selection, and together with the
                        // white selection color set in the designer no leg row appears picked.
                        this.oDGV.ClearSelection();
                        oDGV.AutoResizeRows();
                    }
                    else//リレー以外選択時
                    {
                        // Non-relay events keep oDGV empty.
                        this.oDGV.Rows.Clear();
                    }
                }

                // The comment and rank buttons follow whether rDGV has a current row, even while
                // sumir is false.
                if (this.rDGV.CurrentRow == null)
                {
                    this.buttonComment.Enabled = false;
                    this.buttonJyuni.Enabled = false;
                }
                else
                {
                    this.buttonComment.Enabled = true;
                    this.buttonJyuni.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }

        /// <summary>
        /// タイムレースメインのデータグリッドを選択する
        /// </summary>
        private void kDGV_Ch(object sender, EventArgs e)
        {
            // Opens the selected event. When sumi is true, it sets the relay or individual layout.
            // It then either loads the stored result of a 集計済 event into mList and rDGV, or clears
            // rDGV and enables aggregation only when every SEL0e03 item is Completed.
            try
            {
                if (this.kDGV.CurrentRow == null)
                {
                    // With no current event, only the historical-records button is disabled.
                    this.buttonRekidai.Enabled = false;
                    return;
                }
                else
                {
                    this.buttonRekidai.Enabled = true;
                }
                // The order rows belong to the previously selected team, so they are removed
                // before anything else loads.
                this.oDGV.Rows.Clear();

                if (sumi)//競技リスト表示後のみ有効にする
                {
                    // sumir false keeps rDGV_Ch from querying orders while rDGV is cleared and
                    // refilled. It becomes true after the rows are built.
                    this.sumir = false;
                    int kubun = Convert.ToInt32(this.kDGV.CurrentRow.Cells["syumokukubun"].Value);
                    if (kubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                        || kubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                    {
                        // Relay and LongRelayRace events relabel the name column as team name and
                        // show the order grid. Other events hide the order grid's columns.
                        this.r_kana.HeaderText = "ｶﾅ" + "\n" + "ﾁｰﾑ名";
                        this.SetEnableOrderGrid();
                    }
                    else
                    {
                        this.r_kana.HeaderText = "ｶﾅ" + "\n" + "競技者名";
                        this.SetDisableOrderGrid();
                    }

                    // The branch depends on the status text written by GetStatus, so this literal
                    // string must match the one GetStatus writes.
                    if (Convert.ToString(this.kDGV.CurrentRow.Cells["status"].Value).Equals("集計済"))
                    {
                        this.rDGV.Rows.Clear();
                        mList.Clear();

                        // Stored results come from SEL b741 for present entrants, queried once
                        // with OPENFLG 0 and once with 1, and from SEL b742 for absent entrants.
                        // Unlike aggregation, no OPENFLG filtering is applied to these rows.
                        SQL_SELb741Parameters mn0133s20Params = new SQL_SELb741Parameters();
                        mn0133s20Params.TAIKAINO = _taikaino;
                        mn0133s20Params.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
                        mn0133s20Params.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value);
                        mn0133s20Params.ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["roundno"].Value);
                        mn0133s20Params.SYUKKETU = CodeMap.GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        mn0133s20Params.OPENFLG = 0;

                        SQL_SELb741 mn0133S20Query = TimeraceTotal.ExecuteSQL_SELb741(mn0133s20Params);
                        foreach (SQL_SELb741Unit item in mn0133S20Query)
                        {
                            // Each unit gets ROUNDNO from the query key, which GetKumiMei and the
                            // print lookups read.
                            MN01300DataUnit mN01300Data = new MN01300DataUnit(item);
                            mN01300Data.ROUNDNO = mn0133s20Params.ROUNDNO;
                            mList.Add(mN01300Data);
                        }

                        SQL_SELb741Parameters mn0133s20oppParams = new SQL_SELb741Parameters();
                        mn0133s20oppParams.TAIKAINO = _taikaino;
                        mn0133s20oppParams.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
                        mn0133s20oppParams.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value);
                        mn0133s20oppParams.ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["roundno"].Value);
                        mn0133s20oppParams.SYUKKETU = CodeMap.GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        mn0133s20oppParams.OPENFLG = 1;

                        SQL_SELb741 mn0133S20oppQuery = TimeraceTotal.ExecuteSQL_SELb741(mn0133s20oppParams);
                        foreach (SQL_SELb741Unit item in mn0133S20oppQuery)
                        {
                            MN01300DataUnit mN01300Data = new MN01300DataUnit(item);
                            mN01300Data.ROUNDNO = mn0133s20oppParams.ROUNDNO;
                            mList.Add(mN01300Data);
                        }

                        SQL_SELb742Parameters mn0133s30Params = new SQL_SELb742Parameters();
                        mn0133s30Params.TAIKAINO = _taikaino;
                        mn0133s30Params.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
                        mn0133s30Params.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value);
                        mn0133s30Params.ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["roundno"].Value);
                        mn0133s30Params.SYUKKETU = CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code;

                        SQL_SELb742 mn0133S30Query = TimeraceTotal.ExecuteSQL_SELb742(mn0133s30Params);
                        foreach (SQL_SELb742Unit item in mn0133S30Query)
                        {
                            MN01300DataUnit mN01300Data = new MN01300DataUnit(item);
                            mN01300Data.ROUNDNO = mn0133s30Params.ROUNDNO;
                            mList.Add(mN01300Data);
                        }
                        // Only CompareJyuni is applied. JYUNI comes from the stored rows and is
                        // not recalculated, so rank edits registered earlier remain.
                        mList.Sort(CompareJyuni);

                        int syumokuKubun = Convert.ToInt32(this.kDGV.CurrentRow.Cells["syumokukubun"].Value);
                        #region 結果報告書の表示

                        // Rows follow the same 11-column order as in aggregation.
                        for (int i = 0; i < mList.Count; i++)
                        {
                            MN01300DataUnit mN01300DataUnit = mList[i];
                            List<object> datGridRow = new List<object>();

                            datGridRow.Add(mN01300DataUnit.KYOGISYANO);
                            string openFlg = string.Empty;
                            if (mN01300DataUnit.OPENFLG == 1)
                            {
                                openFlg = "OP";
                            }
                            else if (mN01300DataUnit.JYUNI > 0)
                            {
                                openFlg = mN01300DataUnit.JYUNI.ToString();
                            }
                            datGridRow.Add(openFlg);
                            string sNumber = mN01300DataUnit.NUMBER1 + mN01300DataUnit.NUMBER2;
                            if (syumokuKubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                                || syumokuKubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                            {
                                sNumber = mN01300DataUnit.KYOGISYANO.ToString();
                            }
                            datGridRow.Add(sNumber);
                            datGridRow.Add(mN01300DataUnit.KYOGISYAKANA + "" + "\r\n" + mN01300DataUnit.KYOGISYAMEI);
                            string syozoku = mN01300DataUnit.SYOZOKUMEI + "" + "\n" + mN01300DataUnit.KOJINSYOZOKUTIMEI;
                            datGridRow.Add(syozoku);
                            // An empty stored record shows a blank cell, and the wind line is
                            // still added for TrackInWindy events.
                            if (string.IsNullOrEmpty(mN01300DataUnit.KIROKUSTR))
                            {
                                if (syumokuKubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("TrackInWindy")).Code)
                                {
                                    datGridRow.Add(string.Empty + "" + "\r\n" + mN01300DataUnit.KAZE);
                                }
                                else
                                {
                                    datGridRow.Add(string.Empty);
                                }
                            }
                            else
                            {
                                // KIROKUSTR holds the text set at aggregation or loaded as saved.
                                // A three-digit fraction such as "10.123" goes through
                                // convert_kiroku. Any other text, or a failed conversion, is shown
                                // unchanged, as is a KIROKUSTR without '.'.
                                string[] kiroku = mN01300DataUnit.KIROKUSTR.Split('.');
                                string convertKiroku = string.Empty;
                                if (kiroku.Length > 1 && kiroku[1].Length == 3)
                                {
                                    convertKiroku = this.convert_kiroku(mN01300DataUnit.KIROKUSTR);
                                }
                                if (string.IsNullOrEmpty(convertKiroku))
                                {
                                    if (syumokuKubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("TrackInWindy")).Code)
                                    {
                                        datGridRow.Add(mN01300DataUnit.KIROKUSTR + "" + "\r\n" + mN01300DataUnit.KAZE);
                                    }
                                    else
                                    {
                                        datGridRow.Add(mN01300DataUnit.KIROKUSTR);
                                    }
                                }
                                else
                                {
                                    if (syumokuKubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("TrackInWindy")).Code)
                                    {
                                        datGridRow.Add(convertKiroku + "" + "\r\n" + mN01300DataUnit.KAZE);
                                    }
                                    else
                                    {
                                        datGridRow.Add(convertKiroku);
                                    }
                                }
                            }
                            string comment = string.Empty;
                            if (mN01300DataUnit.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                            {
                                if (mN01300DataUnit.COMMENT.Length > 0)
                                {
                                    comment = this.mCommentStr + "," + this.CommentChange(mN01300DataUnit.COMMENT);
                                }
                                else
                                {
                                    comment = this.mCommentStr;
                                }
                            }
                            else
                            {
                                comment = this.CommentChange(mN01300DataUnit.COMMENT);
                            }
                            datGridRow.Add(comment);
                            datGridRow.Add(mN01300DataUnit.PRESYUKEIKUMI);
                            // The heat name here is looked up with the kDGV row's keys, not the
                            // unit's own KYOGINO, SUBNO and ROUNDNO.
                            datGridRow.Add(this.GetKumiMei(
                                Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value)
                                , Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value)
                                , Convert.ToInt32(this.kDGV.CurrentRow.Cells["roundno"].Value)
                                , mN01300DataUnit.PRESYUKEIKUMI));
                            datGridRow.Add(mN01300DataUnit.PRESYUKEILANE);
                            openFlg = string.Empty;
                            if (mN01300DataUnit.OPENFLG == 1)
                            {
                                openFlg = "OP";
                            }
                            else if (mN01300DataUnit.PRESYUKEIJYUNI > 0)
                            {
                                openFlg = mN01300DataUnit.PRESYUKEIJYUNI.ToString();
                            }
                            datGridRow.Add(openFlg);
                            rDGV.Rows.Add(datGridRow.ToArray());

                            // セルの折り返しON
                            this.rDGV.Rows[rDGV.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                            // 折り返しの行背の高さを初期値
                            this.rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;
                        }

                        #endregion 結果報告書の表示
                        // sumir is set before the first row is selected, so the rDGV_Ch call below
                        // can load orders.
                        this.sumir = true;

                        this.rDGV.AutoResizeRows();
                        if (this.rDGV.Rows.Count > 0)
                        {
                            // Cells[1] is selected because Cells[0] is the hidden entrant number.
                            // The explicit rDGV_Ch call then loads orders for the current row.
                            this.rDGV.Rows[0].Cells[1].Selected = true;
                            rDGV_Ch(this, new EventArgs());
                        }
                        // A stored event can be aggregated again, so both buttons are enabled
                        // without a completion check.
                        this.buttonSyukei.Enabled = true;
                        this.buttonSyukei2.Enabled = true;
                    }
                    else
                    {
                        this.rDGV.Rows.Clear();
                        //再集計が可能かをチェック

                        bool kakuteiFlg = true;
                        // This is the same completion rule as aggregation: one item that is not
                        // Completed disables both buttons, and an empty result enables them.
                        SQL_SEL0e03 result1 = TimeraceTotal.ExecuteSQL_SEL0e03(
                        new SQL_SEL0e03Parameters()
                        {
                            TAIKAINO = _taikaino
                            , KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value)
                            , SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value)
                            , ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["roundno"].Value)
                        });

                        for (int i = 0; i < result1.Items.Length; i++)
                        {
                            if (result1.Items[i].KYOGIFLG != CodeMap.GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                            {
                                kakuteiFlg = false;
                            }
                        }

                        if (kakuteiFlg)
                        {
                            this.buttonSyukei.Enabled = true;
                            this.buttonSyukei2.Enabled = true;
                        }
                        else
                        {
                            this.buttonSyukei.Enabled = false;
                            this.buttonSyukei2.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }
        private void SetDisableOrderGrid()
        {
            // Hides oDGV's first four columns (number, kana and name, sex and grade, affiliation),
            // shows the blank last column and sets a control-colored background, so a non-relay
            // event shows an empty order area.
            for (int i = 0; i < 4; i++)
            {
                this.oDGV.Columns[i].Visible = false;
            }
            this.oDGV.Columns[this.oDGV.Columns.Count - 1].Visible = true;
            this.oDGV.BackgroundColor = SystemColors.Control;
        }

        private void SetEnableOrderGrid()
        {
            // This reverses SetDisableOrderGrid: the four visible columns come back, the blank
            // last column hides, and the background returns to the window color.
            for (int i = 0; i < 4; i++)
            {
                this.oDGV.Columns[i].Visible = true;
            }
            this.oDGV.Columns[this.oDGV.Columns.Count - 1].Visible = false;
            this.oDGV.BackgroundColor = SystemColors.Window;
        }

        /// <summary>
        /// データグリッド各行⇔間をダブルクリックしたときに行の高さを揃える
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender,
            DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // Row heights return to 41, the template and minimum height the grid builders use.
                // e.Handled is left false, so the grid's own handling of the double click is not
                // suppressed.
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                    row.Height = 41;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }

        /// <summary>
        ///data grid column width changed 指定した列の高さを広げたときに,指定した列の高さを最大の高さに揃える
        /// </summary>
        /// <param name="sender">イベント ハンドルを発生させたオブジェクト</param>
        /// <param name="e">イベント データが含まれる EventArgs</param>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // After a width change, rows resize to fit their wrapped text at the new width. They
            // can grow or shrink, but not below a row's 41-pixel minimum.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }
        }

        /// <summary>
        /// 競技リストを表示
        /// </summary>
        private void DispKDGV()
        {
            // Rebuilds the event list for the current meet and the heat-name cache. All three
            // grids and _KumiExteInfoList are emptied first, so nothing from an earlier load
            // remains.
            this.oDGV.Rows.Clear();
            this.rDGV.Rows.Clear();
            this.kDGV.Rows.Clear();
            _KumiExteInfoList.Clear();

            SQL_SEL0e01Parameters qParams = new SQL_SEL0e01Parameters();
            qParams.TAIKAINO = _taikaino;
            SQL_SEL0e01 result = TimeraceTotal.ExecuteSQL_SEL0e01(qParams);
            foreach (SQL_SEL0e01Unit item in result)
            {
                // Only rows whose ROUNDNO equals the RoundCode "TimeRace" code are listed; other
                // rounds are skipped.
                if (item.ROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code)
                {
                    // Eight values fill kDGV's columns in order. status starts null and GetStatus
                    // writes it at the end.
                    this.kDGV.Rows.Add(
                        item.KYOGIMEI
                        , null
                        , item.KYOGINO
                        , item.SUBNO
                        , item.ROUNDNO
                        , item.SYUMOKUKUBUN
                        , item.KIROKUKUBUN
                        , item.KIROKUFLGA
                        );

                    // When EXTEND1 is 1, the event's heat names are read through Finals SEL0b1f
                    // and cached under meet, event, sub and round. Events without this flag fall
                    // back to bare heat numbers in GetKumiMei.
                    if (item.EXTEND1 == 1)
                    {
                        SQL_SEL0b1fParameters extearg = new SQL_SEL0b1fParameters();
                        extearg.TAIKAINO = _taikaino;
                        extearg.KYOGINO = item.KYOGINO;
                        extearg.SUBNO = item.SUBNO;
                        extearg.ROUNDNO = item.ROUNDNO;
                        // One SEL0b1f query runs per flagged event. Each returned heat stores its
                        // number, name and English name.
                        SQL_SEL0b1f selrslt = Finals.ExecuteSQL_SEL0b1f(extearg);

                        KumiExteDataUnit kumiExte = new KumiExteDataUnit();
                        kumiExte.TAIKAINO = _taikaino;
                        kumiExte.KYOGINO = item.KYOGINO;
                        kumiExte.SUBNO = item.SUBNO;
                        kumiExte.ROUNDNO = item.ROUNDNO;
                        kumiExte.EXTE_INFO_LIST.Clear();
                        foreach (SQL_SEL0b1fUnit line in selrslt)
                        {
                            KumiExteDataUnit.ExteInfo exteInfo = new KumiExteDataUnit.ExteInfo();
                            exteInfo.KumiNo = line.KUMINO;
                            exteInfo.KumiMei = line.KUMIMEI;
                            exteInfo.KumiMeiEng = line.KUMIMEI_E;

                            kumiExte.EXTE_INFO_LIST.Add(exteInfo);
                        }
                        _KumiExteInfoList.Add(kumiExte);
                    }
                }
            }

            // sumi turns true only after the statuses exist, so a kDGV_Ch raised during the row
            // adds does not load results. ClearSelection leaves no event selected until
            // Initialized marks the first one.
            this.GetStatus();

            this.sumi = true;
            kDGV.ClearSelection();
        }

        /// <summary>
        /// 順位編集ダイアログで編集した値を順位グリッドに表示する。
        /// </summary>
        private void DispRDGV()
        {
            //レコード数の減少
            if (mList.Count < rDGV.Rows.Count)
            {
                // Rows past mList.Count are removed from the end. The remaining rows are
                // overwritten with SetValues and any shortfall is appended, so rDGV ends with one
                // row per unit in mList order.
                for (int i = rDGV.Rows.Count - 1; mList.Count <= i; i--)
                {
                    this.rDGV.Rows.RemoveAt(i);
                }
            }
            int row = 0;
            int syumokuKubun = Convert.ToInt32(this.kDGV.CurrentRow.Cells["syumokukubun"].Value);
            for (int i = 0; i < mList.Count; i++)
            {
                MN01300DataUnit untMN01300Data = mList[i];
                List<object> datGridRow = new List<object>();

                datGridRow.Add(untMN01300Data.KYOGISYANO);																//競技者番号
                string openFlg = string.Empty;
                if (untMN01300Data.OPENFLG == 1)
                {
                    openFlg = "OP";
                }
                else if (untMN01300Data.JYUNI > 0)
                {
                    int iDatgridviewValue = untMN01300Data.JYUNI;
                    openFlg = iDatgridviewValue.ToString();
                }
                datGridRow.Add(openFlg);																					//順位
                string sNumber = untMN01300Data.NUMBER1 + untMN01300Data.NUMBER2;
                if (syumokuKubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code 
                    || syumokuKubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                {
                    int iDatgridviewValue = untMN01300Data.KYOGISYANO;
                    sNumber = iDatgridviewValue.ToString();
                }
                datGridRow.Add(sNumber);																					//番号
                datGridRow.Add(untMN01300Data.KYOGISYAKANA + "" + "\r\n" + untMN01300Data.KYOGISYAMEI);		//カナ
                datGridRow.Add(untMN01300Data.SYOZOKUMEI + "" + "\n" + untMN01300Data.KOJINSYOZOKUTIMEI);	//所属
                // The record cell is rebuilt from KIROKUSTR as in kDGV_Ch, not from KIROKU as
                // aggregation does. This relies on aggregation having set KIROKUSTR.
                if (string.IsNullOrEmpty(untMN01300Data.KIROKUSTR))
                {
                    if (syumokuKubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("TrackInWindy")).Code)
                    {
                        datGridRow.Add(string.Empty + "" + "\r\n" + untMN01300Data.KAZE);
                    }
                    else
                    {
                        datGridRow.Add(string.Empty);
                    }
                }
                else
                {
                    string[] sKiroku = untMN01300Data.KIROKUSTR.Split('.');
                    string sReKiroku = string.Empty;
                    if (sKiroku.Length > 1 && sKiroku[1].Length == 3)
                    {
                        sReKiroku = this.convert_kiroku(untMN01300Data.KIROKUSTR);
                    }

                    if (string.IsNullOrEmpty(sReKiroku))
                    {
                        if (syumokuKubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("TrackInWindy")).Code)
                        {
                            datGridRow.Add(untMN01300Data.KIROKUSTR + "" + "\r\n" + untMN01300Data.KAZE);
                        }
                        else
                        {
                            datGridRow.Add(untMN01300Data.KIROKUSTR);
                        }
                    }
                    else
                    {
                        if (syumokuKubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("TrackInWindy")).Code)
                        {
                            datGridRow.Add(sReKiroku + "" + "\r\n" + untMN01300Data.KAZE);											//記録
                        }
                        else
                        {
                            datGridRow.Add(sReKiroku);											//記録
                        }
                    }
                }

                string comment = string.Empty;
                if (untMN01300Data.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (untMN01300Data.COMMENT.Length > 0)
                    {
                        comment = this.mCommentStr + "," + this.CommentChange(untMN01300Data.COMMENT);
                    }
                    else
                    {
                        comment = this.mCommentStr;
                    }
                }
                else
                {
                    comment = this.CommentChange(untMN01300Data.COMMENT);
                }
                datGridRow.Add(comment);																					//コメント
                datGridRow.Add(untMN01300Data.PRESYUKEIKUMI);																//組
                datGridRow.Add(this.GetKumiMei(
                    untMN01300Data.KYOGINO
                    , untMN01300Data.SUBNO
                    , untMN01300Data.ROUNDNO
                    , untMN01300Data.PRESYUKEIKUMI));																		//組　名称 
                datGridRow.Add(untMN01300Data.PRESYUKEILANE);																//レーン
                openFlg = string.Empty;
                if (untMN01300Data.OPENFLG == 1)
                {
                    openFlg = "OP";
                }
                else if (untMN01300Data.PRESYUKEIJYUNI > 0)
                {
                    openFlg = untMN01300Data.PRESYUKEIJYUNI.ToString();
                }
                datGridRow.Add(openFlg);									//着順

                // Reused rows keep their earlier wrap style and minimum height. Appended rows get
                // the 41-pixel minimum but no wrap setting.
                if (row < rDGV.Rows.Count)
                {
                    this.rDGV.Rows[row].SetValues(datGridRow.ToArray());
                }
                else
                {
                    rDGV.Rows.Add(datGridRow.ToArray());
                    this.rDGV.Rows[this.rDGV.Rows.Count - 1].MinimumHeight = 41;
                }
                ++row;
            }
            // The final resize fits the rewritten texts.
            rDGV.AutoResizeRows();
        }

        /// <summary>
        /// 状態を遷移させる。
        /// </summary>
        private void GetStatus()
        {
            // Recomputes the status cell and styling of every event row. A positive SEL0e02 count
            // gives 集計済 in bold. Otherwise the row shows 未集計, downgraded to 未確定 in gray when any
            // SEL0e03 item is not Completed. An aggregated event costs one query, and any other
            // event costs two.
            for (int i = 0; i < kDGV.RowCount; i++)
            {
                // Styles are reset at the start of each row, so a row that changes state loses its
                // earlier bold or gray.
                kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

                SQL_SEL0e02 kekka = TimeraceTotal.ExecuteSQL_SEL0e02(
                    new SQL_SEL0e02Parameters()
                    {
                        TAIKAINO = _taikaino
                        , KYOGINO = Convert.ToInt32(kDGV.Rows[i].Cells["kyogino"].Value)
                    });

                // A stored aggregation takes precedence: an event with any saved row shows 集計済
                // whatever its completion state.
                if (0 < kekka.Items[0].Column1)//一件でもデータがあれば
                {
                    kDGV.Rows[i].Cells["status"].Value = "集計済";
                    kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
                    kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                    kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
                    kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

                }
                else
                {
                    kDGV.Rows[i].Cells["status"].Value = "未集計";
                    kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                    kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                    kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                    kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

                    // Completion is checked only for events without stored rows.
                    SQL_SEL0e03 result1 = TimeraceTotal.ExecuteSQL_SEL0e03(
                    new SQL_SEL0e03Parameters()
                    {
                        TAIKAINO = _taikaino
                        , KYOGINO = Convert.ToInt32(kDGV.Rows[i].Cells["kyogino"].Value)
                        , SUBNO = Convert.ToInt32(kDGV.Rows[i].Cells["subno"].Value)
                        , ROUNDNO = Convert.ToInt32(kDGV.Rows[i].Cells["roundno"].Value)
                    });

                    for (int g = 0; g < result1.Items.Length; g++)
                    {
                        if (result1.Items[g].KYOGIFLG != CodeMap.GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                        {
                            // One item that is not Completed is enough for 未確定 in gray on both
                            // cells. Later items only repeat the same assignment.
                            kDGV.Rows[i].Cells["status"].Value = "未確定";
                            kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                            kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.GrayText;
                            kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                            kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                            kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.GrayText;
                            kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 処理名：指定した風速が一致するかを判定する
        /// 引　数：string x -- 比較する風速
        ///             string y -- 比較する風速
        /// 戻り値：true:指定した風速が一致する false:指定した風速が一致しない
        /// </summary>
        private bool IsEqualsWind(string x, string y)
        {
            // Both strings are parsed as decimals, with null or empty read as 0. So "1.2" equals
            // "1.20", and "" equals "0". Text that is not a number makes Convert.ToDecimal throw
            // FormatException.
            decimal dWindX = string.IsNullOrEmpty(x) ? 0 : Convert.ToDecimal(x);
            decimal dWindY = string.IsNullOrEmpty(y) ? 0 : Convert.ToDecimal(y);

            if (dWindX == dWindY)
                return true;

            return false;
        }
        #region CommentChange
        /// <summary>
        /// カンマ区切りのコメント番号をコメント略称に変換します。
        /// </summary>
        /// <param name="strParamComment">コメント番号</param>
        /// <returns>コメント略称</returns>
        private string CommentChange(string strParamComment)
        {
            // The input is a comma list of comment numbers, such as "3,5". Each number is looked
            // up with SEL0e0c, and the COMMENTRYAKU values are joined with commas. One query runs
            // per element.
            string[] sttSplitComment = strParamComment.Split(',');
            string sComment = string.Empty;
            // A first element that is not all digits, including the empty element from "", returns
            // an empty string without any query.
            if (!IsNumber(sttSplitComment[0]))
            {
                return sComment;
            }

            SQL_SEL0e0cParameters sqlSEL0e0cParams = new SQL_SEL0e0cParameters();
            sqlSEL0e0cParams.COMMENTNO = Convert.ToInt32(sttSplitComment[0]);
            SQL_SEL0e0c sSEL0e0cComment = TimeraceTotal.ExecuteSQL_SEL0e0c(sqlSEL0e0cParams);

            sComment = sSEL0e0cComment.Items[0].COMMENTRYAKU;

            if (0 < sttSplitComment.Length)
            {
                for (int i = 1; i < sttSplitComment.Length; i++)
                {
                    // A later element that is not all digits stops the loop and returns the
                    // abbreviations built so far. For example, "3,x,5" returns only the
                    // abbreviation for 3.
                    if (!IsNumber(sttSplitComment[i]))
                    {
                        return sComment;
                    }
                    SQL_SEL0e0cParameters sqlSEL0e0cParams2 = new SQL_SEL0e0cParameters();
                    sqlSEL0e0cParams2.COMMENTNO = Convert.ToInt32(sttSplitComment[i]);
                    SQL_SEL0e0c sSEL0e0cComment2 = TimeraceTotal.ExecuteSQL_SEL0e0c(sqlSEL0e0cParams2);
                    sComment = sComment + "," + sSEL0e0cComment2.Items[0].COMMENTRYAKU;
                }
            }
            return sComment;
        }
        #endregion CommentChange

        #region IsNumber
        /// <summary>
        /// 半角数字のみで構成されているかを判断する
        /// </summary>
        private bool IsNumber(string value)
        {
            // Only ASCII digits pass, so "12a", "" and " 12" fail. In .NET, $ also matches before
            // a final newline, so "12\n" passes.
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("^[0-9]+$");
            System.Text.RegularExpressions.Match m = reg.Match(value);
            return m.Success;
        }
        #endregion IsNumber

        #region KirokuChange
        /// <summary>
        /// 記録を競技区分＋記録フラグＡ＋記録フラグＢに該当する形にする
        /// </summary>
        private string KirokuChange(decimal decParamKiroku, string strParamExtend2)
        {
            // A negative record returns empty. An EXTEND2 that parses as an integer is passed as
            // the format flag, and anything else gives flag 0. The record category always comes
            // from kDGV's current row, so an event must be current.
            if (0 <= decParamKiroku)
            {
                int intParamExtend2 = 0;
                if (!string.IsNullOrEmpty(strParamExtend2) && int.TryParse(strParamExtend2, out intParamExtend2))
                {
                    return RecordConverter.ConvertToString(Convert.ToInt32(this.kDGV.CurrentRow.Cells["kirokukubun"].Value), intParamExtend2, decParamKiroku);
                }
                return RecordConverter.ConvertToString(Convert.ToInt32(this.kDGV.CurrentRow.Cells["kirokukubun"].Value), 0, decParamKiroku);
            }

            return string.Empty;
        }
        #endregion KirokuChange
        #region Hantei
        /// <summary>
        /// 判定順でソートするための比較メソッド
        /// </summary>
        private int CompareHantei(MN01300DataUnit x, MN01300DataUnit y)
        {
            // Absence maps to int.MaxValue, so absent entrants sort after present ones. When both
            // are absent the difference is 0 and the later keys decide.
            int iResult = 0;
            //出欠でソート＜開催外でソート＜記録でソート＜ナンバーでソート＜競技者番号でソート
            int iSx = x.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;//欠場者はIntMax状態として扱う
            int iSy = y.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;//欠場者はIntMax状態として扱う
            iResult = iSx - iSy;
            if (iResult != 0) return iResult;

            // 開催外の競技者は順位が付中が計算時は最下部にしたいので、
            // 特別にoppを最初に調べて結果が持つかによって比較
            if (x.OPENFLG == 1 && y.OPENFLG != 1) return 1;
            // Open entrants go after non-open ones regardless of time, so the positions SetJyuni
            // counts start with the non-open timed entrants.
            if (x.OPENFLG != 1 && y.OPENFLG == 1) return -1;

            // Times become truncated thousandths, so 10.1239 gives 10123. A record of 0 or -1
            // becomes int.MaxValue and sorts after every timed entrant. Differences below a
            // thousandth tie here and fall through to bib and entrant number.
            int ix = x.KIROKU == 0 || x.KIROKU == -1 ? int.MaxValue : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));//記録が０又は-1 ならInt 最大扱いとする
            int iy = y.KIROKU == 0 || y.KIROKU == -1 ? int.MaxValue : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));//記録が０又は-1 ならInt 最大扱いとする
            iResult = ix - iy;
            if (iResult != 0)
            {
                return iResult;
            }

            int syumokuKubun = Convert.ToInt32(this.kDGV.CurrentRow.Cells["syumokukubun"].Value);
            // Bib order is skipped only for AthleticEventMap's Relay type. Other types, including
            // long relay, compare NUMBER1 as text and then NUMBER2 as a number.
            if (syumokuKubun != ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("Relay")).Code)
            {
                iResult = string.Compare(x.NUMBER1, y.NUMBER1);
                if (iResult != 0)
                {
                    return iResult;
                }
                // NUMBER2 is compared numerically after NUMBER1 is compared with string.Compare,
                // so bib "A" 2 comes before "A" 10.
                iResult = x.NUMBER2 - y.NUMBER2;
                if (iResult != 0)
                {
                    return iResult;
                }
            }
            // The entrant number is the last key, so two units compare equal only when they share
            // it.
            iResult = x.KYOGISYANO - y.KYOGISYANO;
            return iResult;
        }
        #endregion Hantei

        #region CompareJyuni
        /// <summary>
        /// 順位でソートするための比較メソッド
        /// </summary>
        private int CompareJyuni(MN01300DataUnit x, MN01300DataUnit y)
        {
            // Attendance and open status order the same way as in CompareHantei, so both sorts
            // keep absent and open entrants in the same groups.
            int iResult = 0;
            //出欠でソート＜開催外でソート＜順位でソート＜記録でソート＜組でソート＜着順でソート＜レーンでソート
            int iSx = x.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;//欠場者はIntMax状態として扱う
            int iSy = y.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;//欠場者はIntMax状態として扱う
            iResult = iSx - iSy;
            if (iResult != 0) return iResult;

            // 開催外の競技者は順位が付中が計算時は最下部にしたいので、
            // 特別にoppを最初に調べて結果が持つかによって比較
            if (x.OPENFLG == 1 && y.OPENFLG != 1) return 1;
            if (x.OPENFLG != 1 && y.OPENFLG == 1) return -1;

            // A rank of 0 sorts after every positive rank. Equal ranks, such as from ties, fall
            // through to the record.
            int ix = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;//順位が　０のものは最後にくっつける
            int iy = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;//順位が　０のものは最後にくっつける
            iResult = ix - iy;
            if (iResult != 0)
            {
                return iResult;
            }
            // Records are formatted with category 1 and flag 2, parsed back to a decimal and
            // scaled by 100. For example, text "10.12" compares as 1012. A record of 0 or -1 sorts
            // last.
            int ixi = x.KIROKU == 0 || x.KIROKU == -1 ? int.MaxValue : Convert.ToInt32(Convert.ToDecimal(RecordConverter.ConvertToString(1, 2, x.KIROKU)) * 100); //記録が０又は-1 ならInt 最大扱いとする
            int iyi = y.KIROKU == 0 || y.KIROKU == -1 ? int.MaxValue : Convert.ToInt32(Convert.ToDecimal(RecordConverter.ConvertToString(1, 2, y.KIROKU)) * 100); //記録が０又は-1 ならInt 最大扱いとする
            iResult = ixi - iyi;
            if (iResult != 0)
            {
                return iResult;
            }

            int syumokuKubun = Convert.ToInt32(this.kDGV.CurrentRow.Cells["syumokukubun"].Value);

            // 全種目共通で組、着順、レーンの順

            int kumi = x.PRESYUKEIKUMI == 0 ? int.MaxValue : x.PRESYUKEIKUMI;
            int kumi2 = y.PRESYUKEIKUMI == 0 ? int.MaxValue : y.PRESYUKEIKUMI;

            // Heat, heat finish place and lane each put 0 after any positive value. The lane
            // difference is returned even when it is zero.
            iResult = kumi - kumi2;

            if (iResult != 0)
            {
                return iResult;
            }

            int jyuni = x.PRESYUKEIJYUNI == 0 ? int.MaxValue : x.PRESYUKEIJYUNI;
            int jyuni2 = y.PRESYUKEIJYUNI == 0 ? int.MaxValue : y.PRESYUKEIJYUNI;

            iResult = jyuni - jyuni2;

            if (iResult != 0)
            {
                return iResult;
            }

            int lane = x.PRESYUKEILANE == 0 ? int.MaxValue : x.PRESYUKEILANE;
            int lane2 = y.PRESYUKEILANE == 0 ? int.MaxValue : y.PRESYUKEILANE;

            iResult = lane - lane2;
            return iResult;
        }
        #endregion CompareJyuni

        #region SetJyuni
        /// <summary>
        ///順位を設定する
        /// </summary>
        private void SetJyuni()
        {
            // mList is sorted here first, so the caller's order does not matter. mList stays in
            // CompareHantei order until the caller sorts again.
            mList.Sort(CompareHantei);
            for (int i = 0; i < mList.Count; i++)
            {
                //　①記録を保存している
                //　②開催外
                //　③順位編集で抜けた人は順位０
                if (mList[i].KIROKU != 0 && mList[i].KIROKU != -1 && mList[i].OPENFLG == 0)
                {
                    // Rank is the 1-based position in CompareHantei order, so ties skip places.
                    // For example, times 10.11, 10.11 and 10.20 give 1, 1 and 3. Open entrants and
                    // KIROKU 0 or -1 get rank 0, which CompareJyuni puts last.
                    mList[i].JYUNI = i + 1;
                }
                else
                {
                    // This test does not look at attendance. InsertSyukei and UpdateSyukei store
                    // rank 0 for absent entrants whatever JYUNI holds.
                    mList[i].JYUNI = 0;
                }

                //前行と記録が同じ場合は同じ順位
                if (i != 0 && mList[i].JYUNI != 0)
                {
                    // A tie is decided on formatted text, not on the decimal value. Times that
                    // format to the same string share a rank even when the stored values differ.
                    // Both times are formatted with the current row's EXTEND2. An empty or
                    // non-numeric EXTEND2 formats with flag 0.
                    int intParamKirokuKubun = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kirokukubun"].Value);
                    // Each row compares only with the row before it, so a run of equal texts
                    // chains. Three entrants at 10.11 all copy the first one's rank.
                    string record = RecordConverter.ConvertToString(intParamKirokuKubun, ParseExtend2(mList[i].EXTEND2), mList[i].KIROKU);
                    string record2 = RecordConverter.ConvertToString(intParamKirokuKubun, ParseExtend2(mList[i].EXTEND2), mList[i - 1].KIROKU);
                    if (record == record2)
                    {
                        mList[i].JYUNI = mList[i - 1].JYUNI;
                    }
                }
            }
        }
        /// <summary>
        ///記録情報の順位を入力しなおしたときの設定
        /// </summary>
        private void SetJyuni2()
        {
            // Numbers positions as SetJyuni does, but each of the two neighbours is formatted with
            // its own flag. An EXTEND2 that parses to 1 is used as it is; anything else, including
            // "2", empty or non-numeric text, is formatted with flag 3.
            mList.Sort(CompareHantei);
            for (int i = 0; i < mList.Count; i++)
            {
                //　①記録を保存している
                //　②開催外
                //　③順位編集で抜けた人は順位０
                if (mList[i].KIROKU != 0 && mList[i].KIROKU != -1 && mList[i].OPENFLG == 0)
                {
                    mList[i].JYUNI = i + 1;
                }
                else
                {
                    mList[i].JYUNI = 0;
                }

                //前行と記録＆記録区分が同じ場合は同じ順位
                if (i != 0 && mList[i].JYUNI != 0)
                {
                    // The record category is read from kDGV's current row for every compared pair.
                    int intParamKirokuKubun = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kirokukubun"].Value);
                    string record = string.Empty;
                    string record2 = string.Empty;

                    // For example, EXTEND2 "1" formats with flag 1, while "2" and "" both format
                    // with flag 3. A time formatted with flag 1 and one formatted with flag 3 tie
                    // only if their texts match.
                    if (ParseExtend2(mList[i].EXTEND2) == 1)
                    {
                        record = RecordConverter.ConvertToString(intParamKirokuKubun, int.Parse(mList[i].EXTEND2), mList[i].KIROKU);
                    }
                    else
                    {
                        record = RecordConverter.ConvertToString(intParamKirokuKubun, 3, mList[i].KIROKU);
                    }

                    if (ParseExtend2(mList[i - 1].EXTEND2) == 1)
                    {
                        record2 = RecordConverter.ConvertToString(intParamKirokuKubun, int.Parse(mList[i - 1].EXTEND2), mList[i - 1].KIROKU);
                    }
                    else
                    {
                        record2 = RecordConverter.ConvertToString(intParamKirokuKubun, 3, mList[i - 1].KIROKU);
                    }

                    if (record == record2)
                    {
                        mList[i].JYUNI = mList[i - 1].JYUNI;
                    }
                }
            }
        }

        /// <summary>
        /// EXTEND2 を数値で返します。空または数値以外は 0 を返します。
        /// </summary>
        private int ParseExtend2(string strParamExtend2)
        {
            int intExtend2;
            // "2" gives 2, while null, "" or "x" give 0. int.TryParse accepts surrounding spaces
            // and a leading sign, so " -1" gives -1.
            return int.TryParse(strParamExtend2, out intExtend2) ? intExtend2 : 0;
        }

        #endregion SetJyuni

        #region 組名元の取得
        /// <summary>
        /// 組別拡張情報から対応する組名称を取得する。<br />
        /// 組名称が取得できない場合は引数で受け取った組番号を返す。<br />
        /// </summary>
        /// <param name="kyogiNo">競技番号</param>
        /// <param name="subNo">サブ番号</param>
        /// <param name="roundNo">ラウンド番号</param>
        /// <param name="kumiNo">組番号</param>
        /// <returns>組名称</returns>
        private string GetKumiMei(int kyogiNo, int subNo, int roundNo, int kumiNo)
        {
            // Finds the cached entry for this meet, event, sub and round, then the heat numbered
            // kumiNo. A missing entry, a missing heat or an empty name all return kumiNo as text;
            // for example, heat 3 gives "3".
            string retStr = string.Empty;
            Predicate<KumiExteDataUnit.ExteInfo> cond = exUnit => (kumiNo == exUnit.KumiNo);
            int iTargetIndex = this._KumiExteInfoList.FindIndex(keUnit =>
            {
                if (this._taikaino == keUnit.TAIKAINO)
                    if (kyogiNo == keUnit.KYOGINO)
                        if (subNo == keUnit.SUBNO)
                            if (roundNo == keUnit.ROUNDNO)
                                return true;
                return false;
            });
            if (0 <= iTargetIndex)
            {
                List<KumiExteDataUnit.ExteInfo> infoOfUnit = this._KumiExteInfoList[iTargetIndex].EXTE_INFO_LIST;
                int iInfoIndex = infoOfUnit.FindIndex(cond);
                if (0 <= iInfoIndex)
                {
                    if (!string.IsNullOrEmpty(this._KumiExteInfoList[iTargetIndex].EXTE_INFO_LIST[iInfoIndex].KumiMei))
                    {
                        retStr = this._KumiExteInfoList[iTargetIndex].EXTE_INFO_LIST[iInfoIndex].KumiMei;
                    }
                }
            }

            if (string.IsNullOrEmpty(retStr))
            {
                retStr = kumiNo.ToString();
            }
            return retStr;
        }
        #endregion

        #region データ登録・印刷

        /// <summary>
        /// DBに登録処理を行います。
        /// </summary>
        /// <param name="intParamKyougiNo"></param>
        /// <param name="untParamMN01300Data"></param>
        private void InsertSyukei(int intParamKyougiNo, MN01300DataUnit untParamMN01300Data)
        {
            // Adds one stored result row keyed by meet, event and entrant number. Absent entrants
            // are stored with rank and heat finish place 0. KIROKU receives the KIROKUSTR text,
            // not the decimal, and RCOMMENT receives the comment numbers, not their abbreviations.
            SQL_INS0e01Parameters sqlINS0e01Params = new SQL_INS0e01Parameters();
            sqlINS0e01Params.TAIKAINO = _taikaino;
            sqlINS0e01Params.KYOGINO = intParamKyougiNo;
            sqlINS0e01Params.SENSYUNO = untParamMN01300Data.KYOGISYANO;
            if (untParamMN01300Data.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                sqlINS0e01Params.JYUNI = 0;
                sqlINS0e01Params.PREJYUNI = 0;
            }
            else
            {
                sqlINS0e01Params.JYUNI = untParamMN01300Data.JYUNI;
                sqlINS0e01Params.PREJYUNI = untParamMN01300Data.PRESYUKEIJYUNI;
            }
            sqlINS0e01Params.KIROKU = untParamMN01300Data.KIROKUSTR;
            sqlINS0e01Params.KAZE = untParamMN01300Data.KAZE;
            sqlINS0e01Params.KUMI = untParamMN01300Data.PRESYUKEIKUMI;
            sqlINS0e01Params.LANE = untParamMN01300Data.PRESYUKEILANE;
            sqlINS0e01Params.RCOMMENT = untParamMN01300Data.COMMENT;
            TimeraceTotal.ExecuteSQL_INS0e01(sqlINS0e01Params);
        }

        /// <summary>
        /// DBに更新処理を行います。
        /// </summary>
        /// <param name="intParamKyougiNo"></param>
        /// <param name="untParamMN01300Data"></param>
        private void UpdateSyukei(int intParamKyougiNo, MN01300DataUnit untParamMN01300Data)
        {
            // Writes the same fields as InsertSyukei to the existing row, with the same zeroing
            // for absent entrants, so both paths store identical values.
            SQL_UPD0e01Parameters sqlUPD0e01Params = new SQL_UPD0e01Parameters();
            sqlUPD0e01Params.TAIKAINO = _taikaino;
            sqlUPD0e01Params.KYOGINO = intParamKyougiNo;
            sqlUPD0e01Params.SENSYUNO = untParamMN01300Data.KYOGISYANO;
            if (untParamMN01300Data.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                sqlUPD0e01Params.JYUNI = 0;
                sqlUPD0e01Params.PREJYUNI = 0;
            }
            else
            {
                sqlUPD0e01Params.JYUNI = untParamMN01300Data.JYUNI;
                sqlUPD0e01Params.PREJYUNI = untParamMN01300Data.PRESYUKEIJYUNI;
            }
            sqlUPD0e01Params.KIROKU = untParamMN01300Data.KIROKUSTR;
            sqlUPD0e01Params.KAZE = untParamMN01300Data.KAZE;
            sqlUPD0e01Params.KUMI = untParamMN01300Data.PRESYUKEIKUMI;
            sqlUPD0e01Params.LANE = untParamMN01300Data.PRESYUKEILANE;
            sqlUPD0e01Params.RCOMMENT = untParamMN01300Data.COMMENT;
            TimeraceTotal.ExecuteSQL_UPD0e01(sqlUPD0e01Params);
        }

        /// <summary>
        /// 帳票をエクセルに出力します。
        /// </summary>
        /// <param name="pfiParamPrintflag">印刷フラグ</param>
        public void ExecuteExcelPrint(BaseInfo.prFlgItem pfiParamPrintflag)
        {
            // This is public so the host can print directly; OnClickButtonRegist calls it with
            // prSCORE. Dialog CM01900 supplies the reprint and revision flags, where 1 means true.
            // Relay and LongRelayRace events go to ChohyoTeam and all others to Chohyo.
            try
            {
                if (this.kDGV.Rows.Count == 0)
                {
                    return;
                }

                // Polling stops for the dialog and the print, and restarts at the end only when an
                // interval is set.
                this._pollingTimer.Stop();
                //帳票の再印刷等のダイアログを表示します。
                bool blnSaisatuFlg = false;
                bool blnKaiteiFlg = false;
                // A dialog result other than OK or Cancel leaves both flags false and still
                // prints.
                DialogResult drDialogResult = PrimaryGears.ShowDialog("CM01900");
                switch (drDialogResult)
                {
                    case DialogResult.OK:
                        SharedData sSD = PrimaryGears.GetSharedData("CM01900");
                        Int32 intSaisatuFlg = Convert.ToInt32(sSD.Volatilly["REPRINT"]);
                        Int32 intKaiteiFlg = Convert.ToInt32(sSD.Volatilly["REVISION"]);
                        blnSaisatuFlg = (intSaisatuFlg == 1) ? true : false;
                        blnKaiteiFlg = (intKaiteiFlg == 1) ? true : false;
                        break;

                    //キャンセルボタンを押した場合はエクセルによる出力をやめます。
                    case DialogResult.Cancel:
                        // Cancel returns here, before the timer restart at the end of the try
                        // block.
                        return;
                }


                // Only prSCORE shows the wait cursor, and the matching block after printing resets
                // it.
                if (pfiParamPrintflag == BaseInfo.prFlgItem.prSCORE)
                {
                    // マウスカーソルにビジー設定
                    this.Cursor = Cursors.WaitCursor;
                }
                int syumokuKubun = Convert.ToInt32(this.kDGV.CurrentRow.Cells["syumokukubun"].Value);
                if (syumokuKubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code
                    || syumokuKubun == CodeMap.GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                {
                    this.ChohyoTeam(pfiParamPrintflag, blnKaiteiFlg, blnSaisatuFlg);
                }
                else
                {
                    this.Chohyo(pfiParamPrintflag, blnKaiteiFlg, blnSaisatuFlg);
                }

                if (pfiParamPrintflag == BaseInfo.prFlgItem.prSCORE)
                {
                    // マウスカーソルビジー解除
                    this.Cursor = Cursors.Default;
                }
                if (_interval > 0)
                {
                    this._pollingTimer.Start();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
            }

        }

        private void Chohyo(BaseInfo.prFlgItem pfiParamPrintflag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // Builds the single-table data set for individual events and passes it, with the meet,
            // event and sub numbers, to MakeExcelIFClass.
            DataSet ds = new DataSet();
            ds.Tables.Add(this.GetDataTableKyogisya());
            C130101 param = new C130101();
            param.TAIKAINO = _taikaino;
            param.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
            param.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value);
            param.SAIHAKKOU = blnParamIsReprint; //再印刷
            param.KAITEI = blnParamIsRevision; //改訂
            ((BaseInfo)param).prflg = pfiParamPrintflag; //印刷
            param.ResultSet = ds;
            param.PRINTTYPE = 0;

            // 英語出力かつ帳票印刷の場合
            if (PrimaryGears.JPNToENG.Count > 0 && Convert.ToBoolean(hostFunctions["PRINT"].Parameter.Value))
            {
                param.PRINTTYPE = CS_PRINT_TYPE_RESULT_ENG;
            }
            //帳票印刷の呼出し
            MakeExcelIFClass me = new MakeExcelIFClass();
            me.Output(param);
        }

        /// <summary>
        /// 帳表印刷を行うとき
        /// </summary>
        /// <param name="pfiParamPrintflag"></param>
        /// <param name="blnParamIsRevision"></param>
        /// <param name="blnParamIsReprint"></param>
        private void ChohyoTeam(BaseInfo.prFlgItem pfiParamPrintflag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            // Same as Chohyo, except it uses C130102 and adds the leg table from GetDataTableOrder
            // after the entrant table, so the leg table is the second table.
            DataSet ds = new DataSet();
            ds.Tables.Add(this.GetDataTableKyogisya());
            ds.Tables.Add(this.GetDataTableOrder());
            C130102 param = new C130102();
            param.TAIKAINO = _taikaino;
            param.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
            param.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value);
            param.SAIHAKKOU = blnParamIsReprint; //再印刷
            param.KAITEI = blnParamIsRevision; //改訂
            ((BaseInfo)param).prflg = pfiParamPrintflag; //印刷
            param.ResultSet = ds;
            param.PRINTTYPE = 0;

            // 英語出力かつ帳票印刷の場合
            if (PrimaryGears.JPNToENG.Count > 0 && Convert.ToBoolean(hostFunctions["PRINT"].Parameter.Value))
            {
                param.PRINTTYPE = CS_PRINT_TYPE_RESULT_ENG;
            }

            //帳票印刷の呼出し
            MakeExcelIFClass me = new MakeExcelIFClass();
            me.Output(param);
        }

        /// <summary>
        /// 印刷基底情報のテーブルを返します
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataTableKyogisya()
        {
            // Columns are added by name only, so each is a string column and every value is stored
            // as text. Rows are added only when rDGV has rows, one per unit in mList order, and
            // the values must follow the column order below.
            DataTable dtblReturnResult = new DataTable();

            dtblReturnResult.Columns.Add("TAIKAINO");
            dtblReturnResult.Columns.Add("KYOGINO");
            dtblReturnResult.Columns.Add("KYOGISYANO");
            dtblReturnResult.Columns.Add("JYUNI");
            dtblReturnResult.Columns.Add("NUMBER1");
            dtblReturnResult.Columns.Add("NUMBER2");
            dtblReturnResult.Columns.Add("KYOGISYAMEI");
            dtblReturnResult.Columns.Add("GAKUNEN");
            dtblReturnResult.Columns.Add("SEINEN");
            dtblReturnResult.Columns.Add("SYOZOKUTIMEI");
            dtblReturnResult.Columns.Add("SYOZOKUMEI");
            dtblReturnResult.Columns.Add("KYOGISYAKANA");
            dtblReturnResult.Columns.Add("KIROKU");
            dtblReturnResult.Columns.Add("KAZE");
            dtblReturnResult.Columns.Add("SYUMOKUKUBUN");
            dtblReturnResult.Columns.Add("KIROKUKUBUN");

            dtblReturnResult.Columns.Add("KIROKUFLG");
            dtblReturnResult.Columns.Add("COMMENT");

            // 組名称を出力するため以下の３つのプロパティを追加 ( 予選決勝用 )
            dtblReturnResult.Columns.Add("SYUKEIMAEKUMI");
            dtblReturnResult.Columns.Add("SYUKEIMAELANE");
            dtblReturnResult.Columns.Add("SYUKEIMAEJYUNI");

            if (this.rDGV.Rows.Count > 0)
            {
                foreach (MN01300DataUnit data in mList)
                {
                    List<object> datGridRow = new List<object>();

                    int ixi;
                    int iyi;
                    // The JYUNI column gets a sort key: int.MaxValue for absent entrants,
                    // int.MaxValue - 1 for open entrants without a record, int.MaxValue - 2 for
                    // non-open entrants without a record, int.MaxValue - 3 for open entrants with
                    // a record, and JYUNI for everyone else. SYUKEIMAEJYUNI gets the same
                    // sentinels, or PRESYUKEIJYUNI in the last case.
                    if (data.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        ixi = int.MaxValue;
                        iyi = int.MaxValue;
                    }
                    else if (data.OPENFLG == 1 && data.KIROKU == 0)
                    {
                        ixi = 2147483646;
                        iyi = 2147483646;
                    }
                    else if (data.OPENFLG == 0 && data.KIROKU == 0)
                    {
                        ixi = 2147483645;
                        iyi = 2147483645;
                    }
                    else if (data.OPENFLG == 1 && 0 < data.KIROKU)
                    {
                        ixi = 2147483644;
                        iyi = 2147483644;
                    }
                    else
                    {
                        ixi = data.JYUNI;
                        iyi = data.PRESYUKEIJYUNI;
                    }

                    // The first columns take the meet number, kDGV's event number and the entrant
                    // number. The rank key above follows in JYUNI.
                    datGridRow.Add(this._taikaino);
                    datGridRow.Add(Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value));
                    datGridRow.Add(data.KYOGISYANO);
                    datGridRow.Add(ixi);
                    datGridRow.Add(data.NUMBER1);
                    datGridRow.Add(data.NUMBER2);
                    datGridRow.Add(data.KYOGISYAMEI);
                    datGridRow.Add(data.GAKUNEN);
                    datGridRow.Add(data.SEINEN);
                    // 印刷呼び出し元を判定 ( 帳票印刷 → 英語用の値を引き渡す )
                    if (Convert.ToBoolean(this.hostFunctions["PRINT"].Parameter.Value))
                    {
                        datGridRow.Add(data.KOJINSHOZOKUCHI_E);
                        datGridRow.Add(data.SHOZOKUCHI_E);
                        datGridRow.Add(data.KYOUGISHAMEI_E);
                    }
                    else
                    {
                        datGridRow.Add(data.KOJINSYOZOKUTIMEI);
                        datGridRow.Add(data.SYOZOKUMEI);
                        datGridRow.Add(data.KYOGISYAKANA);
                    }
                    if (string.IsNullOrEmpty(data.KIROKUSTR))
                    {
                        datGridRow.Add(string.Empty);
                    }
                    else
                    {
                        string[] kiroku = data.KIROKUSTR.Split('.');
                        string convertKiroku = string.Empty;
                        string cvtKiroku;
                        // With 1/100 (index 0) selected, a three-digit fraction is reformatted by
                        // convert_kiroku; with 1/1000 it is kept. For other texts, 1/100 keeps
                        // KIROKUSTR, while 1/1000 pads the fraction, so "10.12" becomes "10.120"
                        // and "10.1" becomes "10.100".
                        if (kiroku.Length > 1 && kiroku[1].Length == 3)
                        {
                            if (this.cbxKirokuPrintTani.SelectedIndex == 0)
                            {
                                convertKiroku = this.convert_kiroku(data.KIROKUSTR);
                            }
                            else
                            {
                                convertKiroku = data.KIROKUSTR;
                            }
                        }
                        if (string.IsNullOrEmpty(convertKiroku))
                        {
                            if (this.cbxKirokuPrintTani.SelectedIndex == 0)
                            {
                                datGridRow.Add(data.KIROKUSTR);
                            }
                            else
                            {
                                cvtKiroku = "0";
                                if (kiroku[1].Length == 1)
                                {
                                    cvtKiroku = "00";
                                }
                                datGridRow.Add(data.KIROKUSTR + cvtKiroku);
                            }
                        }
                        else
                        {
                            datGridRow.Add(convertKiroku);
                        }
                    }
                    // The event type and record category come from kDGV's current row for every
                    // row.
                    datGridRow.Add(data.KAZE);
                    datGridRow.Add(Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value));
                    datGridRow.Add(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value));
                    int i_extend;
                    // KIROKUFLG gets EXTEND2 as a number, or 0, matching the flag KirokuChange
                    // uses.
                    if (!string.IsNullOrEmpty(data.EXTEND2) && int.TryParse(data.EXTEND2, out i_extend))
                    {
                        datGridRow.Add(i_extend);
                    }
                    else
                    {
                        datGridRow.Add(0);
                    }
                    // COMMENT keeps the stored comment numbers, not the abbreviations shown in the
                    // grid.
                    datGridRow.Add(data.COMMENT);

                    // 英語出力かつ帳票印刷なら組番号を設定 (予選決勝用)
                    string strPrintKumiName = string.Empty;
                    // The heat column gets the bare heat number only when a translation table is
                    // loaded and PRINT is true. Otherwise CommonFunctions supplies the heat name.
                    if (PrimaryGears.JPNToENG.Count > 0)
                    {
                        if (Convert.ToBoolean(this.hostFunctions["PRINT"].Parameter.Value))
                        {
                            datGridRow.Add(data.PRESYUKEIKUMI);
                        }
                        else
                        {
                            strPrintKumiName = CommonFunctions.GetKumiMeiByShutsuryokuKB(this._taikaino, data.KYOGINO, data.SUBNO, data.ROUNDNO, data.PRESYUKEIKUMI);
                            datGridRow.Add(strPrintKumiName);
                        }
                    }
                    else
                    {
                        strPrintKumiName = CommonFunctions.GetKumiMeiByShutsuryokuKB(this._taikaino, data.KYOGINO, data.SUBNO, data.ROUNDNO, data.PRESYUKEIKUMI);
                        datGridRow.Add(strPrintKumiName);
                    }

                    // Lane and the SYUKEIMAEJYUNI key close the row, matching the last two
                    // columns.
                    datGridRow.Add(data.PRESYUKEILANE);
                    datGridRow.Add(iyi);
                    dtblReturnResult.Rows.Add(datGridRow.ToArray());
                }
            }

            return dtblReturnResult;
        }

        /// <summary>
        /// 記録区分変換を行います。
        /// </summary>
        /// <param name="strParamKiroku">記録</param>
        /// <returns>記録を区分に変換した文字列</returns>
        private string convert_kiroku(string strParamKiroku)
        {
            // Brings a time text to the hh:mm:ss.fff form by padding on the left according to its
            // length, then turns '.' into ':' and splits on ':'. The parts are read with category
            // 5 and flag 3 and written back with flag 2.
            try
            {
                if (string.IsNullOrEmpty(strParamKiroku))
                {
                    // Null or empty returns null. Callers treat that like an empty result and show
                    // the original text.
                    return null;
                }

                // Each padding turns a known length into 12 characters. "10.123" (length 6)
                // becomes "00:00:10.123" and then the parts 00, 00, 10, 123; "1:02.345" (length 8)
                // becomes "00:01:02.345". Lengths 7 and 10 are split without padding.
                if (strParamKiroku.Length == 11)
                {
                    strParamKiroku = "0" + strParamKiroku;
                }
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
                if (strParamKiroku.Length == 5)
                {
                    strParamKiroku = "00:00:0" + strParamKiroku;
                }
                strParamKiroku = strParamKiroku.Replace(".", ":");
                string[] kiroku8Num = strParamKiroku.Split(':');

                string retStr = RecordConverter.ConvertToString(5, 2, RecordConverter.ConvertToDecimal(5, 3, kiroku8Num));

                return retStr;
            }
            catch (Exception ex)
            {
                // A conversion failure is logged and returns empty, so callers fall back to the
                // unconverted text.
                LogSender.SendTraceLog(TraceType.CriticalError, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// オーダー情報のテーブルを返します
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataTableOrder()
        {
            // SOUJUN is the only column typed Int32; every other column is a string column.
            DataTable dtblReturnResult = new DataTable();

            dtblReturnResult.Columns.Add("TAIKAINO");
            dtblReturnResult.Columns.Add("KYOGINO");
            dtblReturnResult.Columns.Add("KYOGISYANO");
            dtblReturnResult.Columns.Add("SOUJUN", Type.GetType("System.Int32"));
            dtblReturnResult.Columns.Add("NUMBER1");
            dtblReturnResult.Columns.Add("NUMBER2");
            dtblReturnResult.Columns.Add("KYOGISYAMEI");
            dtblReturnResult.Columns.Add("GAKUNEN");
            dtblReturnResult.Columns.Add("SEINEN");
            dtblReturnResult.Columns.Add("KYOGISYAKANA");
            dtblReturnResult.Columns.Add("SYOZOKUTIMEI");
            dtblReturnResult.Columns.Add("SYOZOKUMEI");

            // The legs of each team in mList are looked up by heat and lane, one query per team,
            // and every leg row carries the team's KYOGISYANO.
            foreach (MN01300DataUnit data in mList)
            {
                // 帳票印刷用の処理
                if (Convert.ToBoolean(this.hostFunctions["PRINT"].Parameter.Value))
                {
                    SQL_SELb743Parameters qParm = new SQL_SELb743Parameters();
                    qParm.TAIKAINO = _taikaino;
                    qParm.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
                    qParm.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value);
                    qParm.ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["roundno"].Value);
                    qParm.KUMINO = data.PRESYUKEIKUMI;
                    qParm.LANE = data.PRESYUKEILANE;
                    SQL_SELb743 result = TimeraceTotal.ExecuteSQL_SELb743(qParm);

                    foreach (SQL_SELb743Unit unit in result)
                    {
                        List<object> datGridRow = new List<object>();
                        datGridRow.Add(_taikaino);
                        datGridRow.Add(Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value));
                        datGridRow.Add(data.KYOGISYANO);
                        datGridRow.Add(unit.SOUJUN);
                        datGridRow.Add(unit.NUMBER1);
                        datGridRow.Add(unit.NUMBER2);
                        datGridRow.Add(unit.KYOGISYAMEI);
                        datGridRow.Add(unit.GAKUNEN);
                        datGridRow.Add(unit.SEINEN);
                        datGridRow.Add(unit.KYOGISYAMEI_E);
                        datGridRow.Add(unit.KOJINSYOZOKUTIMEI_E);
                        datGridRow.Add(unit.SYOZOKUMEI_E);
                        dtblReturnResult.Rows.Add(datGridRow.ToArray());
                    }
                }
                else
                {
                    SQL_SEL0e06Parameters qParm = new SQL_SEL0e06Parameters();
                    qParm.TAIKAINO = _taikaino;
                    qParm.KYOGINO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["kyogino"].Value);
                    qParm.SUBNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["subno"].Value);
                    qParm.ROUNDNO = Convert.ToInt32(this.kDGV.CurrentRow.Cells["roundno"].Value);
                    qParm.KUMINO = data.PRESYUKEIKUMI;
                    qParm.LANE = data.PRESYUKEILANE;
                    SQL_SEL0e06 result = TimeraceTotal.ExecuteSQL_SEL0e06(qParm);

                    foreach (SQL_SEL0e06Unit unit in result)
                    {
                        List<object> datGridRow = new List<object>();
                        datGridRow.Add(_taikaino);
                        datGridRow.Add(qParm.KYOGINO);
                        datGridRow.Add(data.KYOGISYANO);
                        datGridRow.Add(unit.SOUJUN);
                        datGridRow.Add(unit.NUMBER1);
                        datGridRow.Add(unit.NUMBER2);
                        datGridRow.Add(unit.KYOGISYAMEI);
                        datGridRow.Add(unit.GAKUNEN);
                        datGridRow.Add(unit.SEINEN);
                        datGridRow.Add(unit.KYOGISYAKANA);
                        datGridRow.Add(unit.KOJINSYOZOKUTIMEI);
                        datGridRow.Add(unit.SYOZOKUMEI);
                        dtblReturnResult.Rows.Add(datGridRow.ToArray());
                    }
                }
            }
            return dtblReturnResult;
        }
        #endregion データ登録・印刷
        #endregion private メソッド

    }
}
