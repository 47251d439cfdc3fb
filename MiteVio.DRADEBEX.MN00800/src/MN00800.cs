// ロールコール (MN00800): the shipped part lacks this page. Written in its plainest working form
// from this part's ClassDataUnit (the heats of a day, RollCall SEL0415) and CommonMessage, and from
// what the roll-call detail takes (CM02200: DATA = MN00800AndCM02200Data; the round count from
// RollCall SEL0416, which nothing else calls).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN00800
{
    /// <summary>
    /// ロールコール画面のクラスです。日程の組を一覧し、選んだ組のロールコール詳細(CM02200)を開きます。
    /// </summary>
    [PageLinkage(new string[] { "CM02200" })]
    [PageDefinition(PageType.IntegratedPage, "MN00800")]
    public partial class MN00800 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>ボタンID：再表示</summary>
        private const string CS_BUTTON_ID_RELOAD = "RELOAD";

        /// <summary>大会番号</summary>
        private int m_Taikaino;

        /// <summary>組情報一覧(一覧の行と同じ順)</summary>
        private List<ClassDataUnit> m_KumiInf = new List<ClassDataUnit>();

        // This holds the page's host buttons. The constructor fills it, and HostFunctions hands it
        // to the host.
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        public MN00800()
        {
            InitializeComponent();

            hostFunctions.Register(new PageHostFunction(CS_BUTTON_ID_RELOAD, "再表示", true, FunctionIconAlignment.End));
            // A press of the registered RELOAD button reaches OnHostFunctionCalled through this
            // event.
            hostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);
        }

        #region IPageの実装

        public string PageId
        {
            get { return "MN00800"; }
        }

        public string PageName
        {
            get { return "ロールコール"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        // On a fresh entry, this fixes the competition number, limits the picker to the event
        // period and loads the grid. On a return from the detail page for the same competition, it
        // only reloads, so the chosen date stays as it was.
        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
                // Only the Entered event matters, and every other page event is ignored.
                if (e.OccurredEvent != PageHostEvent.Entered)
                {
                    return;
                }

                // ロールコール詳細から戻ったときは、選んでいた日程のまま一覧を読み直します
                if ("CM02200".Equals(e.RelativePageId) && m_Taikaino == CompetitionBundler.Current.Number)
                {
                    DisplayMainGrid();
                    return;
                }

                // With no valid competition, the page shows a message and goes back without
                // loading anything.
                if (!CompetitionBundler.Current.IsValid)
                {
                    CommonMessage.ShowMessageCompetitionStateIllegal();
                    PrimaryGears.BackToPrevious();
                    return;
                }
                // This must be set before the picker changes below. Both DisplayMainGrid and the
                // guard in OnChangedDateTime depend on it.
                m_Taikaino = CompetitionBundler.Current.Number;

                // First the limits are widened to the control's full range, then the competition
                // period is set. This way neither new limit can conflict with the old ones or the
                // current value, which DateTimePicker would reject. Changing Value can raise
                // ValueChanged, which reloads the grid through OnChangedDateTime.
                dateTimePicker.MinDate = DateTimePicker.MinimumDateTime;
                dateTimePicker.MaxDate = DateTimePicker.MaximumDateTime;
                dateTimePicker.MaxDate = CompetitionBundler.Current.EndPeriod;
                dateTimePicker.MinDate = CompetitionBundler.Current.StartPeriod;
                // 今日が会期中なら今日、そうでなければ初日
                dateTimePicker.Value = (DateTime.Today >= dateTimePicker.MinDate && DateTime.Today <= dateTimePicker.MaxDate)
                    ? DateTime.Today : CompetitionBundler.Current.StartPeriod;

                this.ActiveControl = eventDataGrid;
                // The call below also loads the grid even when the date set above equals the old
                // one, in which case ValueChanged does not fire.
                DisplayMainGrid();
            }
            catch (Exception ex)
            {
                // Errors are only logged here. The page stays open with whatever the grid held.
                LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
            }
        }

        #endregion

        #region イベント

        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            try
            {
                if (e.CalledFunction.Id.Equals(CS_BUTTON_ID_RELOAD))
                {
                    DisplayMainGrid();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
            }
        }

        private void OnChangedDateTime(object sender, EventArgs e)
        {
            try
            {
                // m_Taikaino stays 0 until the first valid entry, so a ValueChanged raised before
                // then queries nothing.
                if (0 < m_Taikaino)
                {
                    DisplayMainGrid();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter opens the selected group the same way a double-click does, using the
                // current cell's row.
                if (e.KeyCode == Keys.Enter && eventDataGrid.CurrentCell != null)
                {
                    OnEventDataGridCellDoubleClick(sender, new DataGridViewCellEventArgs(
                        eventDataGrid.CurrentCell.ColumnIndex, eventDataGrid.CurrentCell.RowIndex));

                    // Marking the key handled stops the grid's default Enter move to the next row.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
            }
        }

        /// <summary>
        /// 組を選んだとき: 組の状態を確かめ、ロールコール詳細(CM02200)を開きます。
        /// </summary>
        private void OnEventDataGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The header gives -1, and grid rows line up one-to-one with m_KumiInf, so an
                // index outside the list is ignored.
                if (e.RowIndex < 0 || e.RowIndex >= m_KumiInf.Count)
                {
                    return;
                }
                ClassDataUnit data = m_KumiInf[e.RowIndex];

                // 他の端末で入力中(この端末のロールコールは開き直せます)
                if ((!string.IsNullOrEmpty(data.ROUNDHOST) && !data.ROUNDHOST.Equals(PrimaryGears.HostName)) ||
                    (!string.IsNullOrEmpty(data.KUMIHOST) && (!data.KUMIHOST.Equals(PrimaryGears.HostName) ||
                        data.KINOUFLG != GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code)))
                {
                    // The group is locked when another terminal holds the round. It is also locked
                    // when the group is held by another terminal, or by this terminal for a
                    // function other than roll call. So only this terminal's own roll call can be
                    // reopened.
                    CommonMessage.ShowMessageLocked();
                    return;
                }
                // Roll call needs grouping finished for every group. Any other grouping state
                // stops here.
                if (data.KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
                {
                    CommonMessage.ShowMessageNotGroupingCompletedAll();
                    return;
                }
                if (data.KUMIKYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                {
                    CommonMessage.ShowMessageEventStateCompletedAll();
                    return;
                }
                // If roll call is already done, the page asks for confirmation and goes on only
                // when the answer is OK.
                if (data.KUMIROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState")["Completed"].Code &&
                    CommonMessage.ShowMessageRollCallCompleted() != DialogResult.OK)
                {
                    return;
                }

                SQL_SEL0416 sel0416 = RollCall.ExecuteSQL_SEL0416(new SQL_SEL0416Parameters()
                {
                    TAIKAINO = m_Taikaino,
                    KYOGINO = data.KYOGINO,
                    SUBNO = data.SUBNO
                });
                // When SEL0416 returns no row, the round count falls back to 1.
                // GetPreviousRoundCode then returns -1.
                int roundsuu = sel0416.Items.Length > 0 ? sel0416.Items[0].ROUNDSUU : 1;

                MN00800AndCM02200Data sendData = new MN00800AndCM02200Data();
                sendData.TAIKAINO = m_Taikaino;
                sendData.KYOGINO = data.KYOGINO;
                sendData.SUBNO = data.SUBNO;
                sendData.ROUNDNO = data.ROUNDNO;
                // For example, with 3 rounds and ROUNDNO equal to the Final code, this gets the
                // Semifinal code.
                sendData.PREROUNDNO = GetPreviousRoundCode(roundsuu, data.ROUNDNO);
                sendData.KUMINO = data.KUMINO;
                sendData.SYUMOKUKUBUN = data.SYUMOKUKUBUN;
                sendData.KIROKUKUBUN = data.KIROKUKUBUN;
                sendData.SUBSYUMOKUKUBUN = data.SUBSYUMOKUKUBUN;
                sendData.SUBKIROKUKUBUN = data.SUBKIROKUKUBUN;
                sendData.ROUNDMEI = data.ROUNDMEI;
                sendData.TYAKUDORI = data.TYAKUDORI;
                sendData.PLUS = data.PLUS;
                sendData.ROUNDSUU = roundsuu;
                sendData.ROLLCALLFLG = data.KUMIROLLCALLFLG;
                // 混成は構成競技名を付けます
                sendData.KYOGIMEI = data.KYOGIMEI + (data.SUBNO > 0 ? data.SUBMEI : string.Empty);
                sendData.SYUMOKUNO = data.SYUMOKUNO;
                sendData.KUMISUU = data.KUMISUU;
                sendData.TUKAKIROKU = data.TUKAKIROKU;

                // The selection is stored under "DATA" in CM02200's volatile shared data before
                // switching, so it is in place when the detail page opens.
                PrimaryGears.GetSharedData("CM02200").Volatilly.SetValue("DATA", sendData);
                PrimaryGears.ShowPage("CM02200");
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ExceptionCatch, ex);
            }
        }

        #endregion

        #region 一覧

        /// <summary>
        /// 日程の組(SEL0415)を一覧に表示します。
        /// </summary>
        private void DisplayMainGrid()
        {
            // The current row index is kept so the cursor can return near the same place after the
            // reload.
            int selected = eventDataGrid.CurrentRow == null ? 0 : eventDataGrid.CurrentRow.Index;

            // The list is rebuilt in query order, and the grid rows are added in the same order.
            // This keeps row index N pointing at m_KumiInf[N].
            m_KumiInf.Clear();
            SQL_SEL0415 sel0415 = RollCall.ExecuteSQL_SEL0415(new SQL_SEL0415Parameters()
            {
                TAIKAINO = m_Taikaino,
                HIDUKE = dateTimePicker.Value.ToString("yyyyMMdd")
            });
            // Null Items leave both the list and the grid empty.
            if (sel0415.Items != null)
            {
                foreach (SQL_SEL0415Unit unit in sel0415.Items)
                {
                    m_KumiInf.Add(new ClassDataUnit(unit));
                }
            }

            eventDataGrid.Rows.Clear();
            // The No column is the 1-based display position, not a stored code.
            int number = 1;
            foreach (ClassDataUnit data in m_KumiInf)
            {
                // The values follow the column order code, kaisi, syosyu, kyogibasyo, kyogimei,
                // round, kumisuu, tyakujun, rollcall, kumiwake. The sub-event name is appended
                // after a space only when it is present.
                eventDataGrid.Rows.Add(
                    number++,
                    ConvertToDateTimeFormat(data.KUMIKAISI),
                    ConvertToDateTimeFormat(data.KUMISYOSYU),
                    data.KYOGIBASYO,
                    data.KYOGIMEI + (string.IsNullOrEmpty(data.SUBMEI) ? string.Empty : " " + data.SUBMEI),
                    data.ROUNDMEI,
                    CommonFunctions.GetKumiMeiByShutsuryokuKB(m_Taikaino, data.KYOGINO, data.SUBNO, data.ROUNDNO, data.KUMINO),
                    data.TyakudoriAndPlus,
                    GetRollCallStatusTitle(data),
                    GetGroupingStatusTitle(data));
            }

            if (0 < eventDataGrid.Rows.Count)
            {
                // The old index is clamped to the new row count. For example, index 5 with 3 rows
                // selects row 2.
                eventDataGrid.CurrentCell = eventDataGrid.Rows[Math.Min(selected, eventDataGrid.Rows.Count - 1)].Cells[0];
            }
        }

        /// <summary>
        /// ロールコール状態の名称(ロールコール入力中の組はその端末名)
        /// </summary>
        private string GetRollCallStatusTitle(ClassDataUnit data)
        {
            // A host name replaces the state title only while the group is held for roll call. A
            // hold by another function falls through to the state title.
            if (!string.IsNullOrEmpty(data.KUMIHOST) && data.KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code)
            {
                return data.KUMIHOST;
            }
            GenericCodeGroup rollCall = GenericCodeMap.GroupOf("RollCallState");
            // A flag value that is not defined in RollCallState shows as an empty cell.
            return rollCall.IsDefined(data.KUMIROLLCALLFLG) ? rollCall[data.KUMIROLLCALLFLG].Title : string.Empty;
        }

        /// <summary>
        /// 組分状態の名称(全組分済以外は未、組分入力中のラウンドはその端末名)
        /// </summary>
        private string GetGroupingStatusTitle(ClassDataUnit data)
        {
            // A round held by any terminal shows that terminal's name first.
            if (!string.IsNullOrEmpty(data.ROUNDHOST))
            {
                return data.ROUNDHOST;
            }
            // Only CompletedAll keeps its own title. Every other grouping value shows the NotYet
            // title.
            return (data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
                ? GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Title
                : GenericCodeMap.GroupOf("GroupingState")["NotYet"].Title;
        }

        /// <summary>
        /// "HHmm" の時刻を "HH：mm" にします(時刻でなければ空)。
        /// </summary>
        private string ConvertToDateTimeFormat(string target)
        {
            DateTime time;
            // The value must be exactly four digits of hours and minutes. For example, "0930"
            // becomes "09：30" with a full-width colon, while "930", "2460" or null give an empty
            // string.
            return DateTime.TryParseExact(target, "HHmm", null, System.Globalization.DateTimeStyles.None, out time)
                ? time.ToString("HH：mm")
                : string.Empty;
        }

        /// <summary>
        /// 総ラウンド数で決まるラウンドの並びから、指定ラウンドの前のラウンドコードを返します(無ければ-1)。
        /// </summary>
        private int GetPreviousRoundCode(int totalRounds, int nowRoundCode)
        {
            // Totals from 2 to 6 each have a fixed sequence of round names. Any other total,
            // including 1, has no previous round.
            string[] rounds;
            switch (totalRounds)
            {
                case 2:
                    rounds = new string[] { "FirstPreliminary", "Final" };
                    break;
                case 3:
                    rounds = new string[] { "FirstPreliminary", "Semifinal", "Final" };
                    break;
                case 4:
                    rounds = new string[] { "FirstPreliminary", "Quarterfinal", "Semifinal", "Final" };
                    break;
                case 5:
                    rounds = new string[] { "FirstPreliminary", "SecondPreliminary", "Quarterfinal", "Semifinal", "Final" };
                    break;
                case 6:
                    rounds = new string[] { "FirstPreliminary", "SecondPreliminary", "ThirdPreliminary", "Quarterfinal", "Semifinal", "Final" };
                    break;
                default:
                    return -1;
            }

            // The loop starts at index 1 because the first round has no predecessor. So the first
            // preliminary, or a code not found in the sequence, falls through to -1.
            for (int i = 1; i < rounds.Length; i++)
            {
                if (GenericCodeMap.GroupOf("RoundCode")[rounds[i]].Code == nowRoundCode)
                {
                    return GenericCodeMap.GroupOf("RoundCode")[rounds[i - 1]].Code;
                }
            }
            return -1;
        }

        #endregion
    }
}
