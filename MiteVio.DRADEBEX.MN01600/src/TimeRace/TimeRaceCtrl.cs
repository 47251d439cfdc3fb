/*
 * Shows time-race results in a WinForms control with three grids: kDGV lists the events whose
 * round matches the TimeRace round code, rDGV lists the results of the current event, and oDGV
 * lists the members of the current result row when the event is a relay. Initialized resets state
 * and reaches DispKDGV, which fills kDGV, caches group names in _KumiExteInfoList, sets each
 * status through GetStatus, then sets sumi and calls kDGV_Ch. kDGV_Ch loads _mainList from three
 * queries, sorts it, fills rDGV, then sets sumir and calls rDGV_Ch. The sumi and sumir flags keep
 * the selection handlers from loading anything while grids are being rebuilt. Rows ticked in the
 * print column are turned by GetWordResultData into ViewResultData records, and header clicks and
 * the record combo rebuild rDGV through RDGV_Sort while restoring ticks by group and lane.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.MN01600.Util;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.MN01600.TimeRace
{
    /// <summary>
    /// タイムレース結果表示
    /// </summary>
    public partial class TimeRaceCtrl : UserControl
    {
        /// <summary>    
        /// ホストの共有領域にアクセスるためのインスタンス    
        /// </summary>   
        private PageHostFunctionHolder hostFunctions;

        /// <summary>    
        /// ホストの共有領域にアクセスるためのインスタンス    
        /// </summary>   
        public PageHostFunctionHolder HostFunctions
        {
            // kDGV_Ch indexes this holder with "EXECUTE_WORD" and "PRINT_WORD" to enable or
            // disable those host items, so it has to be assigned before Initialized or Reload is
            // called; otherwise the lookup throws inside kDGV_Ch and the exception is only logged.
            get { return hostFunctions; }
            set { hostFunctions = value; }
        }

        /// <summary>
        /// 現在大会番号
        /// </summary>
        private int _competitionNumber;
        /// <summary>
        /// Result rows of the current event, loaded by kDGV_Ch and reordered in place by RDGV_Sort.
        /// Both builders add one rDGV row per element in list order, so right after a rebuild row i
        /// shows _mainList[i]. It stays null until Initialized runs, which is why RDGV_Sort checks
        /// for null.
        /// </summary>
        private List<TimeRaceDataUnit> _mainList;
        /// <summary>
        /// ソートフラグ
        /// 1:Number,2:順位
        /// </summary>
        private int mSortFlg = 2;

        /// <summary>
        /// 競技者情報リスト
        /// </summary>
        private List<KumiExteDataUnit> _KumiExteInfoList;
        /// <summary>
        /// 右詳細表示フラグ
        /// </summary>
        private bool sumir = false;
        /// <summary>
        /// 左詳細表示フラグ
        /// </summary>
        private bool sumi = false;
        /// <summary>
        /// 欠場時表示文言
        /// </summary>
        private string mCommentStr;
        /// <summary>
        /// 記録分割
        /// </summary>
        private string[] splitCode = new string[] { "時間", "分", "秒", ":", "." };
        /// <summary>
        /// 印刷用キャプチャファイル
        /// </summary>
        private string mPrintScreenFilePath;

        /// <summary>    
        /// 初期化処理    
        /// <para>ホストより呼び出される</para>    
        /// </summary>    
        public TimeRaceCtrl()
        {
            // Only builds the controls and wires their handlers; nothing is loaded until the host
            // calls Initialized.
            InitializeComponent();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialized() 
        {
            // Any exception here, including a failing query inside the load, is written to the
            // trace log only, so the control can be left partly set up with no message shown.
            try
            {
                // With no valid current competition, _competitionNumber keeps its previous value
                // (0 on the first call), and every query below and in later handlers uses that
                // value.
                if (CompetitionBundler.Current.IsValid)
                {
                    _competitionNumber = CompetitionBundler.Current.Number;
                }

                // Text shown for absent competitors: kDGV_Ch and RDGV_Sort put it in front of the
                // comment cell, and GetWordResultData puts it in front of COMMENT_RYAKU.
                mCommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
                // On the first call the index moves from -1 to 0 and fires
                // cmbKiroku_SelectedIndexChanged; _mainList is still null then, so RDGV_Sort does
                // nothing and no rows are touched.
                cmbKiroku.SelectedIndex = 0;

                // The record-format combo, its label and the screen-print button are hidden, so
                // users cannot reach btnPrintScreen_Click or change the combo from the screen.
                lblKiroku.Visible = false;
                cmbKiroku.Visible = false;
                btnPrintScreen.Visible = false;

                // Created before MN01300_Load because kDGV_Ch clears and refills this list as soon
                // as the current kDGV row has the status "集計済".
                _mainList = new List<TimeRaceDataUnit>();

                // Must exist before DispKDGV, which starts by clearing it.
                _KumiExteInfoList = new List<KumiExteDataUnit>();
                // Each flag is cleared before its grid is emptied: clearing a grid can raise
                // CurrentCellChanged, and with sumir false rDGV_Ch does nothing, while with sumi
                // false kDGV_Ch only updates the host items and the order columns.
                sumir = false;
                oDGV.Rows.Clear();
                sumi = false;
                rDGV.Rows.Clear();
                kDGV.Rows.Clear();

                // The dash is the placeholder for both counters until a summarised event is shown;
                // kDGV_Ch writes it again whenever the current event is not "集計済".
                lblSelRowCount.Text = "－";
                lblAllRowCount.Text = "－";

                // Runs the first load; it has its own try block, so a failure there is logged
                // without reaching the catch below.
                MN01300_Load();
            }
            catch (Exception ex)
            {
                // Logged to the trace file only; the user sees no message.
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// KDGV表示する
        /// </summary>
        private void DispKDGV()
        {
            // All three grids and the group-name cache are rebuilt from scratch on every call, so
            // Reload also drops every print tick in rDGV and resets both counters through kDGV_Ch.
            oDGV.Rows.Clear();
            rDGV.Rows.Clear();
            kDGV.Rows.Clear();

            _KumiExteInfoList.Clear();

            // Fetches all events of the competition; only those whose ROUNDNO equals the TimeRace
            // round code are added to kDGV below.
            var totalEntryData = new SQL_SEL0e01Parameters();
            totalEntryData.TAIKAINO = _competitionNumber;

            var result = TimeraceTotal.ExecuteSQL_SEL0e01(totalEntryData);

            foreach (var tadaUnit in result)
            {
                if (tadaUnit.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code)
                {
                    // Values follow kDGV's column order (kyogi_name, status, kyogino, subno,
                    // roundno, syumokukubun, kirokukubun, kirokuflg); status is left null here and
                    // filled by GetStatus once every row exists.
                    kDGV.Rows.Add(tadaUnit.KYOGIMEI, null, tadaUnit.KYOGINO, tadaUnit.SUBNO, tadaUnit.ROUNDNO, tadaUnit.SYUMOKUKUBUN, tadaUnit.KIROKUKUBUN, tadaUnit.KIROKUFLGA);

                    // Only events with EXTEND1 equal to 1 get a cache entry of group names; for
                    // the others GetKumiMei finds nothing and shows the group number as text, for
                    // example 3 becomes "3".
                    if (tadaUnit.EXTEND1 == 1)
                    {
                        var firstRoundEntryData = new SQL_SEL0b1fParameters();
                        firstRoundEntryData.TAIKAINO = _competitionNumber;
                        firstRoundEntryData.KYOGINO = tadaUnit.KYOGINO;
                        firstRoundEntryData.SUBNO = tadaUnit.SUBNO;
                        firstRoundEntryData.ROUNDNO = tadaUnit.ROUNDNO;

                        // Returns one row per group of this event, sub number and round, giving
                        // the group number and its Japanese and English names.
                        var firstRoundResult = Finals.ExecuteSQL_SEL0b1f(firstRoundEntryData);

                        var ekcUnit = new KumiExteDataUnit();

                        ekcUnit.TAIKAINO = _competitionNumber;
                        ekcUnit.KYOGINO = tadaUnit.KYOGINO;
                        ekcUnit.SUBNO = tadaUnit.SUBNO;
                        ekcUnit.ROUNDNO = tadaUnit.ROUNDNO;
                        ekcUnit.EXTE_INFO_LIST.Clear();
                        foreach (SQL_SEL0b1fUnit raceProgramManagementUnit in firstRoundResult)
                        {
                            KumiExteDataUnit.ExteInfo exteInfo = new KumiExteDataUnit.ExteInfo();

                            exteInfo.KumiNo = raceProgramManagementUnit.KUMINO;
                            exteInfo.KumiMei = raceProgramManagementUnit.KUMIMEI;
                            exteInfo.KumiMeiEng = raceProgramManagementUnit.KUMIMEI_E;

                            ekcUnit.EXTE_INFO_LIST.Add(exteInfo);
                        }

                        // One cache entry per event, sub number and round; GetKumiMei takes the
                        // first entry whose four keys match.
                        _KumiExteInfoList.Add(ekcUnit);
                    }
                }
            }


            // Has to run before kDGV_Ch, because kDGV_Ch decides whether to load results by
            // comparing the status cell with "集計済", which stays null until GetStatus fills it.
            GetStatus();
            // Set only after every row and status is in place, so any CurrentCellChanged raised
            // while rows were being added found sumi false and loaded no results.
            sumi = true;
            // Called directly because the rebuild may leave the current row where the event would
            // not fire again; this loads the results of whichever kDGV row is now current.
            kDGV_Ch(kDGV, new EventArgs());
        }

        /// <summary>
        /// 再表示
        /// </summary>
        public void Reload()
        {
            try
            {
                // Same rebuild as the first load, but the flags, counters and hidden controls set
                // in Initialized are not reset here.
                DispKDGV();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// フォーム表示
        /// </summary>
        private void MN01300_Load()
        {
            try
            {
                // Kept separate from Reload but performs the same rebuild, with its own logging of
                // any failure.
                DispKDGV();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// 競技グリッドの選択変更時の処理
        /// </summary>
        private void kDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                // Rank order (2) is restored on every event change to match the CompareJyuni sort
                // applied below; a header click on the number column later switches it to 1.
                mSortFlg = 2;

                // No current event (kDGV empty or being cleared): the host's Word items are
                // disabled and the order columns hidden, while rDGV and _mainList are left as they
                // are.
                if (kDGV.CurrentRow == null)
                {
                    hostFunctions["EXECUTE_WORD"].Enabled = false;
                    hostFunctions["PRINT_WORD"].Enabled = false;

                    SetDisableOrderGrid();
                    return;
                }
                else
                {
                    // The Word items are enabled for any current event, even one whose status is
                    // not "集計済" and whose result grid is therefore empty.
                    hostFunctions["EXECUTE_WORD"].Enabled = true;
                    hostFunctions["PRINT_WORD"].Enabled = true;
                }

                // Member rows always belong to one result row of one event, so they are dropped
                // here and refilled by rDGV_Ch only for relay events.
                oDGV.Rows.Clear();

                // False while DispKDGV is still adding rows, so the result grid is not loaded from
                // half-built kDGV rows.
                if (sumi)
                {
                    // Cleared while rDGV is rebuilt so that rDGV_Ch, raised as rows are removed
                    // and added, does not query members for rows of a list being replaced.
                    sumir = false;

                    // The hidden event-type column decides the layout: Relay and LongRelayRace
                    // codes turn the name header into a team-name header and show the order grid's
                    // columns; any other type hides them.
                    int syumokuKubun = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);

                    if (syumokuKubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code || syumokuKubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                    {
                        r_kana.HeaderText = "ｶﾅ\nﾁｰﾑ名";
                        SetEnableOrderGrid();
                    }
                    else
                    {
                        r_kana.HeaderText = "ｶﾅ\n競技者名";
                        SetDisableOrderGrid();
                    }

                    // Only events GetStatus marked "集計済" load results; "未集計" and "未確定" events show
                    // an empty grid and dash counters.
                    if (Convert.ToString(kDGV.CurrentRow.Cells["status"].Value).Equals("集計済"))
                    {
                        // Clearing rDGV here means the print-tick carry-over below finds no old
                        // rows, so every event change starts with no rows ticked.
                        rDGV.Rows.Clear();
                        _mainList.Clear();
                        // _mainList is built from three queries in turn: present, non-open entries
                        // (OPENFLG 0), present open entries (OPENFLG 1), then absent entries
                        // through SEL0e0a. The final order comes from the sort afterwards, not
                        // from this sequence.
                        var selectParameters = new SQL_SEL0e07Parameters();
                        selectParameters.TAIKAINO = _competitionNumber;
                        selectParameters.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);
                        selectParameters.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
                        selectParameters.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);
                        selectParameters.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        selectParameters.OPENFLG = 0;

                        // Each returned row becomes one TimeRaceDataUnit; the same constructor is
                        // used for the open entries below.
                        var selectResult = TimeraceTotal.ExecuteSQL_SEL0e07(selectParameters);

                        foreach (SQL_SEL0e07Unit e07Unit in selectResult)
                        {
                            var unit = new TimeRaceDataUnit(e07Unit);
                            _mainList.Add(unit);
                        }


                        var selectParameters2 = new SQL_SEL0e07Parameters();
                        selectParameters2.TAIKAINO = _competitionNumber;
                        selectParameters2.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);
                        selectParameters2.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
                        selectParameters2.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);
                        selectParameters2.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                        selectParameters2.OPENFLG = 1;

                        var selectResult2 = TimeraceTotal.ExecuteSQL_SEL0e07(selectParameters2);
                        foreach (SQL_SEL0e07Unit e07Unit in selectResult2)
                        {
                            var unit = new TimeRaceDataUnit(e07Unit);
                            _mainList.Add(unit);
                        }

                        var selectParameters3 = new SQL_SEL0e0aParameters();
                        selectParameters3.TAIKAINO = _competitionNumber;
                        selectParameters3.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);
                        selectParameters3.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
                        selectParameters3.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);
                        // The third query asks for absent entries only; CompareJyuni later moves
                        // these to the end of the list.
                        selectParameters3.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Absence"].Code;

                        var selectResult3 = TimeraceTotal.ExecuteSQL_SEL0e0a(selectParameters3);
                        foreach (SQL_SEL0e0aUnit e0aUnit in selectResult3)
                        {
                            var unit = new TimeRaceDataUnit(e0aUnit);
                            _mainList.Add(unit);
                        }

                        // CompareJyuni reads kDGV.CurrentRow during ties, which is non-null here
                        // because of the check above.
                        _mainList.Sort(CompareJyuni);

                        int syumokuKubunVW = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);

                        // Counts ticked rows for lblSelRowCount; with rDGV cleared above it
                        // finishes at 0 here.
                        int printCount = 0;

                        for (int i = 0; i < _mainList.Count; i++)
                        {
                            TimeRaceDataUnit unit = _mainList[i];

                            List<object> objs = new List<object>();

                            objs.Add(unit.KYOGISYANO);

                            // rDGV was cleared and one row is added per pass, so Rows.Count equals
                            // i at this point and each new row gets false.
                            if (i < rDGV.Rows.Count)
                            {
                                objs.Add(Convert.ToBoolean(rDGV.Rows[i].Cells["print"].Value));

                                if (Convert.ToBoolean(rDGV.Rows[i].Cells["print"].Value))
                                {
                                    printCount++;
                                }
                            }
                            else
                            {
                                objs.Add(false);
                            }

                            // Fills the visible rank column: "OP" for open entries, the rank as
                            // text when JYUNI is above 0 (for example 3 gives "3"), and blank for
                            // a rank of 0.
                            string tyakujyun = string.Empty;
                            if (unit.OPENFLG == 1)
                            {
                                tyakujyun = "OP";
                            }
                            else if (unit.JYUNI > 0)
                            {
                                tyakujyun = "" + unit.JYUNI;
                            }
                            objs.Add(tyakujyun);

                            // NUMBER1 text and NUMBER2 are joined, so "A" and 12 show as "A12";
                            // relay events show the KYOGISYANO value instead.
                            string number = unit.NUMBER1 + unit.NUMBER2;
                            if (syumokuKubunVW == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code || syumokuKubunVW == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                            {
                                number = "" + unit.KYOGISYANO;
                            }
                            objs.Add(number);
                            // Kana and name go on two lines; the WrapMode set after the row is
                            // added lets both lines show.
                            objs.Add(unit.KYOGISYAKANA + "\r\n" + unit.KYOGISYAMEI);
                            objs.Add(unit.SYOZOKUMEI + "\n" + unit.KOJINSYOZOKUTIMEI);
                            
                            string kiroku = string.Empty;
                            if (!string.IsNullOrEmpty(unit.KIROKUSTR))
                            {
                                // No fraction, or one or two fraction digits, are shown
                                // unchanged, and any other count is reformatted through
                                // convert_kiroku.
                                string[] sep = unit.KIROKUSTR.Split('.');

                                // For "10.23" the part after the first dot is "23" and is kept as
                                // is; for "10.234" it has three digits and convert_kiroku builds
                                // the text.
                                if (sep.Length < 2 || sep[1].Length == 1)
                                {
                                    kiroku = unit.KIROKUSTR;
                                }
                                else
                                {
                                    bool chk = true;
                                    if (sep[1].Length == 2)
                                    {
                                        chk = false;
                                    }

                                    if (chk)
                                    {
                                        kiroku = convert_kiroku(unit.KIROKUSTR);
                                    }
                                    else { kiroku = unit.KIROKUSTR; }
                                }
                            }

                            // For the TrackInWindy event type the wind value KAZE is put on a
                            // second line under the record.
                            if (syumokuKubunVW == AthleticEventMap.GetValue("TrackInWindy").Code)
                            {
                                objs.Add(kiroku + "\r\n" + unit.KAZE);
                            }
                            else
                            {
                                objs.Add(kiroku);
                            }

                            // Absent entries get mCommentStr, followed by "," and the
                            // abbreviations when COMMENT holds codes; present entries get only the
                            // abbreviations. For an absent row with COMMENT "3,7" the cell reads
                            // mCommentStr, then the abbreviations of codes 3 and 7, all joined by
                            // commas. COMMENT must not be null, or the throw ends the whole fill
                            // in the catch below.
                            string comment = string.Empty;
                            if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                            {
                                if (unit.COMMENT.Length > 0)
                                {
                                    comment = mCommentStr + "," + CommentChange(unit.COMMENT);
                                }
                                else
                                {
                                    comment = mCommentStr;
                                }
                            }
                            else
                            {
                                comment = CommentChange(unit.COMMENT);
                            }
                            objs.Add(comment);
                            // The raw group number goes into the hidden kumi column and its
                            // display name into kumiMei; rDGV_Ch, the tick restores and
                            // GetWordResultData all read the hidden kumi and lane cells, not the
                            // names.
                            objs.Add(unit.PRESYUKEIKUMI);
                            objs.Add(GetKumiMei(Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value), Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value), Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value), unit.PRESYUKEIKUMI));
                            objs.Add(unit.PRESYUKEILANE);

                            // Fills the 着順 column from PRESYUKEIJYUNI with the same rules as the
                            // rank column: "OP", the number when above 0, or blank.
                            string orderTyakujyun = string.Empty;
                            if (unit.OPENFLG == 1)
                            {
                                orderTyakujyun = "OP";
                            }
                            else if (unit.PRESYUKEIJYUNI > 0)
                            {
                                orderTyakujyun = "" + unit.PRESYUKEIJYUNI;
                            }
                            objs.Add(orderTyakujyun);

                            // objs holds exactly twelve values in rDGV's column order (kyogisyano,
                            // print, jyuni, resultn, r_kana, syozoku_syozokuti, kiroku, comment,
                            // kumi, kumiMei, lane, tyakujyun); adding or moving a column means
                            // changing this list and the one in RDGV_Sort.
                            rDGV.Rows.Add(objs.ToArray());
                            // The 41-pixel minimum matches the row template height, so
                            // AutoResizeRows below can make a row taller but not shorter than
                            // that.
                            rDGV.Rows[rDGV.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;
                        }

                        // "#,0" adds thousands separators, so 1234 rows show as "1,234".
                        lblSelRowCount.Text = printCount.ToString("#,0");
                        lblAllRowCount.Text = rDGV.Rows.Count.ToString("#,0");

                        // Set only after all rows exist, so rDGV_Ch from now on loads relay
                        // members for the current row.
                        sumir = true;

                        rDGV.AutoResizeRows();

                        if (rDGV.Rows.Count > 0)
                        {
                            // Highlights the print cell of the first row, then calls rDGV_Ch
                            // directly so the order grid is filled for the current result row
                            // without waiting for a CurrentCellChanged event.
                            rDGV.Rows[0].Cells[1].Selected = true;
                            rDGV_Ch(this, new EventArgs());
                        }
                    }
                    else
                    {
                        // Not summarised: the result list and grid are emptied and both counters
                        // go back to dashes; oDGV was already cleared above.
                        rDGV.Rows.Clear();
                        _mainList.Clear();
                        lblSelRowCount.Text = "－";
                        lblAllRowCount.Text = "－";
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// rDGVの状態(詳細情報の表示)
        /// </summary>
        private void rDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                // False while kDGV_Ch rebuilds rDGV, so this handler, raised by the grid itself,
                // loads nothing until the rows are complete.
                if (sumir)
                {
                    // An empty grid or no current row leaves oDGV as it is.
                    if (rDGV.Rows.Count == 0 || rDGV.CurrentRow == null)
                    {
                        return;
                    }
                    int syumokuKubun = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);

                    // Relay events are recognised here by the code map title text, while kDGV_Ch
                    // uses the codes; both tests must pick out the same events for members to
                    // appear in the columns SetEnableOrderGrid shows.
                    if (GenericCodeMap.GroupOf("AthleticEvents").GetValue(syumokuKubun).Title == "リレー" || GenericCodeMap.GroupOf("AthleticEvents").GetValue(syumokuKubun).Title == "駅伝")
                    {
                        oDGV.Rows.Clear();

                        // A team's members are found by the event keys plus the hidden group and
                        // lane cells of the current result row.
                        var selectParameters = new SQL_SEL0e06Parameters();
                        selectParameters.TAIKAINO = _competitionNumber;
                        selectParameters.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);
                        selectParameters.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
                        selectParameters.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);
                        selectParameters.KUMINO = Convert.ToInt32(rDGV.CurrentRow.Cells["kumi"].Value);
                        selectParameters.LANE = Convert.ToInt32(rDGV.CurrentRow.Cells["lane"].Value);

                        var selectResult = TimeraceTotal.ExecuteSQL_SEL0e06(selectParameters);
                        int i = 0;

                        foreach (SQL_SEL0e06Unit unit in selectResult)
                        {
                            // Fourteen values in oDGV's column order; the number column gets
                            // NUMBER2, and the kana/name and sex/grade cells start empty and are
                            // filled just below.
                            oDGV.Rows.Add(unit.NUMBER2, null, null, unit.SYOZOKUMEI, unit.NUMBER1, unit.NUMBER2, unit.GAKUNEN, unit.SEINEN, unit.KYOGISYANO, unit.KYOGISYAMEI, unit.KYOGISYAKANA, unit.SYOZOKUMEI, unit.KOJINSYOZOKUTIMEI, unit.SOUJUN);
                            // oDGV was cleared above and one row is added per pass, so counter i
                            // matches the index of the row just added.
                            oDGV.Rows[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                            oDGV.Rows[i].Cells["kana_kyogisya"].Value = unit.KYOGISYAKANA + "\n" + unit.KYOGISYAMEI;

                            string seibetu = "";
                            // SEIBETU 1 shows "男子", 2 shows "女子", and any other value shows
                            // nothing before the grade, so SEIBETU 1 with grade 3 gives "男子" and
                            // "3" on two lines.
                            if (selectResult.Items[i].SEIBETU == 1)
                            {
                                seibetu = "男子";
                            }
                            if (selectResult.Items[i].SEIBETU == 2)
                            {
                                seibetu = "女子";
                            }
                            oDGV.Rows[i].Cells["seibetu_gakunen"].Value = seibetu + "\n" + unit.GAKUNEN;
                            i++;
                            oDGV.Rows[oDGV.Rows.Count - 1].MinimumHeight = 41;
                        }

                        // Leaves no member row highlighted; together with the white selection
                        // colours set in the designer, the order grid reads as display only.
                        oDGV.ClearSelection();
                        oDGV.AutoResizeRows();
                    }
                    else
                    {
                        // Non-relay events have no member list, so the grid is emptied.
                        oDGV.Rows.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// オーダーグリッドを無効にする
        /// </summary>
        private void SetDisableOrderGrid()
        {
            // The first four columns (number, kana/name, sex/grade, affiliation) are the only ones
            // the designer leaves visible; hiding them plus the last one leaves no column shown.
            // The indexes depend on the designer's column order.
            for (int i = 0; i < 4; i++)
            {
                oDGV.Columns[i].Visible = false;
            }

            oDGV.Columns[oDGV.Columns.Count - 1].Visible = false;
            oDGV.BackgroundColor = SystemColors.Control;
        }

        /// <summary>
        /// オーダーグリッドを有効にする
        /// </summary>
        private void SetEnableOrderGrid()
        {
            // Shows the same four leading columns while the last one, o_soujun, stays hidden; the
            // window background marks the grid as active.
            for (int i = 0; i < 4; i++)
            {
                oDGV.Columns[i].Visible = true;
            }

            oDGV.Columns[oDGV.Columns.Count - 1].Visible = false;
            oDGV.BackgroundColor = SystemColors.Window;
        }

        /// <summary>
        /// 【共通】列の境目をダブルクリックすると、一行の表示を2行まで表示出来るようにリサイズするイベント
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // Every row of the grid that raised the event is set back to 41 pixels, including
                // rows AutoResizeRows had made taller. The handler is attached only to the three
                // grids, so the cast always yields a grid.
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                {
                    row.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// 【共通】列のサイズを変更するとリサイズ後のサイズに行の表示を最適化するイベント
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // Re-fits every row height after a width change so wrapped two-line text still fits.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// 【DGV】「順位」列のヘッダーをクリックした際にNumberが数値となるように独自のソートを行う処理
        /// </summary>
        private void OnSortCompareDataGridMain(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Either column sorts _mainList by CompareNumber2; the grid rows are not rebuilt here,
            // and e.Handled is set for every column so the grid's own comparison is skipped.
            if (e.Column.Equals((sender as DataGridView).Columns["jyuni"]))
            {
                _mainList.Sort(CompareNumber2);
            }
            else if (e.Column.Equals((sender as DataGridView).Columns["resultn"]))
            {
                _mainList.Sort(CompareNumber2);
            }

            e.Handled = true;
        }

        /// <summary>
        /// 順位と番号での比較
        /// </summary>
        /// <returns>１：x．番号番号が大きい</returns>
        /// <returns>-１：y.番号番号が大きい</returns>
        /// <returns>０：同じ</returns>
        private int CompareJyuni(TimeRaceDataUnit x, TimeRaceDataUnit y)
        {
            // Sort keys in order: attendance (absent last), rank (0 last), record, then for
            // TrackInWindy the EXTEND2 margin, then NUMBER1, NUMBER2 and KYOGISYANO. Ties that
            // reach the event-type check read kDGV.CurrentRow, so a current event row is needed
            // whenever this comparer runs.
            int ret = 0;

            // Absent rows get int.MaxValue and sort after every present row; present rows are
            // ordered by their attendance code value.
            int xAttendnacejyuni = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
            int yAttendnacejyuni = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;

            ret = xAttendnacejyuni - yAttendnacejyuni;

            if (ret != 0)
            {
                return ret;
            }


            // A rank of 0 counts as int.MaxValue, so ranks 2, 0, 1 end up as 1, 2, 0.
            int xJyuni = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;
            int yJyuni = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;
            ret = xJyuni - yJyuni;

            if (ret != 0)
            {
                return ret;
            }

            // Records are compared in thousandths after truncation: 10.2345 and 10.2341 both
            // become 10234 and tie, while 0 and -1 count as int.MaxValue and sort last.
            int xKiroku = (x.KIROKU == 0 || x.KIROKU == new decimal(-1)) ? int.MaxValue : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            int yKiroku = (y.KIROKU == 0 || y.KIROKU == new decimal(-1)) ? int.MaxValue : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));
            ret = xKiroku - yKiroku;

            if (ret != 0)
            {
                return ret;
            }

            //記録タイムが同じ場合、予選順で並び変える
            int syumokuKubunVW = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);

            if (syumokuKubunVW == AthleticEventMap.GetValue("TrackInWindy").Code)   //追風有りトラック
            {
                //備考2に着差が入っている。まずは、予選上げの順位で比較する。
                ret = 1;    //順位が入っていないものは後ろに持っていく。

                // EXTEND2 is read as a decimal times 1000: null sorts last, an empty string counts
                // as 0, and "0.05" (50) comes before "0.12" (120). Text that is not a number makes
                // Convert.ToDecimal throw.
                int x_chakusa = x.EXTEND2 == null ? int.MaxValue : x.EXTEND2 == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(x.EXTEND2) * 1000);
                int y_chakusa = y.EXTEND2 == null ? int.MaxValue : y.EXTEND2 == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(y.EXTEND2) * 1000);

                if (x_chakusa > y_chakusa)
                {
                    return ret;
                }

                ret = -1;   //順位が入っていないものは後ろに持っていく。

                if (x_chakusa < y_chakusa)
                {
                    return ret;
                }

                //予選上げが同じならば番号で比較
                ret = 0;
            }            
            //番号で比較
            ret = string.Compare(x.NUMBER1, y.NUMBER1);
            if (ret != 0)
            {
                return ret;
            }

            // After NUMBER1 is compared as text with string.Compare, equal values fall through to
            // NUMBER2 compared numerically and finally KYOGISYANO.
            ret = x.NUMBER2 - y.NUMBER2;
            if (ret != 0)
            {
                return ret;
            }

            ret = x.KYOGISYANO - y.KYOGISYANO; 
            return ret;
        }

        /// <summary>
        /// Orders by NUMBER2 and then KYOGISYANO, ignoring NUMBER1, so "A5" and "B5" are ordered by
        /// KYOGISYANO; RDGV_Sort uses it when mSortFlg is 1.
        /// </summary>
        private int CompareNumber2(TimeRaceDataUnit x, TimeRaceDataUnit y)
        {
            int ret = 0;

            ret = x.NUMBER2 - y.NUMBER2;
            if (ret != 0)
            {
                return ret;
            }

            ret = x.KYOGISYANO - y.KYOGISYANO;
            return ret;
        }

        /// <summary>
        /// 記録表示変更
        /// </summary>
        private void cmbKiroku_SelectedIndexChanged(object sender, EventArgs e)
        {
            // RDGV_Sort clears rDGV and each rebuilt row starts unticked, so ticks are first saved
            // keyed by the group and lane text and then put back on the rebuilt rows.
            try
            {
                // 印刷チェック イベント消失用
                ArrayList print = new ArrayList();

                foreach (DataGridViewRow row in rDGV.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["print"].Value))
                    {
                        // The key is the text of the hidden group and lane cells, for example
                        // {"2", "5"}; two rows with the same pair would share one key.
                        string[] kiroku = { Convert.ToString(row.Cells["kumi"].Value), Convert.ToString(row.Cells["lane"].Value) };
                        print.Add(kiroku);
                    }
                }

                // Rebuilds in the order last chosen by a header click (mSortFlg), which kDGV_Ch
                // resets to rank order.
                RDGV_Sort(mSortFlg);

                // 印刷済みをチェック
                foreach (string[] kiroku in print)
                {
                    // i follows the index of the row being checked; only the first row matching
                    // both values is ticked before the inner loop stops.
                    int i = 0;

                    foreach (DataGridViewRow row in rDGV.Rows)
                    {
                        if (Convert.ToString(row.Cells["kumi"].Value) == kiroku[0] && Convert.ToString(row.Cells["lane"].Value) == kiroku[1])
                        {
                            // Setting the value raises CellValueChanged on column 1, and
                            // rDGV_CellValueChanged recounts lblSelRowCount after each restored
                            // tick.
                            rDGV.Rows[i].Cells["print"].Value = true;
                            break;
                        }

                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// 画面印刷
        /// </summary>
        private void btnPrintScreen_Click(object sender, EventArgs e)
        {
            try
            {
                Assembly asm = Assembly.GetEntryAssembly();
                string assemblyPath = asm.Location;

                // The capture is written next to the entry assembly and removed after printing, so
                // that folder must be writable.
                // Path.Combine: the capture is saved by native code, which takes no backslash as a separator under Mono
                mPrintScreenFilePath = Path.Combine(Path.GetDirectoryName(assemblyPath), "NansPrintScreen.png");

                // Only the primary screen is captured, at its full pixel size, starting from its
                // top-left corner.
                Bitmap myImage = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                Graphics g = Graphics.FromImage(myImage);
                g.CopyFromScreen(new Point(0, 0), new Point(0, 0), myImage.Size);
                g.Dispose();

                myImage.Save(mPrintScreenFilePath);
                myImage.Dispose();

                // Print raises PrintPage, which reads the saved file, before it returns, which is
                // why the file is deleted only after this call. If saving or printing throws, the
                // catch logs it and the file is left in place.
                PrintDocument pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

                pd.Print();

                File.Delete(mPrintScreenFilePath);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// pd.Print()をコール後に呼び出される。
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws the capture at (10, 10) at half size, so a 1920×1080 capture prints as 960×540
            // on a single page. Disposing the image releases the file, which Image.FromFile keeps
            // open, so the caller's File.Delete can remove it.
            Image img = Image.FromFile(this.mPrintScreenFilePath);
            e.Graphics.DrawImage(img, 10, 10, img.Width / 2, img.Height / 2);
            e.HasMorePages = false;
            img.Dispose();
        }

        /// <summary>
        /// 集計ステータス表示変更
        /// </summary>
        private void GetStatus()
        {
            // One SEL0e02 query per kDGV row decides between "集計済" (bold) and "未集計"; for "未集計"
            // rows SEL0e03 is also queried, and any entry whose KYOGIFLG is not the Completed code
            // turns the row into "未確定" in grey text.
            for (int rowIndex = 0; rowIndex < kDGV.RowCount; rowIndex++)
            {
                // Styles are set to the regular look first and set again in each branch, so every
                // row ends with exactly the look of its final status.
                kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                kDGV.Rows[rowIndex].Cells["status"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                kDGV.Rows[rowIndex].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                kDGV.Rows[rowIndex].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

                var selectResult = TimeraceTotal.ExecuteSQL_SEL0e02(new SQL_SEL0e02Parameters() { TAIKAINO = _competitionNumber, KYOGINO = Convert.ToInt32(kDGV.Rows[rowIndex].Cells["kyogino"].Value) });
                // Items[0] is read without a length check, so the query must return at least one
                // row; Column1 above 0 marks the event as summarised.
                if (selectResult.Items[0].Column1 > 0)
                {
                    kDGV.Rows[rowIndex].Cells["status"].Value = "集計済";

                    kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Bold);
                    kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                    kDGV.Rows[rowIndex].Cells["status"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Bold);
                    kDGV.Rows[rowIndex].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[rowIndex].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
                }
                else
                {
                    kDGV.Rows[rowIndex].Cells["status"].Value = "未集計";

                    kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                    kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                    kDGV.Rows[rowIndex].Cells["status"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                    kDGV.Rows[rowIndex].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[rowIndex].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

                    // 競技中のラウンドがあるか調べ上げ。
                    var uketukeResult = TimeraceTotal.ExecuteSQL_SEL0e03(new SQL_SEL0e03Parameters() { TAIKAINO = _competitionNumber, KYOGINO = Convert.ToInt32(kDGV.Rows[rowIndex].Cells["kyogino"].Value), SUBNO = Convert.ToInt32(kDGV.Rows[rowIndex].Cells["subno"].Value), ROUNDNO = Convert.ToInt32(kDGV.Rows[rowIndex].Cells["roundno"].Value) });
                    // The loop does not stop at the first unfinished entry; any such entry sets
                    // "未確定", and repeating the assignment changes nothing.
                    for (int iCounter = 0; iCounter < uketukeResult.Items.Length; iCounter++)
                    {
                        if (uketukeResult.Items[iCounter].KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                        {
                            kDGV.Rows[rowIndex].Cells["status"].Value = "未確定";

                            kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                            kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.ForeColor = SystemColors.GrayText;
                            kDGV.Rows[rowIndex].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                            kDGV.Rows[rowIndex].Cells["status"].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                            kDGV.Rows[rowIndex].Cells["status"].Style.ForeColor = SystemColors.GrayText;
                            kDGV.Rows[rowIndex].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// コメント欄のチェック
        /// </summary>
        /// <returns></returns>
        private string CommentChange(string comment)
        {
            // Splits COMMENT on commas and turns each all-digit code into its abbreviation from
            // SEL0e0c, joined with ",". "3,7" gives the abbreviations of 3 and 7; "3,x,7" stops at
            // "x" and gives only that of 3; an empty string gives "". Each lookup must return at
            // least one row, since Items[0] is read directly.
            string[] sp = comment.Split(',');
            string str = "";

            if (!IsNumber(sp[0]))
            {
                return str;
            }

            var selectParameters = new SQL_SEL0e0cParameters();
            selectParameters.COMMENTNO = Convert.ToInt32(sp[0]);
            var selectResult = TimeraceTotal.ExecuteSQL_SEL0e0c(selectParameters);
            str = selectResult.Items[0].COMMENTRYAKU;

            if (sp.Length > 0)
            {
                for (int iCounter = 1; iCounter < sp.Length; iCounter++)
                {
                    if (!IsNumber(sp[iCounter]))
                    {
                        return str;
                    }

                    selectParameters = new SQL_SEL0e0cParameters();
                    selectParameters.COMMENTNO = Convert.ToInt32(sp[iCounter]);
                    selectResult = TimeraceTotal.ExecuteSQL_SEL0e0c(selectParameters);
                    str = str + "," + selectResult.Items[0].COMMENTRYAKU;
                }
            }

            return str;
        }

        /// <summary>
        /// コメント欄のチェック
        /// </summary>
        /// <returns></returns>
        private string CommentChange(String comment, String splitCode)
        {
            // Same steps as the one-argument overload but joins with the given separator;
            // GetWordResultData passes a space. Inside this method the string parameter splitCode
            // hides the splitCode field array.
            string[] sp = comment.Split(',');
            string str = "";

            if (!IsNumber(sp[0]))
            {
                return str;
            }

            var selectParameters = new SQL_SEL0e0cParameters();
            selectParameters.COMMENTNO = Convert.ToInt32(sp[0]);
            var selectResult = TimeraceTotal.ExecuteSQL_SEL0e0c(selectParameters);
            str = selectResult.Items[0].COMMENTRYAKU;

            if (sp.Length > 0)
            {
                for (int iCounter = 1; iCounter < sp.Length; iCounter++)
                {
                    if (!IsNumber(sp[iCounter]))
                    {
                        return str;
                    }

                    selectParameters = new SQL_SEL0e0cParameters();
                    selectParameters.COMMENTNO = Convert.ToInt32(sp[iCounter]);
                    selectResult = TimeraceTotal.ExecuteSQL_SEL0e0c(selectParameters);
                    str = str + splitCode + selectResult.Items[0].COMMENTRYAKU;
                }
            }

            return str;
        }

        /// <summary>
        /// コメント欄のチェック
        /// </summary>
        /// <returns></returns>
        private string CommentNameChange(String comment, String splitCode)
        {
            // Same walk as CommentChange with a separator, but takes the full name COMMENTMEI of
            // each code instead of the abbreviation COMMENTRYAKU.
            string[] sp = comment.Split(',');
            string str = "";

            if (!IsNumber(sp[0]))
            {
                return str;
            }

            var selectParameters = new SQL_SEL0e0cParameters();
            selectParameters.COMMENTNO = Convert.ToInt32(sp[0]);
            var selectResult = TimeraceTotal.ExecuteSQL_SEL0e0c(selectParameters);
            str = selectResult.Items[0].COMMENTMEI;

            if (sp.Length > 0)
            {
                for (int iCounter = 1; iCounter < sp.Length; iCounter++)
                {
                    if (!IsNumber(sp[iCounter]))
                    {
                        return str;
                    }

                    selectParameters = new SQL_SEL0e0cParameters();
                    selectParameters.COMMENTNO = Convert.ToInt32(sp[iCounter]);
                    selectResult = TimeraceTotal.ExecuteSQL_SEL0e0c(selectParameters);
                    str = str + splitCode + selectResult.Items[0].COMMENTMEI;
                }
            }

            return str;
        }

        /// <summary>
        /// 数値チェック
        /// </summary>
        private bool IsNumber(string value)
        {
            // True only for one or more ASCII digits: "12" passes, while "", " 12" and "-1" fail.
            Regex regex = new Regex("^[0-9]+$");
            Match match = regex.Match(value);

            return match.Success;
        }

        /// <summary>
        /// 記録変換
        /// </summary>
        /// <param name="kiroku">記録</param>
        /// <param name="extend2"></param>
        /// <returns></returns>
        private string KirokuChange(decimal kiroku, string extend2)
        {
            // A negative record gives an empty string. Otherwise extend2 is passed to
            // RecordConverter as an integer when it parses ("2" gives 2) and as 0 when it is empty
            // or not a number, along with the current event's kirokukubun.
            if (kiroku >= 0)
            {
                int val = 0;

                if (!string.IsNullOrEmpty(extend2) && int.TryParse(extend2, out val))
                {
                    return RecordConverter.ConvertToString(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value), val, kiroku);
                }
                else
                {
                    return RecordConverter.ConvertToString(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value), 0, kiroku);
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// コミット時の記録を記録(decimal型)へ変換
        /// </summary>
        /// <param name="kiroku"></param>
        /// <returns></returns>
        private decimal GetKirokuStrToDecimal(string kiroku)
        {
            // Empty input gives 0; otherwise the colons are removed and the rest parsed, so
            // "1:02.34" becomes "102.34" and then 102.34, and the text is also written to the
            // console.
            if (string.IsNullOrEmpty(kiroku))
            {
                return 0;
            }
            else
            {
                string str = kiroku.Replace(":", "");

                Console.WriteLine(str);

                return Convert.ToDecimal(str);
            }
        }

        /// <summary>
        /// Counts ticked cells in column 1, the print column in the designer's order;
        /// Convert.ToBoolean turns a null cell into false, so cells never set count as unticked.
        /// </summary>
        private int GetPrintCheckRowCount()
        {
            int iRet = 0;
            for (int row = 0; row < rDGV.Rows.Count; row++)
            {
                if (Convert.ToBoolean(rDGV.Rows[row].Cells[1].Value) == true)
                {
                    iRet++;
                }
            }
            return iRet;
        }

        /// <summary>
        /// チェックボックスON-OFF切替
        /// </summary>
        /// <param name="grvTargetParam">対象DGV</param>
        /// <param name="blnParamSet">ＯＮ－ＯＦＦ</param>
        /// <returns></returns>
        private int SetGridViewCheckOnOff(DataGridView grvTargetParam, bool blnParamSet)
        {
            // Only selected rows change. Each assignment raises CellValueChanged on column 1, so
            // lblSelRowCount follows, and EndEdit in finally runs even when nothing was selected.
            // The returned count stays 0.
            int iRet = 0;
            grvTargetParam.SuspendLayout();
            try
            {
                if (grvTargetParam.SelectedRows.Count > 0)
                {
                    //EndEditしておかないと、チェックボックスの状態がセルの編集状態とかぶって、正常に処理できないケースがある
                    foreach (DataGridViewRow dr in grvTargetParam.SelectedRows)
                    {
                        dr.Cells[1].Value = blnParamSet;
                    }
                }
            }
            finally
            {
                grvTargetParam.EndEdit();
                grvTargetParam.ResumeLayout();
            }
            return iRet;
        }

        /// <summary>
        /// 印刷済を取得する
        /// </summary>
        /// <param name="grvTargetParam">対象DGV</param>
        /// <returns></returns>
        private int GetCheckedSelectedRows(DataGridView grvTargetParam)
        {
            // Counts the ticked rows among the selected ones; the menu's Opening handler compares
            // this with the number of selected rows.
            int iRet = 0;
            foreach (DataGridViewRow dr in grvTargetParam.SelectedRows)
            {
                if (Convert.ToBoolean(dr.Cells["print"].Value) == true)
                {
                    iRet++;
                }
            }
            return iRet;
        }

        /// <summary>
        /// 選手GRIDのキーダウンイベント
        /// </summary>
        private void rDGV_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // With nothing selected there is no row to toggle and the key is left to the grid.
                if (rDGV.SelectedRows.Count == 0)
                {
                    return;
                }

                // Keys.Enter and Keys.Return are the same value. Handled and SuppressKeyPress stop
                // the grid's own Enter handling, so the key only toggles the first selected row's
                // tick.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    rDGV.SelectedRows[0].Cells["print"].Value = !Convert.ToBoolean(rDGV.SelectedRows[0].Cells["print"].Value);

                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// ダブルクリックで印刷チェックを切り替える
        /// </summary>
        private void rDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the header row gives -1 and must not toggle anything.
                if (e.RowIndex < 0)
                {
                    return;
                }

                if (rDGV.SelectedRows.Count == 0)
                {
                    return;
                }

                // Toggles the first selected row rather than the row at e.RowIndex;
                // CellValueChanged then updates the ticked count.
                rDGV.SelectedRows[0].Cells["print"].Value = !Convert.ToBoolean(rDGV.SelectedRows[0].Cells["print"].Value);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// 印刷チェック列クリックでチェックを切り替える
        /// </summary>
        private void rDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    return;
                }

                // Only clicks on column 1, the print checkbox, toggle the tick.
                if (rDGV.SelectedRows.Count == 0 || e.ColumnIndex != 1)
                {
                    return;
                }

                // The tick is toggled in code and EndEdit commits it so the cell shows the new
                // value at once.
                rDGV.SelectedRows[0].Cells["print"].Value = !Convert.ToBoolean(rDGV.SelectedRows[0].Cells["print"].Value);
                rDGV.EndEdit();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);
            }
        }

        /// <summary>
        /// チェックボタン押下後の印刷件数表示
        /// </summary>
        private void rDGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every change to a print cell, whether by click, key, menu or the tick restores after
            // a re-sort, refreshes the ticked count; rows added with Rows.Add are counted in
            // kDGV_Ch instead.
            if (e.ColumnIndex == 1)
            {
                lblSelRowCount.Text = GetPrintCheckRowCount().ToString("#,0");
            }
        }

        /// <summary>
        /// スペース押下時チェックボックスの変更
        /// </summary>
        private void rDGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space with several rows selected ticks them all unless all are already ticked, in
            // which case it clears them all: 3 selected with 1 ticked gives 3 ticked, 3 of 3
            // ticked gives none. A single selected row is toggled, and the count is refreshed in
            // finally.
            if (e.KeyChar == (char) Keys.Space)
            {
                rDGV.SuspendLayout();
                try
                {
                    if (rDGV.SelectedRows.Count > 1)
                    {
                        //複数選択した中にチェック可能具合が一定ではない場合は、常にオンにする。
                        bool Flag = false;
               
                        int checkCount = 0;
                        foreach (DataGridViewRow dr in rDGV.SelectedRows)
                        {
                            if (Convert.ToBoolean(dr.Cells[1].Value) == true)
                            {
                                checkCount++;
                            }
                        }
                        if (checkCount == 0)
                        {
                            Flag = true;
                        }
                        if (checkCount > 0)
                        {
                            if (checkCount != rDGV.SelectedRows.Count)
                            {
                                Flag = true;
                            }
                            if (checkCount == rDGV.SelectedRows.Count)
                            {
                                Flag = false;
                            }
                        }
                        //EndEditしておかないと、チェックボックスの状態がセルの編集状態とかぶって、正常に処理できないケースがある
                        foreach (DataGridViewRow dr in rDGV.SelectedRows)
                        {
                            dr.Cells[1].Value = Flag;
                        }
                    }
                    if (rDGV.SelectedRows.Count == 1)
                    {
                        rDGV.SelectedRows[0].Cells[1].Value = !Convert.ToBoolean(rDGV.SelectedRows[0].Cells[1].Value);
                    }
                }
                finally
                {
                    rDGV.EndEdit();
                    lblSelRowCount.Text = GetPrintCheckRowCount().ToString("#,0");
                    rDGV.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// 印刷チェックボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniCheckOn_Click(object sender, EventArgs e)
        {
            // The sender's Owner is the context menu and SourceControl is the grid it opened on;
            // rDGV is the only grid given this menu.
            SetGridViewCheckOnOff((DataGridView)((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl, true);
        }

        /// <summary>
        /// 印刷チェックを解除するボタン
        /// </summary>
        private void mniCheckOff_Click(object sender, EventArgs e)
        {
            // Same path as mniCheckOn_Click, but clears the ticks of the selected rows.
            SetGridViewCheckOnOff((DataGridView)((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl, false);
        }

        /// <summary>
        /// 右クリックメニュー押下
        /// </summary>
        private void cmsRightClickMenu_Opening(object sender, CancelEventArgs e)
        {
            //印刷済件数格納
            int iDrCnt = 0;

            //印刷済件数取得
            iDrCnt = GetCheckedSelectedRows((DataGridView)((ContextMenuStrip)sender).SourceControl);
            // Items[0] is mniCheckOn and Items[1] is mniCheckOff, in the designer's order. With no
            // rows both are off; with no ticked row in the selection only "check" is on; with
            // every selected row ticked only "uncheck" is on; with a mix, such as 2 of 4 ticked,
            // both are on.
            if (((DataGridView)((ContextMenuStrip)sender).SourceControl).Rows.Count <= 0)
            {
                ((ContextMenuStrip)sender).Items[0].Enabled = false;
                ((ContextMenuStrip)sender).Items[1].Enabled = false;
                return;
            }
            if (iDrCnt <= 0)
            {
                ((ContextMenuStrip)sender).Items[0].Enabled = true;
                ((ContextMenuStrip)sender).Items[1].Enabled = false;
                return;
            }
            if (iDrCnt > 0)
            {
                if (((DataGridView)((ContextMenuStrip)sender).SourceControl).SelectedRows.Count == iDrCnt)
                {
                    ((ContextMenuStrip)sender).Items[0].Enabled = false;
                    ((ContextMenuStrip)sender).Items[1].Enabled = true;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items[0].Enabled = true;
                    ((ContextMenuStrip)sender).Items[1].Enabled = true;
                }
            }
        }

        /// <summary>
        /// WORD出力用の結果情報 
        /// </summary>
        public ViewRoundData GetWordRoundData(ViewResultData data)
        {
            // Returns null for null input or when SEL0d0d finds no row for the event, sub number,
            // round and group; otherwise the first row is copied into a ViewRoundData.
            if (data == null)
            {
                return null;
            }

            ViewRoundData vrd = new ViewRoundData();

            var selectResultPram = new SQL_SEL0d0dParameters();
            selectResultPram.TAIKAINO = _competitionNumber;
            selectResultPram.KYOGINO = data.KYOGINO;
            selectResultPram.SUBNO = data.SUBNO;
            selectResultPram.ROUNDNO = data.ROUNDNO;
            selectResultPram.KUMINO = data.KUMINO;

            var selectResult = CertificatePrinting.ExecuteSQL_SEL0d0d(selectResultPram);

            if (selectResult.Items.Length == 0)
            {
                return null;

            }

            SQL_SEL0d0dUnit unit = selectResult[0];

            decimal StartTime = 0;
            // A STARTTIME of -1 or 0 is replaced by seconds from KUMI_KAISI read as "HHmm", so
            // "0930" gives 9*3600 + 30*60 = 34200; text that does not parse gives 0.
            if (unit.STARTTIME == -1 || unit.STARTTIME == 0)
            {
                //0～86400
                DateTime d;
                if (DateTime.TryParseExact(unit.KUMI_KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out d) == false)
                {
                    StartTime = 0;
                }
                else
                {
                    StartTime = d.Hour * 3600 + d.Minute * 60;
                }
            }
            else
            {
                StartTime = unit.STARTTIME;
            }

            // The date format is fixed here, not taken from the competition data.
            vrd.DateTimeFormat = "yyyy年MM月dd日";
            vrd.TAIKAINO = unit.TAIKAINO;
            vrd.KYOGINO = unit.KYOGINO;
            vrd.SUBNO = unit.SUBNO;
            vrd.ROUNDNO = unit.ROUNDNO;
            vrd.KUMINO = unit.KUMINO;
            vrd.BASYO = unit.KUMI_BASYO;
            vrd.HIDUKE = unit.HIDUKE;
            vrd.KAISI = unit.KUMI_KAISI;
            vrd.KIROKUKUBUN = unit.KIROKUKUBUN;
            vrd.KUMINONINZUU = unit.KUMINONINZUU;
            vrd.KUMISUU = unit.KUMISUU;
            vrd.KYOGIMEI = unit.KYOGIMEI;
            vrd.KYOGISEISIKIMEI = unit.KYOGISEISIKI;
            vrd.PLUS = unit.PLUS;
            vrd.ROUNDMEI = unit.ROUNDMEI;
            vrd.SEIBETU = unit.SEIBETUNO;
            vrd.STARTTIME = StartTime;
            vrd.SUBKIROKUKUBUN = unit.SUBKIROKUKUBUN;
            vrd.SUBMEI = unit.SYUMOKUMEI;
            vrd.SUBSYUMOKUKUBUN = unit.SUBSYUMOKUKUBUN;
            vrd.SYOSYU = unit.KUMI_SYOSYU;
            vrd.SYUBETUMEI = unit.SYUBETUMEI;
            vrd.SYUMOKUKUBUN = unit.SYUMOKUKUBUN;
            vrd.TUKAKIROKU = unit.TUKAKIROKU;
            vrd.TYAKUDORI = unit.TYAKUDORI;

            return vrd;
        }

        /// <summary>
        /// WORD出力用の結果情報 
        /// </summary>
        public List<MiteVio.DRADEBEX.MN01600.Util.ViewResultData>  GetWordResultData()
        {
            // Returns an empty list when no event row is selected; event keys are read from
            // kDGV.SelectedRows[0], not CurrentRow.
            List<ViewResultData> ret = new List<ViewResultData>();

            if (kDGV.SelectedRows.Count == 0)
            {
                return ret;
            }

            // 印刷がチェックされた行を取得する
            foreach (DataGridViewRow row in rDGV.Rows)
            {
                // Each ticked rDGV row is looked up by its hidden group and lane values; if either
                // query returns nothing, the list built so far is returned and later ticked rows
                // are skipped.
                if (Convert.ToBoolean(row.Cells["print"].Value))
                {

                    var parameters = new SQL_SEL0d12Parameters();
                    parameters.TAIKAINO = _competitionNumber;
                    parameters.KYOGINO = Convert.ToInt32(kDGV.SelectedRows[0].Cells["kyogino"].Value);
                    parameters.SUBNO = Convert.ToInt32(kDGV.SelectedRows[0].Cells["subno"].Value);
                    parameters.ROUNDNO = Convert.ToInt32(kDGV.SelectedRows[0].Cells["roundno"].Value);
                    parameters.KUMINO = Convert.ToInt32(row.Cells["kumi"].Value);
                    parameters.LANE = Convert.ToInt32(row.Cells["lane"].Value);

                    var result = CertificatePrinting.ExecuteSQL_SEL0d12(parameters);

                    if (result.Items.Length == 0)
                    {
                        return ret;
                    }

                    var resultTable = CertificatePrinting.ExecuteSQL_SEL0d13(new SQL_SEL0d13Parameters() { TAIKAINO = parameters.TAIKAINO, KYOGINO = parameters.KYOGINO, SUBNO = parameters.SUBNO, ROUNDNO = parameters.ROUNDNO, KUMINO = parameters.KUMINO, LANE = parameters.LANE });
                    if (resultTable.Items.Length == 0)
                    {
                        return ret;
                    }


                    // KIROKU is split on the splitCode markers and copied right-aligned into a
                    // zero-filled array sized by the record unit: 2 slots for Seconds, 3 for Time,
                    // 4 for StrictTime. For Time, "5.12" gives {"0", "5", "12"}; for Seconds,
                    // "1:02.34" keeps only {"02", "34"}. Any other unit leaves the array empty and
                    // nothing is copied.
                    decimal retKiroku = 0;
                    if (!string.IsNullOrEmpty(result[0].KIROKU))
                    {
                        string[] spKiroku = result[0].KIROKU.Split(splitCode, StringSplitOptions.None);
                        if (spKiroku != null && spKiroku.Length > 0)
                        {
                            //記録を変換
                            int sokuteiKubun = 0;

                            // SOKUTEIKUBUN is parsed only for the track and relay types listed
                            // here; other types, and values that do not parse, pass 0 to
                            // RecordConverter.
                            if (resultTable[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                                || resultTable[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code
                                || resultTable[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code
                                || resultTable[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                                || resultTable[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                            {
                                if (int.TryParse(resultTable[0].SOKUTEIKUBUN, out sokuteiKubun) == false)
                                {
                                    sokuteiKubun = 0;
                                }
                            }

                            //0で初期化
                            string[] str = new string[] { };
                            if (resultTable[0].KIROKUKUBUN == GenericCodeMap.GroupOf("RecordingUnits")["Seconds"].Code)
                            {
                                str = new string[] { "0", "0" };
                            }
                            else if (resultTable[0].KIROKUKUBUN == GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code)
                            {
                                str = new string[] { "0", "0", "0" };
                            }
                            else if (resultTable[0].KIROKUKUBUN == GenericCodeMap.GroupOf("RecordingUnits")["StrictTime"].Code)
                            {
                                str = new string[] { "0", "0", "0", "0" };
                            }

                            //指定の文字列配列に記録を格納
                            for (int iIndex = spKiroku.Length - 1, iStrIndex = str.Length - 1; iIndex >= 0 && iStrIndex >= 0; iIndex--, iStrIndex--)
                            {
                                str[iStrIndex] = spKiroku[iIndex];
                            }
                            retKiroku = RecordConverter.ConvertToDecimal(resultTable[0].KIROKUKUBUN, sokuteiKubun, str);
                        }
                    }

                    // Built from the first SEL0d12 row, then KIROKU is replaced by the parsed
                    // decimal and the keys by the values used in the query.
                    var resultData = new ViewResultData(result[0]);
                    resultData.KIROKU = retKiroku;
                    resultData.KYOGINO = parameters.KYOGINO;
                    resultData.SUBNO = parameters.SUBNO;
                    resultData.ROUNDNO = parameters.ROUNDNO;
                    resultData.KUMINO = parameters.KUMINO;
                    resultData.LANE = parameters.LANE;

                    // Absent rows get mCommentStr and "欠場" as prefixes, joined by spaces to the
                    // code abbreviations and full names; with an empty COMMENT only the prefixes
                    // remain. Present rows get only the space-joined abbreviations and names.
                    if (resultData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        if (!string.IsNullOrEmpty(resultData.COMMENT))
                        {
                            resultData.COMMENT_RYAKU = mCommentStr + " " + CommentChange(resultData.COMMENT, " ");
                            resultData.COMMENT_IMI = "欠場 " + CommentNameChange(resultData.COMMENT, " ");
                        }
                        else
                        {
                            resultData.COMMENT_RYAKU = mCommentStr;
                            resultData.COMMENT_IMI = "欠場";
                        }
                    }
                    else
                    {
                        resultData.COMMENT_RYAKU = CommentChange(resultData.COMMENT, " ");
                        resultData.COMMENT_IMI = CommentNameChange(resultData.COMMENT, " ");

                    }
                    ret.Add(resultData);
                }
            }

            return ret;
        }
        /// <summary>
        /// カラムヘッダによるソートををハンドル
        /// </summary>
        private void rDGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only header clicks (row index -1) on the number or rank column re-sort; any other
            // header click returns, and clicks on data cells do nothing here.
            if (e.RowIndex < 0)
            {
                int sortFlg = 0;

                // The choice is kept in mSortFlg so cmbKiroku_SelectedIndexChanged rebuilds in the
                // same order; kDGV_Ch resets it to 2 on every event change.
                if (e.ColumnIndex == rDGV.Columns["resultn"].Index)
                {
                    sortFlg = 1;
                    mSortFlg = 1;
                }
                else if (e.ColumnIndex == rDGV.Columns["jyuni"].Index)
                {
                    sortFlg = 2;
                    mSortFlg = 2;
                }
                else
                {
                    return;
                }

                // 印刷チェック イベント消失用
                ArrayList print = new ArrayList();

                foreach (DataGridViewRow row in rDGV.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["print"].Value))
                    {
                        string[] kiroku = { Convert.ToString(row.Cells["kumi"].Value), Convert.ToString(row.Cells["lane"].Value) };
                        print.Add(kiroku);
                    }
                }

                RDGV_Sort(sortFlg);

                // 印刷済みをチェック
                foreach (string[] kiroku in print)
                {
                    int i = 0;

                    foreach (DataGridViewRow row in rDGV.Rows)
                    {
                        if (Convert.ToString(row.Cells["kumi"].Value) == kiroku[0] && Convert.ToString(row.Cells["lane"].Value) == kiroku[1])
                        {
                            rDGV.Rows[i].Cells["print"].Value = true;
                            break;
                        }

                        i++;
                    }
                }
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="flg"></param>
        private void RDGV_Sort(int flg)
        {
            // Nothing happens before Initialized has created _mainList. A flag other than 1 or 2
            // keeps the current list order and just rebuilds the rows.
            if (_mainList != null)
            {
                // Clearing first means Rows.Count equals i at the check below, so each rebuilt row
                // starts unticked and the callers restore ticks afterwards; both counters are left
                // as they were.
                rDGV.Rows.Clear();

                switch (flg)
                {
                    case 1:
                        _mainList.Sort(CompareNumber2);
                        break;
                    case 2:
                        _mainList.Sort(CompareJyuni);
                        break;
                }

                // Reads kDGV.CurrentRow, so a current event row is required, as it is for
                // CompareJyuni during the sort above.
                int syumokuKubunVW = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);

                for (int i = 0; i < _mainList.Count; i++)
                {
                    TimeRaceDataUnit unit = _mainList[i];

                    List<object> objs = new List<object>();

                    objs.Add(unit.KYOGISYANO);

                    if (i < rDGV.Rows.Count)
                    {
                        objs.Add(Convert.ToBoolean(rDGV.Rows[i].Cells["print"].Value));
                    }
                    else
                    {
                        objs.Add(false);
                    }

                    string tyakujyun = string.Empty;
                    if (unit.OPENFLG == 1)
                    {
                        tyakujyun = "OP";
                    }
                    else if (unit.JYUNI > 0)
                    {
                        tyakujyun = "" + unit.JYUNI;
                    }
                    objs.Add(tyakujyun);

                    string number = unit.NUMBER1 + unit.NUMBER2;
                    if (syumokuKubunVW == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code || syumokuKubunVW == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                    {
                        number = "" + unit.KYOGISYANO;
                    }
                    objs.Add(number);
                    objs.Add(unit.KYOGISYAKANA + "\r\n" + unit.KYOGISYAMEI);
                    objs.Add(unit.SYOZOKUMEI + "\n" + unit.KOJINSYOZOKUTIMEI);

                    string kiroku = string.Empty;

                        // Record text follows the same rules as in kDGV_Ch: up to two fraction
                        // digits unchanged, any other count through convert_kiroku.
                        if (!string.IsNullOrEmpty(unit.KIROKUSTR))
                        {
                            string[] sep = unit.KIROKUSTR.Split('.');

                            if (sep.Length < 2 || sep[1].Length == 1)
                            {
                                kiroku = unit.KIROKUSTR;
                            }
                            else
                            {
                                bool chk = true;

                                if (sep[1].Length == 2)
                                {
                                    chk = false;
                                }

                                if (chk)
                                {
                                    kiroku = convert_kiroku(unit.KIROKUSTR);
                                }
                                else
                                {
                                    kiroku = unit.KIROKUSTR;
                                }
                            }
                        }

                    if (syumokuKubunVW == AthleticEventMap.GetValue("TrackInWindy").Code)   //追風有りトラック
                    {
                        objs.Add(kiroku + "\r\n" + unit.KAZE);
                    }
                    else
                    {
                        objs.Add(kiroku);
                    }

                    string comment = string.Empty;
                    if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        if (unit.COMMENT.Length > 0)
                        {
                            comment = mCommentStr + "," + CommentChange(unit.COMMENT);
                        }
                        else
                        {
                            comment = mCommentStr;
                        }
                    }
                    else
                    {
                        comment = CommentChange(unit.COMMENT);
                    }
                            objs.Add(comment);

                    objs.Add(unit.PRESYUKEIKUMI);
                    // Same twelve values in rDGV column order as kDGV_Ch builds; the two lists
                    // must change together.
                    objs.Add(GetKumiMei(Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value), Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value), Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value), unit.PRESYUKEIKUMI));
                    objs.Add(unit.PRESYUKEILANE);

                    string orderTyakujyun = string.Empty;
                    if (unit.OPENFLG == 1)
                    {
                        orderTyakujyun = "OP";
                    }
                    else if (unit.PRESYUKEIJYUNI > 0)
                    {
                        orderTyakujyun = "" + unit.PRESYUKEIJYUNI;
                    }
                    objs.Add(orderTyakujyun);

                    rDGV.Rows.Add(objs.ToArray());
                    rDGV.Rows[rDGV.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;
                }

                // Re-enables rDGV_Ch so the direct call below can reload the order grid for the
                // current result row.
                sumir = true;

                rDGV.AutoResizeRows();

                if (rDGV.Rows.Count > 0)
                {
                    rDGV.Rows[0].Cells[1].Selected = true;
                    rDGV_Ch(this, new EventArgs());
                }
            }
        }
        /// <summary>
        /// 記録を変換
        /// </summary>
        /// <param name="strKiroku">記録</param>
        /// <returns></returns>
        private string convert_kiroku(string strKiroku)
        {
            try
            {
                // Callers check for empty text first; a direct empty call returns null, and any
                // failure further down is logged and gives an empty string.
                if (string.IsNullOrEmpty(strKiroku))
                {
                    return null;
                }

                // Each recognised length is padded to the twelve-character layout "00:00:00.000":
                // "1:02.345" (8) becomes "00:01:02.345", "12.345" (6) becomes "00:00:12.345",
                // "2.345" (5) becomes "00:00:02.345". After one pad the later length checks fail,
                // and lengths 7 and 10 are left unpadded.
                if (strKiroku.Length == 11)
                {
                    strKiroku = "0" + strKiroku;
                }
                if (strKiroku.Length == 9)
                {
                    strKiroku = "00:" + strKiroku;
                }
                if (strKiroku.Length == 8)
                {
                    strKiroku = "00:0" + strKiroku;
                }
                if (strKiroku.Length == 6)
                {
                    strKiroku = "00:00:" + strKiroku;
                }
                if (strKiroku.Length == 5)
                {
                    strKiroku = "00:00:0" + strKiroku;
                }

                // The dot becomes a colon so one split yields four parts, for example {"00", "01",
                // "02", "345"}, which are passed with the fixed codes to RecordConverter to get
                // the text shown.
                strKiroku = strKiroku.Replace(".", ":");

                string[] sSpl = strKiroku.Split(':');

                return RecordConverter.ConvertToString(5, 2, RecordConverter.ConvertToDecimal(5, 3, sSpl));
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.FileOnly, ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// 名称を取得する
        /// </summary>
        /// <returns></returns>
        private string GetKumiMei(int kyogiNo, int subNo, int roundNo, int kumiNo)
        {
            string KumiMei = string.Empty;

            // Finds the cache entry for this competition, event, sub number and round that
            // DispKDGV built; events without one fall through to the number.
            int excellKumiMeiIndex = _KumiExteInfoList.FindIndex(
                delegate (KumiExteDataUnit keUnit)
                {
                    if ((_competitionNumber == keUnit.TAIKAINO) && (kyogiNo == keUnit.KYOGINO) && (subNo == keUnit.SUBNO) && (roundNo == keUnit.ROUNDNO))
                    {
                        return true;
                    }
                    return false;
                }
            );

            //要素が存在する場合。
            if (0 <= excellKumiMeiIndex)
            {
                List<KumiExteDataUnit.ExteInfo> exteInfoList = _KumiExteInfoList[excellKumiMeiIndex].EXTE_INFO_LIST;
                // Looks up the group by number; a group with a missing or empty name also falls
                // through to the number.
                int kumiMeiIndex = exteInfoList.FindIndex(exUnit => kumiNo == exUnit.KumiNo);

                if (0 <= kumiMeiIndex)
                {
                    if (!string.IsNullOrEmpty(_KumiExteInfoList[excellKumiMeiIndex].EXTE_INFO_LIST[kumiMeiIndex].KumiMei))
                    {
                        KumiMei = _KumiExteInfoList[excellKumiMeiIndex].EXTE_INFO_LIST[kumiMeiIndex].KumiMei;
                    }
                }
            }

            // Fallback: group number as text, so group 2 shows "2".
            if (string.IsNullOrEmpty(KumiMei))
            {
                KumiMei = kumiNo + "";
            }

            return KumiMei;
        }
    }
}
