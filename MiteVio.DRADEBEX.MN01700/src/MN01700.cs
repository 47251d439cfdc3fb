/*
 * Shows the final-round events of one date in three grids and lets the user merge several checked
 * events into one new event, split a merged event back into its sources, or edit a merged event's
 * details. Reload calls GetTimeTable, which rebuilds m_kyogiList, m_combineKyogiList and
 * m_combineUtiwakeKyogiList from SQL_SEL1501, and then repaints the grids; each action ends by
 * calling Reload again. A merge runs the guards in OnClickButtonUnion, gets the new event's data
 * from the CM06700 dialog through the shared value "DATA", and then ExecuteCombine copies entries,
 * lanes, orders, results and attempts into a new event number inside one transaction.
 * ExecuteRelease reverses this: it copies results and orders back to the source events and deletes
 * every row of the merged event. Nothing works until OnPageChanged receives ProgramLoaded, which
 * creates the lists and sets m_taikaino.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.MN01700
{
    /// <summary>
    /// The page reports to the host through IPage and exposes two host functions, EDIT and RELOAD,
    /// which the constructor registers. All of its state lives in the three event lists, m_taikaino
    /// and m_relativePageId, and OnPageChanged creates and clears that state.
    /// </summary>
    [PageDefinition(PageType.Atherics, "MN01700")]
    [PageLinkage("CM06700")]
    public class MN01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 関連が指定されているページのPageID
        /// </summary>
        private string m_relativePageId;

        /// <summary>
        /// Tournament number passed as TAIKAINO to every query and insert on this page.
        /// GetCompetitionInformation sets it from CompetitionBundler.Current.Number when the page
        /// loads, and unloading sets it back to -1.
        /// </summary>
        private int m_taikaino;

        /// <summary>
        /// 左側一覧表に表示する競技を格納するリスト
        /// </summary>
        private List<SQL_SEL1501Unit> m_kyogiList;

        /// <summary>
        /// 右側一覧表に表示する競技を格納するリスト
        /// </summary>
        private List<SQL_SEL1501Unit> m_combineKyogiList;

        /// <summary>
        /// KeyをcombineKyogiList、Valueをkyogiをプロパティにもつ、Dictionary<Unit, List<Unit>>
        /// </summary>
        private Dictionary<SQL_SEL1501Unit, List<SQL_SEL1501Unit>> m_combineUtiwakeKyogiList;

        /// <summary>
        /// Holds the host functions registered in the constructor. HostFunctions returns this same
        /// instance, so the host subscribes and calls through it.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MN01700()
        {
            InitializeComponent();

            // The ids "EDIT" and "RELOAD" registered here are the strings OnHostFunctionCalled
            // compares, so a renamed id must be changed in both places.
            this.HostFunctions.Register(
                new PageHostFunction("EDIT", "合体競技修正", true),
                new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Left));

            this.HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);
        }

        #region プライベートメソッド

        /// <summary>
        /// [概  要]   コントロールの各要素初期化してから表示する
        /// </summary>
        private void DispLeftGrid()
        {
            // Fills the left grid from m_kyogiList and reuses the rows already there instead of
            // clearing them. Surplus rows are removed from the end first; for example, with 5 rows
            // and 3 events, the rows at indexes 4 and 3 are removed and rows 0 to 2 are
            // overwritten. Each value array must follow the column order of colLChk, colLKyogimei,
            // colLKumisu, colLNinzu, colLStatus and colLData. SetColorDataGridLeft runs last
            // because it reads the unit stored in every row.
            int i;
            //表示件数が少ない場合は余る分の行を削除
            if (dataGridLeft.Rows.Count > m_kyogiList.Count)
            {
                for (i = (dataGridLeft.Rows.Count - 1); i >= m_kyogiList.Count; i--)
                {
                    dataGridLeft.Rows.RemoveAt(i);
                }
            }

            int rowIndex = 0;

            foreach (SQL_SEL1501Unit unit in m_kyogiList)
            {
                List<object> rowDataList = new List<object>();

                // Writing 0 into the check column clears every tick on each redisplay, so a reload
                // after a merge or a date change starts with nothing checked. CheckDataGridLeft
                // and OnClickButtonUnion read this cell as an int, with 1 meaning checked.
                rowDataList.Add(0); //チェック欄用
                rowDataList.Add(unit.KYOGIMEI);
                rowDataList.Add(unit.KUMISUU);
                rowDataList.Add(unit.COUNT);
                // GetStatusString queries SQL_SEL150b for each row, so drawing the grid costs one
                // status query per event.
                rowDataList.Add(GetStatusString(unit));
                // The unit itself goes into the hidden colLData column. The click handlers and the
                // merge read it back from that column instead of indexing m_kyogiList.
                rowDataList.Add(unit);

                if (rowIndex < dataGridLeft.Rows.Count)
                {
                    dataGridLeft.Rows[rowIndex].SetValues(rowDataList.ToArray());
                }
                else
                {
                    dataGridLeft.Rows.Add(rowDataList.ToArray());
                }

                rowIndex++;
            }

            //組分済みでない場合、グレー表示
            SetColorDataGridLeft();
        }

        /// <summary>
        /// Same row-reuse pattern as DispLeftGrid, for the merged events in m_combineKyogiList. Its
        /// three values follow colRTKyogimei, colRTStatus and colRTData. The unit in colRTData is
        /// the key used to find its sources in m_combineUtiwakeKyogiList.
        /// </summary>
        private void DispRightTopGrid()
        {
            int i;
            //表示件数が少ない場合は余る分の行を削除
            if (dataGridRightTop.Rows.Count > m_combineKyogiList.Count)
            {
                for (i = (dataGridRightTop.Rows.Count - 1); i >= m_combineKyogiList.Count; i--)
                {
                    dataGridRightTop.Rows.RemoveAt(i);
                }
            }

            int rowIndex = 0;

            foreach (SQL_SEL1501Unit unit in m_combineKyogiList)
            {
                List<object> rowDataList = new List<object>();

                rowDataList.Add(unit.KYOGIMEI);
                rowDataList.Add(GetStatusString(unit));
                rowDataList.Add(unit);

                if (rowIndex < dataGridRightTop.Rows.Count)
                {
                    dataGridRightTop.Rows[rowIndex].SetValues(rowDataList.ToArray());
                }
                else
                {
                    dataGridRightTop.Rows.Add(rowDataList.ToArray());
                }

                rowIndex++;
            }
        }

        /// <summary>
        /// Shows the source events of one merged event, taken from m_combineUtiwakeKyogiList by
        /// dataGridRight_SelectionChanged. It reuses rows as the other grids do, and an empty list
        /// removes every row. OnClickButtonRelease later reads colRBData from these rows, so what
        /// this grid shows is exactly the set of sources a split restores.
        /// </summary>
        private void DispRightBottomGrid(List<SQL_SEL1501Unit> list)
        {
            int i;
            //表示件数が少ない場合は余る分の行を削除
            if (dataGridRightBottom.Rows.Count > list.Count)
            {
                for (i = (dataGridRightBottom.Rows.Count - 1); i >= list.Count; i--)
                {
                    dataGridRightBottom.Rows.RemoveAt(i);
                }
            }

            int rowIndex = 0;

            foreach (SQL_SEL1501Unit unit in list)
            {
                List<object> rowDataList = new List<object>();

                rowDataList.Add(unit.KYOGIMEI);
                rowDataList.Add(unit.KUMISUU);
                rowDataList.Add(unit);

                if (rowIndex < dataGridRightBottom.Rows.Count)
                {
                    dataGridRightBottom.Rows[rowIndex].SetValues(rowDataList.ToArray());
                }
                else
                {
                    dataGridRightBottom.Rows.Add(rowDataList.ToArray());
                }

                rowIndex++;
            }
        }

        /// <summary>
        /// GetTimeTable must fill the lists before the grids are drawn, and it needs the lists that
        /// OnPageChanged creates on ProgramLoaded, so Reload must not run before that event. The
        /// bottom grid depends on the current row of the top grid, so it is filled afterwards.
        /// </summary>
        private void Reload()
        {
            GetTimeTable();
            DispLeftGrid();
            DispRightTopGrid();
            // When merged events exist, the selection handler is called directly so the bottom
            // grid shows the sources of the current top row. When there are none, the bottom grid
            // is emptied because no breakdown applies.
            if (dataGridRightTop.Rows.Count > 0)
            {
                // The handler ignores its sender and arguments and reads only
                // dataGridRightTop.CurrentRow.
                dataGridRight_SelectionChanged(this, new EventArgs());
            }
            else
            {
                dataGridRightBottom.Rows.Clear();
            }
        }

        /// <summary>
        /// [合体]ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void OnClickButtonUnion(object sender, EventArgs e)
        {
            // Runs a fixed chain of guards, and each one shows its message and returns before
            // anything is written. In order, it checks the ticks, the single-event case, fresh
            // state from the database, locks, lane limits, high jump jump-off records, top
            // selection settings and duplicate lanes. Only then does it call ExecuteCombine and
            // move the team-match links. Exceptions are logged through LogSender and not rethrown,
            // so the page stays open after a failure.
            try
            {
                //チェックされた競技取得
                List<SQL_SEL1501Unit> checkList = new List<SQL_SEL1501Unit>();
                // Collects the units of rows whose check cell holds 1. CheckDataGridLeft only sets
                // 1 on rows that have KUMIWAKEFLG CompletedAll, no HOST and the same SYUMOKUKUBUN
                // as the other ticks.
                foreach (DataGridViewRow row in dataGridLeft.Rows)
                {
                    if (Convert.ToInt32(((DataGridViewCheckBoxCell)row.Cells[0]).Value) == 1)
                    {
                        checkList.Add(row.Cells["colLData"].Value as SQL_SEL1501Unit);
                    }
                }
                if (checkList.Count == 0)
                {
                    //チェックがない場合は処理を終了する
                    CommonMessage.ShowMessageNonCheckedEvents();
                    return;
                }
                // A single checked event is accepted only when its KUMISUU is above 1, because its
                // groups can still be merged into one. A single event with KUMISUU 1 is refused.
                if (checkList.Count == 1 && checkList[0].KUMISUU == 1)
                {
                    //チェックされた競技が1競技で、組数が1の場合
                    CommonMessage.ShowMessageOneCheckedEvents();
                    return;
                }

                //指定競技日程の競技情報を取得
                SQL_SEL1501Parameters param = new SQL_SEL1501Parameters();
                // The day's events are read again here instead of trusting the units held in the
                // grid, so the HOST and KUMIWAKEFLG tests below see the current database state.
                // The FindAll keeps the rows whose KYOGINO, SUBNO and ROUNDNO match a checked
                // event.
                param.TAIKAINO = m_taikaino;
                param.HIDUKE = dateTimePicker.Value.ToString("yyyyMMdd");
                List<SQL_SEL1501Unit> checkAllList = new List<SQL_SEL1501Unit>(CombineEvents.ExecuteSQL_SEL1501(param));
                List<SQL_SEL1501Unit> list = checkAllList.FindAll(n =>
                    checkList.Exists(c =>
                        c.KYOGINO == n.KYOGINO && c.SUBNO == n.SUBNO && c.ROUNDNO == n.ROUNDNO
                    )
                );
                // When no fresh row matches, for example because the events are gone since the
                // grid was drawn, the handler returns without a message.
                if (list.Count == 0)
                {
                    //競技情報が取得できない場合は処理を終了する
                    return;
                }

                //合体出来ない条件
                if (list.Exists(n => (!string.IsNullOrEmpty(n.HOST)) || (n.KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)))
                {
                    // The merge is refused when any matching fresh row has a HOST value or a
                    // KUMIWAKEFLG other than CompletedAll.
                    CommonMessage.ShowMessageNotCompletedAllOrNowModifing();
                    return;
                }
                foreach (SQL_SEL1501Unit unit in checkList)
                {
                    // Status rows of each checked event are checked for HOST, HOST_LAP or
                    // HOST2_LAP. Any one of them being non-empty stops the merge, because another
                    // function holds that event.
                    List<SQL_SEL150bUnit> status = new List<SQL_SEL150bUnit>(CombineDataAccess.GetStatus(unit));
                    if (status.Exists(n => (!string.IsNullOrEmpty(n.HOST)) || (!string.IsNullOrEmpty(n.HOST_LAP)) || (!string.IsNullOrEmpty(n.HOST2_LAP))))
                    {
                        CommonMessage.ShowMessageNowModifing();
                        return;
                    }
                }

                // Sorting by CompareKyogi puts the first event in print order at index 0. The
                // checks below use checkList[0].SYUMOKUKUBUN for the whole list, which holds
                // because CheckDataGridLeft allows only ticks of one SYUMOKUKUBUN. ExecuteCombine
                // also takes names from element 0 and adds competitors in this order.
                checkList.Sort(CompareKyogi);

                // The total lane count is limited only for the kinds IsLaneCheck accepts, which
                // are the two track kinds and relays.
                if (IsLaneCheck(checkList[0].SYUMOKUKUBUN))
                {
                    if (IsLaneExceedLimit(checkList))
                    {
                        CommonMessage.ShowMessageLaneExceedLimit();
                        return;
                    }
                }

                // For high jump, events that share a jump-off number must have identical jump-off
                // records, or the merged list of heights built later would conflict.
                if (checkList[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code)
                {
                    if (IsDifferentAttemptResult(checkList))
                    {
                        CommonMessage.ShowMessageDifferentAttemptResultValue();
                        return;
                    }
                }

                // 跳躍・投てきの場合、上位選出の設定がある競技は合体できない
                if (checkList[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code ||
                     checkList[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("Throwing").Code)
                {
                    // For length jumps and throws, any event with a top-selection setting (an
                    // SQL_SEL0646 row with EXTEND1 == 2) blocks the merge.
                    if (CheckTopSensutuSettei(checkList) == true)
                    {
                        CommonMessage.ShowMessageTopSensyutuNotCombine();
                        return;
                    }
                }

                // True only after the user agrees to renumber lanes. ExecuteCombine then assigns
                // lanes in sequence from the start lane, and NewCombineEvents passes the decision
                // on to the dialog.
                bool bLaneInfoNewRegistFLG = false;

                // Duplicate lanes across the sources need the user's consent, and the wording
                // depends on whether CommonFunctions.IsTrack holds. Any answer other than Yes ends
                // the merge.
                if (LaneDuplicateCheck(checkList))
                {
                    //レーンに重複があった場合、処理実行の確認
                    DialogResult dlgResult = DialogResult.None;
                    if (CommonFunctions.IsTrack(checkList[0].SYUMOKUKUBUN))
                    {
                        //トラック
                        dlgResult = PrimaryGears.ShowQuestion(
                            "MN01700_MSG00",
                            "合体元競技のレーン情報に重複情報があります。\r\n" +
                            "入力した開始レーンから自動でレーンを振りなおします。よろしいですか？",
                             MessageBoxButtons.YesNo
                        );
                    }
                    else
                    {
                        dlgResult = PrimaryGears.ShowQuestion(
                            "MN01700_MSG00",
                            "合体元競技のレーン(試技順)情報に重複情報があります。\r\n" +
                            "1レーンから自動でレーン(試技順)を振りなおします。よろしいですか？",
                             MessageBoxButtons.YesNo
                        );
                    }
                    if (dlgResult != DialogResult.Yes)
                    {
                        return;
                    }
                    bLaneInfoNewRegistFLG = true;
                }

                // 合体対象競技の対抗戦集計情報を取得する
                List<int> lstKyogino_Check = new List<int>();
                // Builds the distinct TAIKOSENNO values linked to any checked event. For example,
                // event A in team matches 1 and 2 and event B in match 2 give [1, 2].
                for (int i = 0; i < checkList.Count; i++)
                {
                    SQL_SEL1511 queryParam = CombineDataAccess.GetTaikousenzSyukeiInfo(m_taikaino, checkList[i].KYOGINO);

                    foreach (SQL_SEL1511Unit unit in queryParam)
                    {
                        if (false == lstKyogino_Check.Contains(unit.TAIKOSENNO))
                        {
                            lstKyogino_Check.Add(unit.TAIKOSENNO);
                        }
                    }
                }

                // The notice uses MSG_KIND 1 for a single event and 2 for several. Its result is
                // not read, so the merge goes on after it closes.
                if (0 < lstKyogino_Check.Count)
                {
                    CombinConfirmMessageBox message = new CombinConfirmMessageBox();
                    if (checkList.Count == 1)
                    {
                        message.MSG_KIND = 1;
                    }
                    else
                    {
                        message.MSG_KIND = 2;
                    }
                    message.ShowDialog();
                    message.Dispose();
                }

                //合体
                List<int> newKyogoList = new List<int>();
                // ExecuteCombine adds the new event number to newKyogoList. The list stays empty
                // when the CM06700 dialog was cancelled, and that is how the block below knows
                // nothing was created.
                ExecuteCombine(bLaneInfoNewRegistFLG, checkList, ref newKyogoList);

                //==============================================
                // 対抗戦集計の対象競技を更新
                //==============================================
                if (0 < lstKyogino_Check.Count && newKyogoList.Count > 0)
                {
                    // 合体元競技の対抗戦情報を削除し、合体後の競技番号を追加する
                    for (int i = 0; i < checkList.Count; i++)
                    {
                        // For each source event, its team-match rows keyed by TAIKAINO and KYOGINO
                        // are deleted. Each collected TAIKOSENNO is then linked to the new number
                        // in newKyogoList[0]. These calls run after ExecuteCombine has committed.
                        SQL_SEL1501Unit queryParam = new SQL_SEL1501Unit();
                        queryParam.TAIKAINO = m_taikaino;
                        queryParam.KYOGINO = checkList[i].KYOGINO;

                        CombineDataAccess.DeleteTaikouKobetuTable(queryParam);
                        CombineDataAccess.DeleteTaikouKyogiTable(queryParam);
                    }

                    foreach (int n in lstKyogino_Check)
                    {
                        CombineDataAccess.InsertTblTaikouKyogi(m_taikaino, n, newKyogoList[0]);
                    }
                }

                // Reload runs even after a cancelled dialog and simply redraws the same data. The
                // MHTML index request for Timetable follows, so the published timetable picks up
                // the change.
                Reload();
                ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.Timetable);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// [解除]ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void OnClickButtonRelease(object sender, EventArgs e)
        {
            // Splits the merged event in the current top row back into the sources shown in the
            // bottom grid. The same fresh-read and lock checks as the merge run first, then the
            // team-match notices, then ExecuteRelease and Reload. Exceptions are logged and
            // swallowed.
            try
            {
                //右側一覧のアイテム有無チェック
                if (dataGridRightTop.Rows.Count == 0)
                {
                    return;
                }

                //選択アイテムがない場合は処理を終了
                if (dataGridRightTop.CurrentRow == null)
                {
                    return;
                }

                // The merged event comes from the hidden colRTData cell of the current row.
                SQL_SEL1501Unit unit = dataGridRightTop.CurrentRow.Cells["colRTData"].Value as SQL_SEL1501Unit;

                //指定競技日程の競技情報を取得
                SQL_SEL1501Parameters param = new SQL_SEL1501Parameters();
                param.TAIKAINO = m_taikaino;
                // The day's rows are read again so the HOST check sees current state. Only rows
                // whose KYOGINO, SUBNO and ROUNDNO match the merged event are kept.
                param.HIDUKE = dateTimePicker.Value.ToString("yyyyMMdd");
                List<SQL_SEL1501Unit> checkAllList = new List<SQL_SEL1501Unit>(CombineEvents.ExecuteSQL_SEL1501(param));
                List<SQL_SEL1501Unit> list = checkAllList.FindAll(n =>
                    unit.KYOGINO == n.KYOGINO && unit.SUBNO == n.SUBNO && unit.ROUNDNO == n.ROUNDNO
                );
                if (list.Count == 0)
                {
                    //競技情報が取得できない場合は処理を終了する
                    return;
                }

                // HOST列チェック
                foreach (SQL_SEL1501Unit item in list)
                {
                    if (false == string.IsNullOrEmpty(item.HOST))
                    {
                        CommonMessage.ShowMessageNowModifing();
                        return;
                    }
                }

                // 拘束中か？
                foreach (SQL_SEL1501Unit u in list)
                {
                    // Any HOST, HOST_LAP or HOST2_LAP in the merged event's status rows means
                    // another function is using it, and the split stops.
                    List<SQL_SEL150bUnit> status = new List<SQL_SEL150bUnit>(CombineDataAccess.GetStatus(u));
                    if (status.Exists(n => (!string.IsNullOrEmpty(n.HOST)) || (!string.IsNullOrEmpty(n.HOST_LAP)) || (!string.IsNullOrEmpty(n.HOST2_LAP))))
                    {
                        CommonMessage.ShowMessageNowModifing();
                        return;
                    }
                }

                // The sources are read from the bottom grid, so the split depends on
                // dataGridRight_SelectionChanged having filled that grid for the current top row.
                List<SQL_SEL1501Unit> lstGattaiMotoData = new List<SQL_SEL1501Unit>();
                foreach (DataGridViewRow dbgRow in dataGridRightBottom.Rows)
                {
                    lstGattaiMotoData.Add(dbgRow.Cells["colRBData"].Value as SQL_SEL1501Unit);
                }

                // 対抗戦集計情報取得
                List<int> lstKyogino_Release = new List<int>();
                // Collects the distinct team-match numbers linked to the merged event's KYOGINO.
                SQL_SEL1511 testCheck = CombineDataAccess.GetTaikousenzSyukeiInfo(m_taikaino, unit.KYOGINO);

                foreach (SQL_SEL1511Unit unit2 in testCheck)
                {
                    if (false == lstKyogino_Release.Contains(unit2.TAIKOSENNO))
                    {
                        lstKyogino_Release.Add(unit2.TAIKOSENNO);
                    }
                }

                // When the merged event has exactly one source, each team match is linked again to
                // that source's KYOGINO after notice MSG_KIND 3. With several sources, notice
                // MSG_KIND 4 appears and no links are restored. These inserts happen before
                // ExecuteRelease, outside its transaction, while DeleteCombineData then removes
                // the links of the merged event.
                if (1 == lstGattaiMotoData.Count)
                {
                    if (0 < lstKyogino_Release.Count)
                    {
                        CombinConfirmMessageBox message = new CombinConfirmMessageBox();
                        message.MSG_KIND = 3;
                        message.ShowDialog();
                        message.Dispose();
                        // 合体元の競技番号で対抗戦競技を登録する
                        foreach (int koushin in lstKyogino_Release)
                        {
                            CombineDataAccess.InsertTblTaikouKyogi(m_taikaino, koushin, lstGattaiMotoData[0].KYOGINO );
                        }
                    }
                }
                else if (0 < lstKyogino_Release.Count)
                {
                    CombinConfirmMessageBox message = new CombinConfirmMessageBox();
                    message.MSG_KIND = 4;
                    message.ShowDialog();
                    message.Dispose();
                }


                ExecuteRelease(unit, lstGattaiMotoData);
                Reload();
                ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.Timetable);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Restores the merged event's data to each source and deletes the merged event, all inside
        /// one TransactionHelper.Scope that commits only at the end. The merged event's lane rows
        /// and status are read first, before anything is deleted. Exceptions are logged and
        /// rethrown, so OnClickButtonRelease skips its Reload and logs the error again.
        /// </summary>
        private void ExecuteRelease(SQL_SEL1501Unit SEL1501UnitParamGattaiEvent, List<SQL_SEL1501Unit> lstParamGattaiUtiwake)
        {
            try
            {
                using (var trans = TransactionHelper.Scope)
                {
                    // 合体後競技、レーン・オーダーのリストを取得
                    List<SQL_SEL1505Unit> lstBeforeLaneInfo = new List<SQL_SEL1505Unit>(CombineDataAccess.GetLaneData(SEL1501UnitParamGattaiEvent));
                    CombineDataAccess.GetResultLap(SEL1501UnitParamGattaiEvent);
                    // kyogiJotai starts at Incomplete and becomes UnderDiscussion when any status
                    // row of the merged event has another KYOGIFLG. That single value is later
                    // written to the groups of every source.
                    List<SQL_SEL150bUnit> lstGattaiJyokyo = new List<SQL_SEL150bUnit>(CombineDataAccess.GetStatus(SEL1501UnitParamGattaiEvent));

                    // 競技状態の決定
                    int kyogiJotai = GenericCodeMap.GroupOf("EventState")["Incomplete"].Code;

                    foreach (SQL_SEL150bUnit unitJyokyo in lstGattaiJyokyo)
                    {
                        if (unitJyokyo.KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Incomplete"].Code)
                        {
                            kyogiJotai = GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code;
                        }
                    }

                    // 合体元競技ごとの処理
                    foreach (SQL_SEL1501Unit SEL1501UnitData in lstParamGattaiUtiwake)
                    {
                        // For each source, its competitors' lane rows and group numbers are
                        // fetched. Its own attempts and results for those groups are then deleted,
                        // so the copies below replace them instead of adding to them.
                        List<SQL_SEL1505Unit> lstAfterLaneInfo = new List<SQL_SEL1505Unit>(CombineDataAccess.GetLaneData(SEL1501UnitData));
                        SQL_SEL1509 queryParamKumiNo = CombineDataAccess.GetKumiNo(SEL1501UnitData);

                        // 種目内の試技情報・リザルトデータ削除
                        CombineDataAccess.DeleteAttemptResultTable(SEL1501UnitData, queryParamKumiNo);
                        CombineDataAccess.DeleteResultRelease(SEL1501UnitData, queryParamKumiNo);

                        foreach (SQL_SEL1505Unit SEL1505Unit_KyougishaMoto in lstAfterLaneInfo)
                        {
                            // The merged event's lane row with the same KYOGISYANO is the place
                            // from which this competitor's data is copied back.
                            SQL_SEL1505Unit SEL1505Unit_KyougishaGou = lstBeforeLaneInfo.Find(n => n.KYOGISYANO == SEL1505Unit_KyougishaMoto.KYOGISYANO);
                            SQL_SEL150c RESULT_DATA_disc_data = CombineDataAccess.GetResultDataRelease(SEL1505Unit_KyougishaGou);

                            // 合体後競技のリザルトを合体元競技に戻す
                            if (RESULT_DATA_disc_data.Items.Length > 0)
                            {
                                // Only the first result row returned for the competitor is copied
                                // back to the source.
                                SQL_SEL150cUnit RESULT_DATA_WORK_data = RESULT_DATA_disc_data.Items[0];
                                CombineDataAccess.InsertResultTable(SEL1505Unit_KyougishaMoto, RESULT_DATA_WORK_data);
                            }

                            // 試技結果は無条件で復元
                            CombineDataAccess.InsertAttemptResultTable(SEL1505Unit_KyougishaMoto, SEL1505Unit_KyougishaGou);

                            // 合体後競技のオーダーを合体元競技に登録する
                            List<SQL_SEL150dUnit> lstBeforeOrderInfo = new List<SQL_SEL150dUnit>(CombineDataAccess.GetOrderDataRelease(SEL1505Unit_KyougishaGou));
                            // The source's order rows are deleted before the merged event's order
                            // rows are inserted, so the result matches the merged order without
                            // duplicates.
                            CombineDataAccess.DeleteOrderRelease(SEL1505Unit_KyougishaMoto);
                            foreach (SQL_SEL150dUnit SEL150dUnit_BeforeOrderData in lstBeforeOrderInfo)
                            {
                                CombineDataAccess.InsertOrderTable(SEL150dUnit_BeforeOrderData, SEL1505Unit_KyougishaMoto);
                            }

                            // The source lane row is updated from the matching lane row of the
                            // merged event.
                            CombineDataAccess.UpdateLaneRelease(SEL1505Unit_KyougishaMoto, SEL1505Unit_KyougishaGou);
                        }

                        // 元競技のリザルトラップを削除し、競技状態を更新する
                        CombineDataAccess.DeleteResultLapTable(SEL1501UnitData);
                        // The result laps of the source are deleted and every one of its groups
                        // gets the kyogiJotai worked out above.
                        CombineDataAccess.UpdateKumi_KYOGIFLG(SEL1501UnitData, kyogiJotai);
                    }

                    // 組み合わせ情報削除
                    CombineDataAccess.DeleteCombine(SEL1501UnitParamGattaiEvent);
                    // DeleteCombine has already removed the link rows. DeleteCombineData then
                    // removes every table row of the merged event itself.
                    DeleteCombineData(SEL1501UnitParamGattaiEvent);

                    foreach (SQL_SEL1501Unit unit in lstParamGattaiUtiwake)
                    {
                        // Writing 0 undoes the 1 that ExecuteCombine writes through
                        // UpdateCombineFlg, so the sources appear as plain events again.
                        CombineDataAccess.UpdateCombineFlg(unit.TAIKAINO, unit.KYOGINO, 0);
                    }

                    //コミット
                    DataAccessClient.Commit();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row of one event across attempts, results, laps, wind, orders, call
        /// checks, lanes, groups, rounds, rankings, entries, team-match links, print records and
        /// the event row. The event table and its extension are deleted last, after the tables
        /// keyed on them. It opens no transaction of its own, so the caller must hold one.
        /// </summary>
        private void DeleteCombineData(SQL_SEL1501Unit SEL1501UnitParamData)
        {
            //種目内の試技情報削除
            CombineDataAccess.DeleteAttemptResultTable(SEL1501UnitParamData);
            //リザルト情報削除
            CombineDataAccess.DeleteResultTable(SEL1501UnitParamData);
            //一括区分判定情報削除
            CombineDataAccess.DeleteResultLapTable(SEL1501UnitParamData);
            //風力情報削除
            CombineDataAccess.DeleteFuryokuTable(SEL1501UnitParamData);
            //オーダー情報削除
            CombineDataAccess.DeleteOrderTable(SEL1501UnitParamData);
            //出場バス確認情報削除
            CombineDataAccess.DeleteShupatausKakuninTable(SEL1501UnitParamData);
            //レーン削除
            CombineDataAccess.DeleteLaneTable(SEL1501UnitParamData);
            //組削除
            CombineDataAccess.DeleteKumiTable(SEL1501UnitParamData);
            //ラウンド削除
            CombineDataAccess.DeleteRoundTable(SEL1501UnitParamData);
            //ラウンド拡張削除
            CombineDataAccess.DeleteRoundExteTable(SEL1501UnitParamData);
            //ランキング削除
            CombineDataAccess.DeleteRankingTable(SEL1501UnitParamData);
            //参加競技テーブル削除
            CombineDataAccess.DeleteEntryKyogiTable(SEL1501UnitParamData);
            //打ち込みテーブル削除
            CombineDataAccess.DeleteTaikouKobetuTable(SEL1501UnitParamData);
            //対象テーブル削除
            CombineDataAccess.DeleteTaikouKyogiTable(SEL1501UnitParamData);
            //帳票印刷情報削除
            CombineDataAccess.DeletePrint(SEL1501UnitParamData);
            //競技削除
            CombineDataAccess.DeleteKyogiTable(SEL1501UnitParamData);
            //競技拡張削除
            CombineDataAccess.DeleteKyogiExteTable(SEL1501UnitParamData);
        }

        /// <summary>
        /// [合体競技修正]機能の処理
        /// </summary>
        private void OnClickEditButton()
        {
            // Edits the merged event in the current top row through the CM06700 dialog and then
            // reloads. With no rows or no current row it does nothing. Exceptions are logged and
            // swallowed.
            try
            {
                if (dataGridRightTop.Rows.Count == 0)
                {
                    return;
                }

                //選択アイテムがない場合は処理を終了
                if (dataGridRightTop.CurrentRow == null)
                {
                    return;
                }

                SQL_SEL1501Unit unit = dataGridRightTop.CurrentRow.Cells["colRTData"].Value as SQL_SEL1501Unit;

                //修正
                ExecuteEdit(unit);

                // Reload also runs after a cancelled dialog and only redraws.
                Reload();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// The dialog runs before the transaction opens, so no transaction is held while the user
        /// edits. A null result means the dialog was cancelled and nothing is written. The event,
        /// its English name, the round and the start and call times of its groups are then updated
        /// and committed together; exceptions are logged and rethrown.
        /// </summary>
        private void ExecuteEdit(SQL_SEL1501Unit SEL1501UnitParamData)
        {
            try
            {
                MN01700AndCM06700Data sendData = EditCombineEvents(SEL1501UnitParamData);
                if (sendData == null)
                {
                    return;
                }

                using (var trans = TransactionHelper.Scope)
                {
                    //競技マスタ更新
                    CombineDataAccess.UpdateKyogiTable(sendData, SEL1501UnitParamData.TAIKAINO, SEL1501UnitParamData.KYOGINO);
                    // The English event name is written through SQL_UPD0207, apart from
                    // UpdateKyogiTable.
                    CompetitionManagement.ExecuteSQL_UPD0207(new SQL_UPD0207Parameters
                    {
                        TAIKAINO = SEL1501UnitParamData.TAIKAINO,
                        KYOGINO = SEL1501UnitParamData.KYOGINO,
                        KYOGIMEI_E = sendData.KYOGIMEIENG
                    });

                    //ラウンドマスタ更新
                    CombineDataAccess.UpdateRoundTable(sendData, SEL1501UnitParamData.TAIKAINO, SEL1501UnitParamData.KYOGINO, SEL1501UnitParamData.SUBNO, SEL1501UnitParamData.ROUNDNO);

                    //組テーブル更新
                    CombineDataAccess.UpdateKumiTableForTime(SEL1501UnitParamData.TAIKAINO, SEL1501UnitParamData.KYOGINO, SEL1501UnitParamData.SUBNO, SEL1501UnitParamData.ROUNDNO, sendData.KAISI, sendData.SYOSYU);

                    //コミット
                    DataAccessClient.Commit();
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                throw ex;
            }
        }

        /// <summary>
        /// 合体競技の情報を編集(合体フォーム呼出)して、データを返す
        /// </summary>
        /// <param name="SEL1501UnitParamData">合体競技</param>
        /// <returns>編集後のデータ(キャンセル時はnull)</returns>
        private MN01700AndCM06700Data EditCombineEvents(SQL_SEL1501Unit SEL1501UnitParamData)
        {
            //共有情報取得
            SharedData mySharedData = PrimaryGears.GetSharedData("CM06700");

            //送信データをインスタンス生成し、各パラメータを格納する
            MN01700AndCM06700Data sendData = new MN01700AndCM06700Data();
            // MODE 1 opens CM06700 to edit an existing event, while NewCombineEvents sends 0 to
            // create one.
            sendData.MODE = 1;
            sendData.SYUMOKUMEI = SEL1501UnitParamData.SYUMOKUMEI;
            sendData.SYUMOKUKANA = SEL1501UnitParamData.SYUMOKUKANA;
            sendData.SYUMOKUKUBUN = SEL1501UnitParamData.SYUMOKUKUBUN;
            sendData.KYOGIMEI = SEL1501UnitParamData.KYOGIMEI;
            sendData.KYOGIMEIKANA = SEL1501UnitParamData.KYOGIKANA;
            sendData.KYOGISEISIKIMEI = SEL1501UnitParamData.KYOGISEISIKI;
            sendData.ROUNDMEI = SEL1501UnitParamData.ROUNDMEI;
            sendData.KAISI = SEL1501UnitParamData.KAISI;
            sendData.SYOSYU = SEL1501UnitParamData.SYOSYU;
            sendData.BASYO = SEL1501UnitParamData.BASYO;
            // The dialog receives the event's KAISILANE as STARTLANE.
            sendData.STARTLANE = SEL1501UnitParamData.KAISILANE;
            sendData.KYOGIMEIENG = SEL1501UnitParamData.KYOGIMEI_E;
            sendData.SYUMOKUMEIENG = SEL1501UnitParamData.SYUMOKUMEI_E;

            //英語ラウンド名取得
            SQL_SEL0343Parameters roundParam = new SQL_SEL0343Parameters();
            // The English round name is the first non-empty ROUNDMEI_E among the SQL_SEL0343 rows,
            // or an empty string when none has one.
            roundParam.TAIKAINO = SEL1501UnitParamData.TAIKAINO;
            roundParam.SUBNO = SEL1501UnitParamData.SUBNO;
            roundParam.KYOGINO = SEL1501UnitParamData.KYOGINO;
            roundParam.ROUNDNO = SEL1501UnitParamData.ROUNDNO;
            SQL_SEL0343 roundData = ProgramOrganization.ExecuteSQL_SEL0343(roundParam);
            string roundMeiEng = string.Empty;
            foreach (SQL_SEL0343Unit roundUnit in roundData)
            {
                if (!string.IsNullOrEmpty(roundUnit.ROUNDMEI_E))
                {
                    roundMeiEng = roundUnit.ROUNDMEI_E;
                    break;
                }
            }
            sendData.ROUNDMEIENG = roundMeiEng;

            //共有情報にセット
            mySharedData.Volatilly.SetValue("DATA", sendData);

            //合体競技情報取得機能呼び出し
            DialogResult dlgResult = PrimaryGears.ShowDialog("CM06700");

            MN01700AndCM06700Data returnData = null;
            // Only OK reads the object CM06700 left under "DATA". Cancel and every other result
            // return null, which ExecuteEdit treats as "do nothing".
            switch (dlgResult)
            {
                case DialogResult.OK:
                    //共有情報取得
                    SharedData ReturnSharedData = PrimaryGears.GetSharedData("CM06700");
                    returnData = ReturnSharedData.Volatilly["DATA"] as MN01700AndCM06700Data;
                    break;
                case DialogResult.Cancel:
                    break;
            }
            return returnData;
        }

        private void DebugGattai(List<SQL_SEL1501Unit> checkList, int newKyogino, string filename)
        {
            List<SQL_SELff01Unit> testLstSEL_KYOGISYA_saki = new List<SQL_SELff01Unit>();
            {
                SQL_SELff01Parameters paramEventSib = new SQL_SELff01Parameters();
                paramEventSib.TAIKAINO = m_taikaino;

                foreach (SQL_SEL1501Unit unit in checkList)
                {
                    paramEventSib.KYOGINO = unit.KYOGINO;
                    testLstSEL_KYOGISYA_saki.AddRange(Debug.ExecuteSQL_SELff01(paramEventSib));
                }
                testLstSEL_KYOGISYA_saki.Sort((x, y) => x.KYOGISYANO - y.KYOGISYANO);
            }
            List<SQL_SELff01Unit> testLstSEL_KYOGISYA_after = new List<SQL_SELff01Unit>(
                Debug.ExecuteSQL_SELff01(
                    new SQL_SELff01Parameters { TAIKAINO = m_taikaino, KYOGINO = newKyogino}
            ).Items);

            List<SQL_SELff02Unit> testLukumisen009 = new List<SQL_SELff02Unit>();
            {
                SQL_SELff02Parameters SEL009_work = new SQL_SELff02Parameters();
                SEL009_work.TAIKAINO = m_taikaino;
                foreach (SQL_SEL1501Unit unit in checkList)
                {
                    SEL009_work.KYOGINO = unit.KYOGINO;
                    SEL009_work.SUBNO = unit.SUBNO;
                    SEL009_work.ROUNDNO = unit.ROUNDNO;
                    testLukumisen009.AddRange(Debug.ExecuteSQL_SELff02(SEL009_work));
                }
                testLukumisen009.Sort((x, y) => x.KYOGISYANO - y.KYOGISYANO);
            }
            List<SQL_SELff02Unit> testLukumisen_after = new List<SQL_SELff02Unit>(
                Debug.ExecuteSQL_SELff02(
                    new SQL_SELff02Parameters { TAIKAINO = m_taikaino, KYOGINO = newKyogino, SUBNO = 0, ROUNDNO = 6 }
            ).Items);
            List<SQL_SELff03Unit> testLukumisen010 = new List<SQL_SELff03Unit>();
            {
                SQL_SELff03Parameters paramLane = new SQL_SELff03Parameters();
                paramLane.TAIKAINO = m_taikaino;

                foreach (SQL_SEL1501Unit unit in checkList)
                {
                    paramLane.KYOGINO = unit.KYOGINO;
                    paramLane.KYOGISYANO = unit.KYOGINO;
                    paramLane.SUBNO = unit.SUBNO;
                    paramLane.ROUNDNO = unit.ROUNDNO;
                    testLukumisen010.AddRange(Debug.ExecuteSQL_SELff03(paramLane));
                }
                testLukumisen010.Sort((x, y) => x.KYOGISYANO_LA - y.KYOGISYANO_LA);
            }
            List<SQL_SELff03Unit> testLukumisen010_after = new List<SQL_SELff03Unit>(
                Debug.ExecuteSQL_SELff03(
                    new SQL_SELff03Parameters { TAIKAINO = m_taikaino, KYOGINO = newKyogino, KYOGISYANO = newKyogino, SUBNO = 0, ROUNDNO = 6 }
            ).Items);

            List<SQL_SELff04Unit> testLukumisen012 = new List<SQL_SELff04Unit>();
            {
                SQL_SELff04Parameters SEL012_work = new SQL_SELff04Parameters();
                SEL012_work.TAIKAINO = m_taikaino;
                foreach (SQL_SEL1501Unit unit in checkList)
                {
                    SEL012_work.KYOGINO = unit.KYOGINO;
                    SEL012_work.SUBNO = unit.SUBNO;
                    SEL012_work.ROUNDNO = unit.ROUNDNO;
                    testLukumisen012.AddRange(Debug.ExecuteSQL_SELff04(SEL012_work));
                }
                testLukumisen012.Sort((x, y) => x.KYOGISYANO - y.KYOGISYANO);
            }
            List<SQL_SELff04Unit> testLukumisen012_after = new List<SQL_SELff04Unit>(
                Debug.ExecuteSQL_SELff04(
                    new SQL_SELff04Parameters { TAIKAINO = m_taikaino, KYOGINO = newKyogino, SUBNO = 0, ROUNDNO = 6 }
            ).Items);
            List<SQL_SELff05Unit> testLukumisen025 = new List<SQL_SELff05Unit>();
            {
                SQL_SELff05Parameters SEL025_work = new SQL_SELff05Parameters();
                SEL025_work.TAIKAINO = m_taikaino;
                foreach (SQL_SEL1501Unit unit in checkList)
                {
                    SEL025_work.KYOGINO = unit.KYOGINO;
                    SEL025_work.SUBNO = unit.SUBNO;
                    SEL025_work.ROUNDNO = unit.ROUNDNO;
                    testLukumisen025.AddRange(Debug.ExecuteSQL_SELff05(SEL025_work));
                }
                testLukumisen025.Sort((x, y) =>
                {
                    int a = x.KYOGISYANO_L - y.KYOGISYANO_L;
                    return a == 0 ? x.SIGINO - y.SIGINO : a;
                });
            }
            List<SQL_SELff05Unit> testLukumisen025_after = new List<SQL_SELff05Unit>(
                Debug.ExecuteSQL_SELff05(
                    new SQL_SELff05Parameters { TAIKAINO = m_taikaino, KYOGINO = newKyogino, SUBNO = 0, ROUNDNO = 6 }
            ).Items);
            List<SQL_SELff06Unit> testLukumisen028 = new List<SQL_SELff06Unit>();
            {
                SQL_SELff06Parameters SEL028_work = new SQL_SELff06Parameters();
                SEL028_work.TAIKAINO = m_taikaino;
                SEL028_work.KYOGINO = checkList[0].KYOGINO;
                SEL028_work.SUBNO = checkList[0].SUBNO;
                SEL028_work.ROUNDNO = checkList[0].ROUNDNO;
                testLukumisen028.AddRange(Debug.ExecuteSQL_SELff06(SEL028_work));
            }
            List<SQL_SELff06Unit> testLukumisen028_after = new List<SQL_SELff06Unit>(
                Debug.ExecuteSQL_SELff06(
                    new SQL_SELff06Parameters { TAIKAINO = m_taikaino, KYOGINO = newKyogino, SUBNO = 0, ROUNDNO = 6 }
            ).Items);

            List<SQL_SELff07Unit> testLukumisen031 = new List<SQL_SELff07Unit>();
            {
                SQL_SELff07Parameters SEL031_work = new SQL_SELff07Parameters();
                SEL031_work.TAIKAINO = m_taikaino;
                foreach (SQL_SEL1501Unit unit in checkList)
                {
                    SEL031_work.KYOGINO = unit.KYOGINO;
                    SEL031_work.SUBNO = unit.SUBNO;
                    SEL031_work.ROUNDNO = unit.ROUNDNO;
                    testLukumisen031.AddRange(Debug.ExecuteSQL_SELff07(SEL031_work));
                }
            }
            List<SQL_SELff07Unit> testLukumisen031_after = new List<SQL_SELff07Unit>(
                Debug.ExecuteSQL_SELff07(
                    new SQL_SELff07Parameters { TAIKAINO = m_taikaino, KYOGINO = newKyogino, SUBNO = 0, ROUNDNO = 6 }
            ).Items);

            List<SQL_SELff08Unit> testLukumisen033 = new List<SQL_SELff08Unit>();
            {
                SQL_SELff08Parameters SEL033_work = new SQL_SELff08Parameters();
                SEL033_work.TAIKAINO = m_taikaino;
                foreach (SQL_SEL1501Unit unit in checkList)
                {
                    SEL033_work.KYOGINO = unit.KYOGINO;
                    SEL033_work.SUBNO = unit.SUBNO;
                    SEL033_work.ROUNDNO = unit.ROUNDNO;
                    testLukumisen033.AddRange(Debug.ExecuteSQL_SELff08(SEL033_work));
                }
            }
            List<SQL_SELff08Unit> testLukumisen033_after = new List<SQL_SELff08Unit>(
                Debug.ExecuteSQL_SELff08(
                    new SQL_SELff08Parameters { TAIKAINO = m_taikaino, KYOGINO = newKyogino, SUBNO = 0, ROUNDNO = 6 }
            ).Items);

            using (StreamWriter sw = new StreamWriter(@"C:\" + filename + ".csv", false, Encoding.GetEncoding("shift-jis")))
            {
                sw.WriteLine("参加競技テーブル");
                sw.WriteLine("TAIKAINO,KYOGINO,KYOGISYANO,KIROKU,KIROKUFLG,OPENFLG");
                for (int date1 = 0; date1 < testLstSEL_KYOGISYA_saki.Count && date1 < testLstSEL_KYOGISYA_after.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff01(testLstSEL_KYOGISYA_saki[date1]))));
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff01(testLstSEL_KYOGISYA_after[date1]))));
                }
                sw.WriteLine("ラウンドテーブル");
                sw.WriteLine("TAIKAINO,KYOGINO,SUBNO,ROUNDNO,ROUNDMEI,HIDUKE,KAISI,SYOSYU,BASYO,KUMISUU,KUMINONINZUU,KUMIWAKEFLG,HOST,KYOGIFLG,ROLLCALLFLG,HOST,TYAKUDORI,PLUS,TUKAKIROKU,LANESUU");
                sw.WriteLine("合体元");
                for (int date1 = 0; date1 < testLukumisen033.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff08(testLukumisen033[date1]))));
                }
                sw.WriteLine("合体後");
                for (int date1 = 0; date1 < testLukumisen033_after.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff08(testLukumisen033_after[date1]))));
                }
                sw.WriteLine("組テーブル");
                sw.WriteLine("TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,KAISI,SYOSYU,BASYO,STARTTIME,KYOGIFLG,ROLLCALLFLG,LAPFLG,HOST,KINOUFLG");
                sw.WriteLine("合体元");
                for (int date1 = 0; date1 < testLukumisen031.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff07(testLukumisen031[date1]))));
                }
                sw.WriteLine("合体後");
                for (int date1 = 0; date1 < testLukumisen031_after.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff07(testLukumisen031_after[date1]))));
                }
                sw.WriteLine("リザルトラップテーブル");
                sw.WriteLine("TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LAPNO,NUMBER,KIROKU,RCOMMENT,HOST,HOST2,KYOGIFLG,KYOGIFLG2");
                sw.WriteLine("合体元");
                for (int date1 = 0; date1 < testLukumisen028.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff06(testLukumisen028[date1]))));
                }
                sw.WriteLine("合体後");
                for (int date1 = 0; date1 < testLukumisen028_after.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff06(testLukumisen028_after[date1]))));
                }
                sw.WriteLine("レーンテーブル");
                sw.WriteLine("TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE,KYOGISYANO,SYUKKETU");
                for (int date1 = 0; date1 < testLukumisen009.Count && date1 < testLukumisen_after.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff02(testLukumisen009[date1]))));
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff02(testLukumisen_after[date1]))));
                }
                sw.WriteLine("オーダーテーブル");
                sw.WriteLine("TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE,SOUJUN,KYOGISYANO");
                for (int date1 = 0; date1 < testLukumisen012.Count && date1 < testLukumisen012_after.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff04(testLukumisen012[date1]))));
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff04(testLukumisen012_after[date1]))));
                }
                sw.WriteLine("リザルトテーブル");
                sw.WriteLine("TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE,KYOGISYANO_LA,KIROKU,JYUNI,RCOMMENT,SANKOKIROKU,RANK,PLUS,EXTEND1,EXTEND2,EXTEND3,EXTEND4,EXTEND5");
                for (int date1 = 0; date1 < testLukumisen010.Count && date1 < testLukumisen010_after.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff03(testLukumisen010[date1]))));
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff03(testLukumisen010_after[date1]))));
                }
                sw.WriteLine("リザルト試技テーブル");
                sw.WriteLine("TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE,SIGINO,KYOGISYANO_L,KIROKU,EXTEND1,EXTEND2,EXTEND3,EXTEND4,EXTEND5");
                for (int date1 = 0; date1 < testLukumisen025.Count && date1 < testLukumisen025_after.Count; date1++)
                {
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff05(testLukumisen025[date1]))));
                    sw.WriteLine(string.Join(",", ChangeObjectToString(GetStringSQL_SELff05(testLukumisen025_after[date1]))));
                }
            }
        }

        private string[] ChangeObjectToString(object[] obj)
        {
            List<string> rowDataList = new List<string>(obj.Length);

            for (int i = 0; i < obj.Length; i++)
            {
                if (obj[i] == null)
                {
                    rowDataList.Add(string.Empty);
                }
                else
                {
                    rowDataList.Add(obj[i].ToString());
                }
            }

            return rowDataList.ToArray();
        }


        private object[] GetStringSQL_SELff01(SQL_SELff01Unit unit)
        {
            return new List<object>
            {
                unit.TAIKAINO,
                unit.KYOGINO,
                unit.KYOGISYANO,
                unit.KIROKU,
                unit.KIROKUFLG,
                unit.OPENFLG
            }.ToArray();
        }

        private object[] GetStringSQL_SELff02(SQL_SELff02Unit unit)
        {
            return new List<object>
            {
                unit.TAIKAINO,
                unit.KYOGINO,
                unit.SUBNO,
                unit.ROUNDNO,
                unit.KUMINO,
                unit.LANE,
                unit.KYOGISYANO,
                unit.SYUKKETU
            }.ToArray();
        }

        private object[] GetStringSQL_SELff03(SQL_SELff03Unit unit)
        {
            return new List<object>
            {
                unit.TAIKAINO,
                unit.KYOGINO,
                unit.SUBNO,
                unit.ROUNDNO,
                unit.KUMINO,
                unit.LANE,
                unit.KYOGISYANO_LA,
                unit.KIROKU,
                unit.JYUNI,
                unit.RCOMMENT,
                unit.SANKOKIROKU,
                unit.RANK,
                unit.PLUS,
                unit.EXTEND1,
                unit.EXTEND2,
                unit.EXTEND3,
                unit.EXTEND4,
                unit.EXTEND5
            }.ToArray();
        }

        private object[] GetStringSQL_SELff04(SQL_SELff04Unit unit)
        {
            return new List<object>
            {
                unit.TAIKAINO,
                unit.KYOGINO,
                unit.SUBNO,
                unit.ROUNDNO,
                unit.KUMINO,
                unit.LANE,
                unit.SOUJUN,
                unit.KYOGISYANO
            }.ToArray();
        }

        private object[] GetStringSQL_SELff05(SQL_SELff05Unit unit)
        {
            return new List<object>
            {
                unit.TAIKAINO,
                unit.KYOGINO,
                unit.SUBNO,
                unit.ROUNDNO,
                unit.KUMINO,
                unit.LANE,
                unit.SIGINO,
                unit.KYOGISYANO_L,
                unit.KIROKU,
                unit.EXTEND1,
                unit.EXTEND2,
                unit.EXTEND3,
                unit.EXTEND4,
                unit.EXTEND5
            }.ToArray();
        }

        private object[] GetStringSQL_SELff06(SQL_SELff06Unit unit)
        {
            return new List<object>
            {
                unit.TAIKAINO,
                unit.KYOGINO,
                unit.SUBNO,
                unit.ROUNDNO,
                unit.KUMINO,
                unit.LAPNO,
                unit.NUMBER,
                unit.KIROKU,
                unit.RCOMMENT,
                unit.HOST,
                unit.HOST2,
                unit.KYOGIFLG,
                unit.KYOGIFLG2
            }.ToArray();
        }

        private object[] GetStringSQL_SELff07(SQL_SELff07Unit unit)
        {
            return new List<object>
            {
                unit.TAIKAINO,
                unit.KYOGINO,
                unit.SUBNO,
                unit.ROUNDNO,
                unit.KUMINO,
                unit.KAISI,
                unit.SYOSYU,
                unit.BASYO,
                unit.STARTTIME,
                unit.KYOGIFLG,
                unit.ROLLCALLFLG,
                unit.LAPFLG,
                unit.HOST,
                unit.KINOUFLG
            }.ToArray();
        }


        private object[] GetStringSQL_SELff08(SQL_SELff08Unit unit)
        {
            return new List<object>
            {
                unit.TAIKAINO,
                unit.KYOGINO,
                unit.SUBNO,
                unit.ROUNDNO,
                unit.ROUNDMEI,
                unit.HIDUKE,
                unit.KAISI,
                unit.SYOSYU,
                unit.BASYO,
                unit.KUMISUU,
                unit.KUMINONINZUU,
                unit.KUMIWAKEFLG,
                unit.HOST,
                unit.KYOGIFLG,
                unit.ROLLCALLFLG,
                unit.HOST,
                unit.TYAKUDORI,
                unit.PLUS,
                unit.TUKAKIROKU,
                unit.LANESUU
            }.ToArray();
        }
        #endregion


        #region IPage メンバ

        public string PageId
        {
            // Returns the same id as the PageDefinition attribute on the class.
            get { return "MN01700"; }
        }

        public string PageName
        {
            get { return "競技合体編集"; }
        }

        public Control Control
        {
            // The page is its own control, so the host places this UserControl directly.
            get { return this; }
        }

        public PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
        }

        #endregion

        #region IHostFunctionClient メンバ
        /// <summary>
        /// ホスト機能が操作されたときに起こるイベント。
        /// </summary>
        /// <param name="e">ホスト機能の操作イベント。</param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // Reload is called here without a catch, so its exceptions reach the code that raised
            // Called. The EDIT path catches its own exceptions inside OnClickEditButton. Ids other
            // than these two are ignored.
            if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                Reload();
                return;
            }
            if (e.CalledFunction.Id.Equals("EDIT"))
            {
                OnClickEditButton();
                return;
            }
        }
        #endregion

        #region IHostFunctionClient メンバ

        /// <summary>
        /// ページ遷移イベントハンドラ
        /// </summary>
        /// <param name="e">発生イベント</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            //関連ページ以外のイベントは無視
            if (!(string.IsNullOrEmpty(m_relativePageId)) && !(e.RelativePageId.Equals(m_relativePageId)))
            {
                // Once m_relativePageId is set, events for other relative pages are ignored. While
                // it is empty, on first load or after unloading, every event is handled.
                return;
            }

            if (e.OccurredEvent == PageHostEvent.ProgramLoaded)
            {
                // The lists are created before GetCompetitionInformation because setting the date
                // picker's Value there can raise ValueChanged, which calls Reload. The explicit
                // Reload afterwards covers the case where the value did not change.
                m_relativePageId = e.RelativePageId;

                // リスト作成
                m_kyogiList = new List<SQL_SEL1501Unit>();
                m_combineKyogiList = new List<SQL_SEL1501Unit>();
                m_combineUtiwakeKyogiList = new Dictionary<SQL_SEL1501Unit, List<SQL_SEL1501Unit>>();

                // 大会情報の取得
                GetCompetitionInformation();
                // 初期表示
                Reload();

                return;

            }

            // Unloading drops the lists and resets m_taikaino to -1 and the id to empty. Any
            // Reload before the next ProgramLoaded would find the lists null.
            if (e.OccurredEvent == PageHostEvent.ProgramUnloading)
            {
                m_kyogiList = null;
                m_combineKyogiList = null;
                m_combineUtiwakeKyogiList = null;
                m_taikaino = -1;
                m_relativePageId = string.Empty;
            }
        }

        #endregion

        #region コンポーネントデザイナで生成されたコード

        /// <summary>
        /// Left grid of plain events that can be merged. The two grids on the right show merged
        /// events and the sources of the selected one.
        /// </summary>
        private DataGridView dataGridLeft;
        private Button buttonCombine;
        private Button buttonRelease;
        private DataGridView dataGridRightTop;
        private Label label2;
        private DateTimePicker dateTimePicker;
        private Label label3;
        private DataGridView dataGridRightBottom;
        /// <summary>
        /// The check column is read-only like its grid, so ticks change only in code through
        /// CheckDataGridLeft.
        /// </summary>
        private DataGridViewCheckBoxColumn colLChk;
        private DataGridViewTextBoxColumn colLKyogimei;
        private DataGridViewTextBoxColumn colLKumisu;
        private DataGridViewTextBoxColumn colLNinzu;
        private DataGridViewTextBoxColumn colLStatus;
        /// <summary>
        /// Hidden column holding the SQL_SEL1501Unit of each row. colRTData and colRBData play the
        /// same role in the right grids.
        /// </summary>
        private DataGridViewTextBoxColumn colLData;
        private DataGridViewTextBoxColumn colRTKyogimei;
        private DataGridViewTextBoxColumn colRTStatus;
        private DataGridViewTextBoxColumn colRTData;
        private DataGridViewTextBoxColumn colRBKyogimei;
        private DataGridViewTextBoxColumn colRBKumisu;
        private DataGridViewTextBoxColumn colRBData;
        private Label label1;
        private IContainer components;

        /// <summary>
        ///  使用されているリソースに後処理を実行します。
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

        /// <summary> 
        /// コンポーネント デザイナで必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.dataGridLeft = new DataGridView();
            this.colLChk = new DataGridViewCheckBoxColumn();
            this.colLKyogimei = new DataGridViewTextBoxColumn();
            this.colLKumisu = new DataGridViewTextBoxColumn();
            this.colLNinzu = new DataGridViewTextBoxColumn();
            this.colLStatus = new DataGridViewTextBoxColumn();
            this.colLData = new DataGridViewTextBoxColumn();
            this.buttonCombine = new Button();
            this.buttonRelease = new Button();
            this.dataGridRightTop = new DataGridView();
            this.colRTKyogimei = new DataGridViewTextBoxColumn();
            this.colRTStatus = new DataGridViewTextBoxColumn();
            this.colRTData = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            this.dateTimePicker = new DateTimePicker();
            this.label3 = new Label();
            this.dataGridRightBottom = new DataGridView();
            this.colRBKyogimei = new DataGridViewTextBoxColumn();
            this.colRBKumisu = new DataGridViewTextBoxColumn();
            this.colRBData = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRightBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridLeft
            // 
            this.dataGridLeft.AllowUserToAddRows = false;
            this.dataGridLeft.AllowUserToDeleteRows = false;
            this.dataGridLeft.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = Color.Gainsboro;
            this.dataGridLeft.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridLeft.BackgroundColor = SystemColors.Window;
            this.dataGridLeft.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridLeft.ColumnHeadersHeight = 24;
            this.dataGridLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridLeft.Columns.AddRange(new DataGridViewColumn[] {
            this.colLChk,
            this.colLKyogimei,
            this.colLKumisu,
            this.colLNinzu,
            this.colLStatus,
            this.colLData});
            this.dataGridLeft.Location = new Point(21, 42);
            this.dataGridLeft.MultiSelect = false;
            this.dataGridLeft.Name = "dataGridLeft";
            this.dataGridLeft.ReadOnly = true;
            this.dataGridLeft.RowHeadersVisible = false;
            this.dataGridLeft.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.dataGridLeft.RowTemplate.Height = 21;
            this.dataGridLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridLeft.Size = new Size(430, 589);
            this.dataGridLeft.TabIndex = 17;
            this.dataGridLeft.TabStop = false;
            this.dataGridLeft.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridLight_CellDoubleClick);
            this.dataGridLeft.CellClick += new DataGridViewCellEventHandler(this.dataGridLeft_CellClick);
            // 
            // colLChk
            // 
            this.colLChk.HeaderText = "";
            this.colLChk.Name = "colLChk";
            this.colLChk.ReadOnly = true;
            this.colLChk.Resizable = DataGridViewTriState.True;
            this.colLChk.Width = 30;
            // 
            // colLKyogimei
            // 
            this.colLKyogimei.HeaderText = "競技名";
            this.colLKyogimei.Name = "colLKyogimei";
            this.colLKyogimei.ReadOnly = true;
            this.colLKyogimei.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLKyogimei.Width = 200;
            // 
            // colLKumisu
            // 
            this.colLKumisu.HeaderText = "組数";
            this.colLKumisu.Name = "colLKumisu";
            this.colLKumisu.ReadOnly = true;
            this.colLKumisu.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLKumisu.Width = 50;
            // 
            // colLNinzu
            // 
            this.colLNinzu.HeaderText = "人数";
            this.colLNinzu.Name = "colLNinzu";
            this.colLNinzu.ReadOnly = true;
            this.colLNinzu.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLNinzu.Width = 50;
            // 
            // colLStatus
            // 
            this.colLStatus.HeaderText = "競技結果";
            this.colLStatus.Name = "colLStatus";
            this.colLStatus.ReadOnly = true;
            this.colLStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLStatus.Width = 90;
            // 
            // colLData
            // 
            this.colLData.HeaderText = "dataUnit";
            this.colLData.Name = "colLData";
            this.colLData.ReadOnly = true;
            this.colLData.Visible = false;
            // 
            // buttonCombine
            // 
            this.buttonCombine.Location = new Point(470, 42);
            this.buttonCombine.Name = "buttonCombine";
            this.buttonCombine.Size = new Size(80, 25);
            this.buttonCombine.TabIndex = 21;
            this.buttonCombine.TabStop = false;
            this.buttonCombine.Text = "合体>>";
            this.buttonCombine.UseVisualStyleBackColor = true;
            this.buttonCombine.Click += new EventHandler(this.OnClickButtonUnion);
            // 
            // buttonRelease
            // 
            this.buttonRelease.Location = new Point(470, 83);
            this.buttonRelease.Name = "buttonRelease";
            this.buttonRelease.Size = new Size(80, 25);
            this.buttonRelease.TabIndex = 22;
            this.buttonRelease.TabStop = false;
            this.buttonRelease.Text = "<<解除";
            this.buttonRelease.UseVisualStyleBackColor = true;
            this.buttonRelease.Click += new EventHandler(this.OnClickButtonRelease);
            // 
            // dataGridRightTop
            // 
            this.dataGridRightTop.AllowUserToAddRows = false;
            this.dataGridRightTop.AllowUserToDeleteRows = false;
            this.dataGridRightTop.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = Color.Gainsboro;
            this.dataGridRightTop.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridRightTop.BackgroundColor = SystemColors.Window;
            this.dataGridRightTop.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridRightTop.ColumnHeadersHeight = 24;
            this.dataGridRightTop.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridRightTop.Columns.AddRange(new DataGridViewColumn[] {
            this.colRTKyogimei,
            this.colRTStatus,
            this.colRTData});
            this.dataGridRightTop.Location = new Point(567, 42);
            this.dataGridRightTop.MultiSelect = false;
            this.dataGridRightTop.Name = "dataGridRightTop";
            this.dataGridRightTop.ReadOnly = true;
            this.dataGridRightTop.RowHeadersVisible = false;
            this.dataGridRightTop.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.dataGridRightTop.RowTemplate.Height = 21;
            this.dataGridRightTop.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridRightTop.Size = new Size(430, 279);
            this.dataGridRightTop.TabIndex = 23;
            this.dataGridRightTop.TabStop = false;
            this.dataGridRightTop.SelectionChanged += new EventHandler(this.dataGridRight_SelectionChanged);
            // 
            // colRTKyogimei
            // 
            this.colRTKyogimei.HeaderText = "競技名";
            this.colRTKyogimei.Name = "colRTKyogimei";
            this.colRTKyogimei.ReadOnly = true;
            this.colRTKyogimei.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRTKyogimei.Width = 280;
            // 
            // colRTStatus
            // 
            this.colRTStatus.HeaderText = "競技結果";
            this.colRTStatus.Name = "colRTStatus";
            this.colRTStatus.ReadOnly = true;
            this.colRTStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRTStatus.Width = 145;
            // 
            // colRTData
            // 
            this.colRTData.HeaderText = "dataUnit";
            this.colRTData.Name = "colRTData";
            this.colRTData.ReadOnly = true;
            this.colRTData.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(564, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(95, 15);
            this.label2.TabIndex = 26;
            this.label2.Text = "合体済み競技";
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Format = DateTimePickerFormat.Short;
            this.dateTimePicker.Location = new Point(69, 14);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new Size(115, 22);
            this.dateTimePicker.TabIndex = 27;
            this.dateTimePicker.TabStop = false;
            this.dateTimePicker.ValueChanged += new EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(18, 18);
            this.label3.Name = "label3";
            this.label3.Size = new Size(45, 15);
            this.label3.TabIndex = 28;
            this.label3.Text = "日程：";
            // 
            // dataGridRightBottom
            // 
            this.dataGridRightBottom.AllowUserToAddRows = false;
            this.dataGridRightBottom.AllowUserToDeleteRows = false;
            this.dataGridRightBottom.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = Color.Gainsboro;
            this.dataGridRightBottom.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridRightBottom.BackgroundColor = SystemColors.Window;
            this.dataGridRightBottom.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridRightBottom.ColumnHeadersHeight = 24;
            this.dataGridRightBottom.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridRightBottom.Columns.AddRange(new DataGridViewColumn[] {
            this.colRBKyogimei,
            this.colRBKumisu,
            this.colRBData});
            this.dataGridRightBottom.Location = new Point(567, 352);
            this.dataGridRightBottom.MultiSelect = false;
            this.dataGridRightBottom.Name = "dataGridRightBottom";
            this.dataGridRightBottom.ReadOnly = true;
            this.dataGridRightBottom.RowHeadersVisible = false;
            this.dataGridRightBottom.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.dataGridRightBottom.RowTemplate.Height = 21;
            this.dataGridRightBottom.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridRightBottom.Size = new Size(430, 279);
            this.dataGridRightBottom.TabIndex = 23;
            this.dataGridRightBottom.TabStop = false;
            this.dataGridRightBottom.SelectionChanged += new EventHandler(this.dataGridRight_SelectionChanged);
            // 
            // colRBKyogimei
            // 
            this.colRBKyogimei.HeaderText = "競技名";
            this.colRBKyogimei.Name = "colRBKyogimei";
            this.colRBKyogimei.ReadOnly = true;
            this.colRBKyogimei.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRBKyogimei.Width = 320;
            // 
            // colRBKumisu
            // 
            this.colRBKumisu.HeaderText = "組数";
            this.colRBKumisu.Name = "colRBKumisu";
            this.colRBKumisu.ReadOnly = true;
            this.colRBKumisu.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRBKumisu.Width = 105;
            // 
            // colRBData
            // 
            this.colRBData.HeaderText = "dataUnit";
            this.colRBData.Name = "colRBData";
            this.colRBData.ReadOnly = true;
            this.colRBData.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(564, 334);
            this.label1.Name = "label1";
            this.label1.Size = new Size(97, 15);
            this.label1.TabIndex = 26;
            this.label1.Text = "合体競技内訳";
            // 
            // MN01700
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridRightBottom);
            this.Controls.Add(this.dataGridRightTop);
            this.Controls.Add(this.buttonRelease);
            this.Controls.Add(this.buttonCombine);
            this.Controls.Add(this.dataGridLeft);
            this.Font = new Font("MS UI Gothic", 11F);
            this.Name = "MN01700";
            this.Size = new Size(1018, 650);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRightBottom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 合体System

        /// <summary>
        /// Builds default names and times from the sources and gets the final values from the
        /// CM06700 dialog through NewCombineEvents. A cancel returns before any write and leaves
        /// reflstParamNewKyogiNo empty. Otherwise one transaction creates the new event, links,
        /// flags, English name, round, round extension and a single group, then entries, lanes,
        /// orders, results and attempts per competitor, and commits. Exceptions are logged and
        /// rethrown.
        /// </summary>
        private void ExecuteCombine(bool bLaneInfoNewRegistFLG, List<SQL_SEL1501Unit> lstParamGatttaiMotoEvent, ref List<int> reflstParamNewKyogiNo)
        {
            try
            {
                string w_kyogimei = string.Empty;
                string w_kyogimeikana = string.Empty;
                string w_kyogimei_e = string.Empty;
                string w_kaisi = string.Empty;
                string w_syosyu = string.Empty;
                string w_basyo = string.Empty;

                // Sources with different KYOGINO get blank names. When every source has the same
                // KYOGINO, the names and times of element 0 are taken as they are.
                if (lstParamGatttaiMotoEvent.Exists(u => u.KYOGINO != lstParamGatttaiMotoEvent[0].KYOGINO))
                {
                    // 異なる競技の合体の場合は、競技名を空白にする
                    w_kyogimei = string.Empty;
                    w_kyogimeikana = string.Empty;
                    w_kyogimei_e = string.Empty;

                    // 場所・集合時間は、開始時刻が一番早いデータを初期値にしておく
                    DateTime minTime = CompetitionBundler.Current.StartPeriod.Date;
                    int minTimeIndex = 0;
                    for (int i = 0; i < lstParamGatttaiMotoEvent.Count; i++)
                    {
                        // 競技の開始時刻がnullや解析不可能な時は、大会の開始日
                        if (i == 0)
                        {
                            if (!DateTime.TryParseExact(lstParamGatttaiMotoEvent[i].KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out minTime))
                            {
                                minTime = CompetitionBundler.Current.StartPeriod.Date;
                            }
                        }
                        else
                        {
                            DateTime kaisiTime;
                            if (!DateTime.TryParseExact(lstParamGatttaiMotoEvent[i].KAISI, "HHmm", null, System.Globalization.DateTimeStyles.None, out kaisiTime))
                            {
                                kaisiTime = CompetitionBundler.Current.StartPeriod.Date;
                            }
                            if (kaisiTime.TimeOfDay < minTime.TimeOfDay)
                            {
                                minTime = kaisiTime;
                                minTimeIndex = i;
                            }
                        }
                    }
                    // KAISI, SYOSYU and BASYO are all taken from the same chosen source, so the
                    // time and place stay consistent.
                    w_kaisi = lstParamGatttaiMotoEvent[minTimeIndex].KAISI;
                    w_syosyu = lstParamGatttaiMotoEvent[minTimeIndex].SYOSYU;
                    w_basyo = lstParamGatttaiMotoEvent[minTimeIndex].BASYO;
                }
                else
                {
                    w_kyogimei = lstParamGatttaiMotoEvent[0].KYOGIMEI;
                    w_kyogimeikana = lstParamGatttaiMotoEvent[0].KYOGIKANA;
                    w_kyogimei_e = lstParamGatttaiMotoEvent[0].KYOGIMEI_E;
                    w_kaisi = lstParamGatttaiMotoEvent[0].KAISI;
                    w_syosyu = lstParamGatttaiMotoEvent[0].SYOSYU;
                    w_basyo = lstParamGatttaiMotoEvent[0].BASYO;
                }

                //競技作成
                MN01700AndCM06700Data sendData = NewCombineEvents(lstParamGatttaiMotoEvent[0].SYUMOKUMEI, lstParamGatttaiMotoEvent[0].SYUMOKUKANA, lstParamGatttaiMotoEvent[0].SYUMOKUKUBUN, w_kyogimei, w_kyogimeikana, w_kyogimei_e, lstParamGatttaiMotoEvent[0].SYUMOKUMEI_E, w_kaisi, w_syosyu, w_basyo, bLaneInfoNewRegistFLG);
                // A null result means the dialog was cancelled, and nothing has been written yet.
                if (sendData == null)
                {
                    return;
                }

                using (var trans = TransactionHelper.Scope)
                {
                    //新しい競技番号を取得
                    int newKyogino = CombineDataAccess.GetNewKyogiNo(lstParamGatttaiMotoEvent[0].TAIKAINO);
                    reflstParamNewKyogiNo.Add(newKyogino);

                    //競技作成
                    CombineDataAccess.InsertKyogiTable(lstParamGatttaiMotoEvent, newKyogino, sendData, 2);

                    //合体競技紐付作成
                    CombineDataAccess.InsertCombineKyogiTable(newKyogino, lstParamGatttaiMotoEvent);

                    //合体フラグ更新
                    foreach (var pickUnit in lstParamGatttaiMotoEvent)
                    {
                        CombineDataAccess.UpdateCombineFlg(pickUnit.TAIKAINO, pickUnit.KYOGINO, 1);
                    }

                    // 英語競技名が存在する場合、英語競技名マスタを更新する
                    string kyogimei_e = sendData.KYOGIMEIENG;
                    // An English name row is written only when the dialog returned a non-empty
                    // KYOGIMEIENG.
                    if (!string.IsNullOrEmpty(kyogimei_e))
                    {
                        CompetitionManagement.ExecuteSQL_INS020c(new SQL_INS020cParameters
                        {
                            TAIKAINO = lstParamGatttaiMotoEvent[0].TAIKAINO,
                            KYOGINO = newKyogino,
                            KYOGIMEI_E = kyogimei_e
                        });
                    }

                    //競技登録者数の取得
                    int allLaneCount = 0;
                    foreach (var pickUnit in lstParamGatttaiMotoEvent)
                    {
                        // The lane counts of all sources are summed; the round gets this sum as
                        // its count.
                        allLaneCount += CombineDataAccess.GetLaneCount(pickUnit);
                    }

                    // 合体競技登録者を取得
                    List<SQL_SEL1505Unit> lstKyogishaGatttai = new List<SQL_SEL1505Unit>();
                    foreach (var pickUnit in lstParamGatttaiMotoEvent)
                    {
                        // Competitors are concatenated source by source in checkList order, and
                        // that order drives lane assignment below.
                        lstKyogishaGatttai.AddRange(CombineDataAccess.GetLaneData(pickUnit).Items);
                    }

                    //競技ラウンド作成
                    if (bLaneInfoNewRegistFLG)
                    {
                        // When renumbering, the round gets only the summed count. Otherwise the
                        // extra argument is the highest LANE among the competitors minus STARTLANE
                        // plus 1; for example, a highest lane of 9 and a start lane of 2 give 8.
                        // tempMinLane holds that maximum and stays 0 when there are no
                        // competitors.
                        CombineDataAccess.InsertRoundTable(sendData, lstParamGatttaiMotoEvent[0].TAIKAINO, newKyogino,
                            dateTimePicker.Value.ToString("yyyyMMdd"), allLaneCount);
                    }
                    else
                    {
                        // 全レーンの最終レーンからレーン数を計算する
                        int tempMinLane = 0;
                        foreach (var pickUnit in lstKyogishaGatttai)
                        {
                            if (tempMinLane < pickUnit.LANE)
                            {
                                tempMinLane = pickUnit.LANE;
                            }
                        }

                        CombineDataAccess.InsertRoundTable(sendData, lstParamGatttaiMotoEvent[0].TAIKAINO, newKyogino,
                            dateTimePicker.Value.ToString("yyyyMMdd"), allLaneCount, ((tempMinLane - sendData.STARTLANE) + 1));
                    }

                    //ラウンド拡張作成
                    CombineDataAccess.InsertRoundEngTable(sendData, lstParamGatttaiMotoEvent[0].TAIKAINO, newKyogino);

                    //組作成
                    int kyogiJotai = GenericCodeMap.GroupOf("EventState")["Incomplete"].Code;
                    // The new group's states start at Incomplete and None. Any source status row
                    // with another KYOGIFLG raises kyogiJotai to UnderDiscussion, and any row with
                    // another ROLLCALLFLG raises sankaJotai to Incomplete. The loop stops early
                    // once both are raised.
                    int sankaJotai = GenericCodeMap.GroupOf("RollCallState")["None"].Code;

                    foreach (var pickUnit in lstParamGatttaiMotoEvent)
                    {
                        List<SQL_SEL150bUnit> lstGattaiMotoJyokyo = new List<SQL_SEL150bUnit>(CombineDataAccess.GetStatus(pickUnit));

                        //競技状態により分岐
                        if (lstGattaiMotoJyokyo.Exists(n => (n.KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Incomplete"].Code)))
                        {
                            kyogiJotai = GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code;
                        }
                        if (lstGattaiMotoJyokyo.Exists(n => (n.ROLLCALLFLG != GenericCodeMap.GroupOf("RollCallState")["None"].Code)))
                        {
                            sankaJotai = GenericCodeMap.GroupOf("RollCallState")["Incomplete"].Code;
                        }

                        //参加状態により分岐
                        if (kyogiJotai != GenericCodeMap.GroupOf("EventState")["Incomplete"].Code &&
                             sankaJotai != GenericCodeMap.GroupOf("RollCallState")["None"].Code)
                        {
                            break;
                        }
                    }
                    //全組の参加確認が完了しているか判断
                    bool allCheckFlg = false;
                    // allCheckFlg ends true only when every status row of every source has
                    // ROLLCALLFLG Completed. Inside a source, the first non-Completed row sets
                    // pickCheckFlg false and breaks; the first source that fails sets allCheckFlg
                    // false and stops. For example, sources with [Completed, Completed] and
                    // [Completed, None] leave sankaJotai unchanged. A source with no status rows
                    // keeps the previous pickCheckFlg, which starts false.
                    bool pickCheckFlg = false;
                    foreach (var pickUnit in lstParamGatttaiMotoEvent)
                    {
                        List<SQL_SEL150bUnit> lstGattaiMotoJyokyo = new List<SQL_SEL150bUnit>(CombineDataAccess.GetStatus(pickUnit));

                        foreach (var pickUnit2 in lstGattaiMotoJyokyo)
                        {
                            if (pickUnit2.ROLLCALLFLG.Equals(GenericCodeMap.GroupOf("RollCallState")["Completed"].Code))
                            {
                                pickCheckFlg = true;
                            }
                            if (!pickUnit2.ROLLCALLFLG.Equals(GenericCodeMap.GroupOf("RollCallState")["Completed"].Code))
                            {
                                pickCheckFlg = false;
                                break;
                            }
                        }

                        //参加状態により分岐
                        if (pickCheckFlg)
                        {
                            allCheckFlg = true;
                        }
                        if (!pickCheckFlg)
                        {
                            allCheckFlg = false;
                            break;
                        }
                    }
                    // A fully completed roll call overrides the Incomplete value set above.
                    if (allCheckFlg)
                    {
                        sankaJotai = GenericCodeMap.GroupOf("RollCallState")["Completed"].Code;
                    }

                    // 組数1を作る
                    CombineDataAccess.InsertKumiTable(sendData, lstParamGatttaiMotoEvent[0].TAIKAINO, newKyogino, sankaJotai, kyogiJotai);

                    CombineDataAccess.GetResultLap(lstParamGatttaiMotoEvent[0]);
                    // The merged list of heights is built only for high jump. It stays null for
                    // other kinds, which never read it.
                    List<SQL_SEL150aUnit> resultJumpList = null;
                    // 種目が走高跳だったら試技(高さ)の一覧を作成する
                    if (lstParamGatttaiMotoEvent[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code)
                    {
                        resultJumpList = MakeAttemptResultListJumpOfHeight(lstParamGatttaiMotoEvent);
                    }

                    //レーン、オーダー作成
                    int kaisiLane = sendData.STARTLANE;
                    // kaisiLane starts at the start lane returned by the dialog and advances once
                    // per competitor when renumbering. Otherwise it takes each competitor's
                    // registered lane. It is the lane the order, result and attempt
                    // rows receive. Competitors come in checkList order (sorted by CompareKyogi),
                    // then in the order GetLaneData returns them.
                    foreach (var pickUnit in lstKyogishaGatttai)
                    {
                        //参加競技者テーブルを登録
                        CombineDataAccess.InsertEntryKyogi(pickUnit, newKyogino);

                        //レーンテーブルを登録
                        if (bLaneInfoNewRegistFLG)
                        {
                            // When renumbering, each competitor gets the running kaisiLane, which
                            // starts at the dialog's STARTLANE.
                            CombineDataAccess.InsertLaneTable(pickUnit, newKyogino, kaisiLane);
                        }
                        else
                        {
                            // レーンを振りなおさない場合、登録されている通りに登録する
                            kaisiLane = pickUnit.LANE;
                            CombineDataAccess.InsertLaneTable(pickUnit, newKyogino, pickUnit.LANE);
                        }

                        // 合体対象競技のオーダーを取得する
                        SQL_SEL1506 GattaiLaneOrderData = CombineDataAccess.GetOrderData(pickUnit);

                        // Order rows of the competitor are inserted with the lane the competitor
                        // ends up on.
                        if (GattaiLaneOrderData.Items.Length > 0)
                        {
                            foreach (SQL_SEL1506Unit GattaiLaneOrderData_Kyogisya in GattaiLaneOrderData)
                            {
                                CombineDataAccess.InsertOrderTable(GattaiLaneOrderData_Kyogisya, newKyogino, kaisiLane);
                            }
                        }

                        // 合体対象競技のリザルトを取得する
                        bool result_shigi = false;
                        // result_shigi records whether a result row was already written for this
                        // competitor, so the high jump path adds an empty one only when none
                        // exists.
                        SQL_SEL1507 eventResult = CombineDataAccess.GetResultData(pickUnit);
                        if (eventResult.Items.Length > 0)
                        {
                            foreach (SQL_SEL1507Unit resultData in eventResult)
                            {
                                CombineDataAccess.InsertResultTable(resultData, newKyogino, kaisiLane);
                            }
                            result_shigi = true;
                        }

                        // For kinds other than high jump, the attempts are copied with their own
                        // numbers, only moved to the new event and lane.
                        if (lstParamGatttaiMotoEvent[0].SYUMOKUKUBUN != AthleticEventMap.GetValue("JumpOfHeight").Code)
                        {
                            // 走高跳以外は試技結果をそのまま登録する
                            SQL_SEL1508 attemptResultData = CombineDataAccess.GetAttemptResultData(pickUnit);
                            if (attemptResultData.Items.Length > 0)
                            {
                                foreach (SQL_SEL1508Unit resultData in attemptResultData)
                                {
                                    CombineDataAccess.InsertAttemptResultTable(resultData, newKyogino, kaisiLane);
                                }
                            }
                        }
                        else
                        {
                            // For high jump, every competitor gets an attempt row for each
                            // non-jump-off height in resultJumpList, numbered by its position in
                            // that list. For example, with merged heights 1.50, 1.55 and 1.60
                            // numbered 1 to 3, a competitor who jumped 1.55 and 1.60 gets an empty
                            // row for 1.50 at number 1 and copies at numbers 2 and 3.
                            List<SQL_SEL1508Unit> beforeAttemptResultData = new List<SQL_SEL1508Unit>(CombineDataAccess.GetAttemptResultData(pickUnit).Items);

                            // 決勝戦以外(EXTEND2なし)の試技結果を、合体後の試技番号で登録する
                            List<SQL_SEL1508Unit> beforeAttemptResultData_FirstKyougou = beforeAttemptResultData.FindAll(n => string.IsNullOrEmpty(n.EXTEND2));
                            System.Diagnostics.Trace.WriteLine("############");
                            foreach (SQL_SEL150aUnit SEL150aUnit_ShigichiData_Base_temp in resultJumpList)
                            {
                                if (string.IsNullOrEmpty(SEL150aUnit_ShigichiData_Base_temp.EXTEND2))
                                {
                                     // The match is on the height KIROKU, and Find takes the first
                                     // non-jump-off attempt with that height.
                                     SQL_SEL1508Unit temp = beforeAttemptResultData_FirstKyougou.Find(n => n.KIROKU == SEL150aUnit_ShigichiData_Base_temp.KIROKU);
                                    if (temp != null)
                                    {
                                        CombineDataAccess.InsertAttemptResultTable(temp, newKyogino, kaisiLane, SEL150aUnit_ShigichiData_Base_temp.SIGINO);
                                    }
                                    else
                                    {
                                        if( false == result_shigi )
                                        {
                                            CombineDataAccess.InsertResultTable(pickUnit, newKyogino, kaisiLane);
                                            result_shigi = true;
                                        }
                                        // 該当する試技がない高さも登録する
                                        CombineDataAccess.InsertAttemptResultTable(pickUnit.TAIKAINO, newKyogino, kaisiLane, SEL150aUnit_ShigichiData_Base_temp.SIGINO, SEL150aUnit_ShigichiData_Base_temp.KIROKU);
                                    }

                                    System.Diagnostics.Trace.WriteLine(string.Format("{0}: LANE={1}, SIGINO={2}", pickUnit.KYOGISYANO, kaisiLane, SEL150aUnit_ShigichiData_Base_temp.SIGINO));
                                }
                            }

                            // When the competitor's first result row has a jump-off number in
                            // EXTEND1, the competitor's attempts whose EXTEND2 equals it are
                            // paired by position with the merged list entries of the same EXTEND2.
                            // Entries beyond the shorter list are not copied.
                            if (eventResult.Items.Length > 0)
                            {
                                // リザルトに決定戦番号(EXTEND1)がある場合、決定戦の試技結果を登録する
                                SQL_SEL1507Unit resultData = eventResult[0];
                                if (!string.IsNullOrEmpty(resultData.EXTEND1))
                                {
                                    List<SQL_SEL1508Unit> attemptResultData_resultBased = beforeAttemptResultData.FindAll(n => n.EXTEND2 == resultData.EXTEND1);
                                    if (attemptResultData_resultBased.Count > 0)
                                    {
                                        List<SQL_SEL150aUnit> resultJumpList_resultBased = resultJumpList.FindAll(n => n.EXTEND2 == resultData.EXTEND1);
                                        for (int j = 0; j < attemptResultData_resultBased.Count && j < resultJumpList_resultBased.Count; j++)
                                        {
                                            CombineDataAccess.InsertAttemptResultTable(attemptResultData_resultBased[j], newKyogino, kaisiLane, resultJumpList_resultBased[j].SIGINO);
                                        }
                                    }
                                }

                            }

                        }
                        // kaisiLane moves on after each competitor. Without renumbering, the next
                        // pass overwrites it with that competitor's own LANE.
                        kaisiLane++;
                    }

                    //トランザクションコミット
                    DataAccessClient.Commit();
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                throw ex;
            }
        }

        /// <summary>
        ///	新しい競技情報を編集(合体フォーム呼出)して、データを返す
        /// </summary>
        /// <param name="strParamShumokuMei">種目名</param>
        /// <param name="strParamShumokuMeiKana">種目名カナ</param>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <param name="strParamKyougiMei">競技名</param>
        /// <param name="strParamKyougiMeiKana">競技名カナ</param>
        /// <param name="strParamKyougiMeiEng">競技名英語</param>
        /// <param name="strParamShumokuMeiEngl">種目名英語</param>
        /// <param name="strParamKaisi">開始時刻</param>
        /// <param name="strParamSyosyu">招集時刻</param>
        /// <param name="strParamBasyo">場所</param>
        /// <param name="bLaneInfoNewRegistFLG">レーンを振りなおすかどうか</param>
        /// <returns>編集後のデータ(キャンセル時はnull)</returns>
        private MN01700AndCM06700Data NewCombineEvents(string strParamShumokuMei, string strParamShumokuMeiKana, int intParamShumokuKB
            , string strParamKyougiMei, string strParamKyougiMeiKana, string strParamKyougiMeiEng, string strParamShumokuMeiEngl
            , string strParamKaisi, string strParamSyosyu, string strParamBasyo, bool bLaneInfoNewRegistFLG)
        {
            //共有情報取得
            SharedData mySharedData = PrimaryGears.GetSharedData("CM06700");

            //送信データをインスタンス生成し、各パラメータを格納する
            MN01700AndCM06700Data sendData = new MN01700AndCM06700Data();
            // MODE 0 asks CM06700 to create a new event. The renumbering flag goes along as
            // LANE_INFO_NEWREGIST_FLG. STARTLANE is not set here, and ExecuteCombine uses the
            // STARTLANE in the returned data.
            sendData.MODE = 0;
            sendData.SYUMOKUMEI = strParamShumokuMei;
            sendData.SYUMOKUKANA = strParamShumokuMeiKana;
            sendData.SYUMOKUKUBUN = intParamShumokuKB;
            sendData.KYOGIMEI = strParamKyougiMei;
            sendData.KYOGIMEIKANA = strParamKyougiMeiKana;
            sendData.KYOGIMEIENG = strParamKyougiMeiEng;
            sendData.SYUMOKUMEIENG = strParamShumokuMeiEngl;
            sendData.KAISI = strParamKaisi;
            sendData.SYOSYU = strParamSyosyu;
            sendData.BASYO = strParamBasyo;
            sendData.LANE_INFO_NEWREGIST_FLG = bLaneInfoNewRegistFLG;

            //共有情報にセット
            mySharedData.Volatilly.SetValue("DATA", sendData);

            //合体競技情報取得機能呼び出し
            DialogResult dlgResult = PrimaryGears.ShowDialog("CM06700");

            // Only OK returns the object CM06700 left under "DATA"; every other result returns
            // null, which ExecuteCombine treats as a cancel.
            MN01700AndCM06700Data returnData = null;
            switch (dlgResult)
            {
                case DialogResult.OK:
                    //共有情報取得
                    SharedData ReturnSharedData = PrimaryGears.GetSharedData("CM06700");
                    returnData = ReturnSharedData.Volatilly["DATA"] as MN01700AndCM06700Data;
                    break;
                case DialogResult.Cancel:
                    break;
            }
            return returnData;
        }

        /// <summary>
        /// 走高跳の合体競技用に、試技(高さ)の一覧を作成する
        /// </summary>
        /// <param name="lstParamCheckShigiData">合体対象競技リスト</param>
        /// <returns>試技番号を振りなおした試技一覧</returns>
        private List<SQL_SEL150aUnit> MakeAttemptResultListJumpOfHeight(List<SQL_SEL1501Unit> lstParamCheckShigiData)
        {
            // 合体対象競技の組ごとの試技高さと決定戦情報を取得
            List<List<SQL_SEL150aUnit>> lstKiroku = new List<List<SQL_SEL150aUnit>>();
            // Collects, for every group of every source, its attempt heights from GetAttemptValue
            // and its jump-off info from GetJumpOffInfo.
            List<JumpOffDataClass> lstExtendData = new List<JumpOffDataClass>();
            foreach (SQL_SEL1501Unit SEL1501Unit in lstParamCheckShigiData)
            {
                SQL_SEL1509 queryParamKumiNo = CombineDataAccess.GetKumiNo(SEL1501Unit);
                foreach (SQL_SEL1509Unit SEL1509Unit in queryParamKumiNo)
                {
                    lstKiroku.Add(new List<SQL_SEL150aUnit>(CombineDataAccess.GetAttemptValue(SEL1501Unit, SEL1509Unit.KUMINO).Items));
                    SQL_SEL150f SEL151Data = CombineDataAccess.GetJumpOffInfo(SEL1501Unit, SEL1509Unit.KUMINO);
                    lstExtendData.Add(new JumpOffDataClass(SEL1501Unit, SEL1509Unit, SEL151Data.ResultSet));
                }
            }

            // 試技情報作成用リストを作成
            List<SQL_SEL150aUnit> shigiInfo = new List<SQL_SEL150aUnit>();
            // Gathers the non-jump-off heights of all groups without repeats, matching on KIROKU
            // and EXTEND2.
            foreach (List<SQL_SEL150aUnit> lstShigi in lstKiroku)
            {
                // 決定戦以外(EXTEND2なし)の試技高さを重複なく取得する
                foreach (SQL_SEL150aUnit SEL150aUnitData in lstShigi)
                {
                    if (string.IsNullOrEmpty(SEL150aUnitData.EXTEND2))
                    {
                        if (!shigiInfo.Exists(n => n.KIROKU == SEL150aUnitData.KIROKU && n.EXTEND2 == SEL150aUnitData.EXTEND2))
                        {
                            shigiInfo.Add(SEL150aUnitData);
                        }
                    }
                }
            }
            // Sorts heights ascending by their value in thousandths, truncated, with -1 counted as
            // 0 so it sorts first. For example, 1.555 compares as 1555. Two heights equal to the
            // thousandth compare as equal.
            shigiInfo.Sort((x, y) => 
                (x.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000))) - 
                (y.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000)))
            );

            // 決定戦番号(EXTEND1)ごとに、最初に見つかった組の決定戦情報を対応付ける
            Dictionary<int, JumpOffDataClass> jumpOffMap = new Dictionary<int, JumpOffDataClass>();
            // Maps each jump-off number in EXTEND1 to the first group that has it. A null or empty
            // EXTEND1 becomes key 0, which is also processed below.
            foreach (JumpOffDataClass dataClass in lstExtendData)
            {
                foreach (DataRow row in dataClass.DataSet.Tables[0].Rows)
                {
                    int extend1 = row["EXTEND1"] == DBNull.Value ? 0 : row["EXTEND1"].ToString() == string.Empty ? 0 : Convert.ToInt32(row["EXTEND1"]);
                    if (!jumpOffMap.ContainsKey(extend1))
                    {
                        jumpOffMap.Add(extend1, dataClass);
                    }
                }
            }

            // 決定戦番号順に、決定戦の試技を追加する
            List<int> lstExtend = new List<int>(jumpOffMap.Keys);
            // Jump-off attempts are appended in ascending jump-off number after the ordinary
            // heights, taking SIGINO, KIROKU and EXTEND2 from each DataSet row.
            lstExtend.Sort((x, y) => x - y);
            foreach (int extend in lstExtend)
            {
                DataSet jumpOff = GetJumpOff(jumpOffMap[extend], extend);
                foreach (DataRow dr in jumpOff.Tables[0].Rows)
                {
                    SQL_SEL150aUnit unit = new SQL_SEL150aUnit();
                    unit.SIGINO = Convert.ToInt32(dr["SIGINO"]);
                    unit.KIROKU = Convert.ToDecimal(dr["KIROKU"]);
                    unit.EXTEND2 = dr["EXTEND2"].ToString();

                    shigiInfo.Add(unit);
                }
            }

            // 試技番号を振りなおす
            int count = 1;
            // SIGINO is rewritten to run from 1 in the final order, so ordinary heights come first
            // and jump-offs follow; for example, 3 heights and 2 jump-off attempts get 1 to 5. The
            // ordinary units are the objects GetAttemptValue returned, changed in place.
            foreach (SQL_SEL150aUnit tr in shigiInfo)
            {
                tr.SIGINO = count;
                ++count;
            }

            return shigiInfo;
        }

        #endregion


        #region 大会情報
        /// <summary>
        /// 大会情報の取得
        /// </summary>
        /// <remarks> 開催期間の取得 </remarks>
        private void GetCompetitionInformation()
        {
            try
            {
                // With a valid tournament, m_taikaino and the date range are set. Any exception,
                // or a tournament that is not valid, shows
                // CommonMessage.ShowMessageCompetitionStateIllegal and goes back to the previous
                // page.
                if (CompetitionBundler.Current.IsValid)
                {
                    m_taikaino = CompetitionBundler.Current.Number;

                    //日付ピッカーの最大値、最小値を解除
                    dateTimePicker.MinDate = DateTimePicker.MinimumDateTime;
                    dateTimePicker.MaxDate = DateTimePicker.MaximumDateTime;

                    //日付ピッカーに、大会情報の開始日終了日を設定する
                    dateTimePicker.MaxDate = CompetitionBundler.Current.EndPeriod;
                    dateTimePicker.MinDate = CompetitionBundler.Current.StartPeriod;

                    //設定した開催日時内であれば、当日を日付ピッカーに指定する
                    DateTime now = DateTime.Today;
                    // Today is chosen when it falls within the tournament period, otherwise the
                    // start date. Changing Value raises ValueChanged, which calls Reload.
                    if (now >= dateTimePicker.MinDate && now <= dateTimePicker.MaxDate)
                    {
                        dateTimePicker.Value = now;
                    }
                    //設定した開催日時内ではない場合は、大会情報の開始日を指定する
                    else
                    {
                        dateTimePicker.Value = CompetitionBundler.Current.StartPeriod;
                    }
                }
                else
                {
                    //大会なしの場合メッセージを表示
                    CommonMessage.ShowMessageCompetitionStateIllegal();

                    //前のページに戻る
                    PrimaryGears.BackToPrevious();
                }
            }
            catch (Exception ex)
            {
                //大会情報の取得に失敗した場合はエラーメッセージを表示
                CommonMessage.ShowMessageCompetitionStateIllegal();

                //前のページに戻る
                PrimaryGears.BackToPrevious();

                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region イベントメソッド

        /// <summary>
        /// Both right grids raise this handler, and it always reads the current row of the top
        /// grid. It shows that merged event's sources in the bottom grid. A unit that is not a key
        /// of m_combineUtiwakeKyogiList throws in the indexer, and the catch logs it.
        /// </summary>
        private void dataGridRight_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dataGridRightTop.Rows.Count == 0)
                {
                    return;
                }

                //選択アイテムがない場合は処理を終了
                if (dataGridRightTop.CurrentRow == null)
                {
                    return;
                }

                SQL_SEL1501Unit unit = dataGridRightTop["colRTData", dataGridRightTop.CurrentRow.Index].Value as SQL_SEL1501Unit;

                DispRightBottomGrid(m_combineUtiwakeKyogiList[unit]);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// A double click on any cell of a data row toggles its tick. The header row has index -1
        /// and is skipped.
        /// </summary>
        private void dataGridLight_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                CheckDataGridLeft(e);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// A single click toggles the tick only in column 0, the check column.
        /// </summary>
        private void dataGridLeft_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex != 0)
                {
                    return;
                }
                CheckDataGridLeft(e);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// A new date reloads all three grids for that date, which also clears the ticks.
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Reload();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region ユーザ定義関数

        private void ResetCheckedDataGridLeft()
        {
            foreach (DataGridViewRow row in this.dataGridLeft.Rows)
            {
                row.Cells[0].Value = 0;
            }
        }

        private void ResetColorDataGridLeft()
        {
            foreach (DataGridViewRow row in this.dataGridLeft.Rows)
            {
                row.DefaultCellStyle.ForeColor = Color.Empty;
            }
        }

        /// <summary>
        /// Rows whose KUMIWAKEFLG is not CompletedAll are greyed. CheckDataGridLeft refuses to tick
        /// those rows.
        /// </summary>
        private void SetColorDataGridLeft()
        {
            foreach (DataGridViewRow row in this.dataGridLeft.Rows)
            {
                SQL_SEL1501Unit unit = row.Cells["colLData"].Value as SQL_SEL1501Unit;
                row.DefaultCellStyle.ForeColor = (unit.KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code) ?
                    SystemColors.GrayText : Color.Empty;
            }
        }

        /// <summary>
        /// Toggles a row's tick only when the event has KUMIWAKEFLG CompletedAll and no HOST. The
        /// toggle is refused, with a message, when any ticked row has a different SYUMOKUKUBUN.
        /// This keeps all ticks to one kind, which OnClickButtonUnion relies on when it judges by
        /// checkList[0]. The row's own tick is part of checkList but always matches itself.
        /// </summary>
        private void CheckDataGridLeft(DataGridViewCellEventArgs e)
        {
            //競技状態チェック
            SQL_SEL1501Unit unit = dataGridLeft[("colLData"), e.RowIndex].Value as SQL_SEL1501Unit;
            if (unit.KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
            {
                return;
            }

            //ホスト情報チェック
            if (!string.IsNullOrEmpty(unit.HOST))
            {
                return;
            }

            //チェックした場合の妥当性チェック
            List<SQL_SEL1501Unit> checkList = new List<SQL_SEL1501Unit>();
            foreach (DataGridViewRow dgRow in this.dataGridLeft.Rows)
            {
                if (Convert.ToInt32(((DataGridViewCheckBoxCell)dgRow.Cells[0]).Value) == 1)
                {
                    checkList.Add(dgRow.Cells["colLData"].Value as SQL_SEL1501Unit);
                }
            }

            foreach (SQL_SEL1501Unit checkUnit in checkList)
            {
                if (unit.SYUMOKUKUBUN != checkUnit.SYUMOKUKUBUN)
                {
                    CommonMessage.ShowMessageDifferentItemSelected();
                    return;
                }
            }

            //チェック欄の更新
            dataGridLeft[0, e.RowIndex].Value = (int)dataGridLeft[0, e.RowIndex].Value == 0 ? 1 : 0;
        }

        /// <summary>
        /// タイムテーブル情報取得
        /// </summary>
        /// <remarks>
        /// 指定日の競技情報をテーブルより取得し、
        /// 未合体競技・合体競技・合体競技の内訳に振り分ける
        /// </remarks>
        private void GetTimeTable()
        {
            // Only rows with SUBNO 0 and the Final ROUNDNO are kept, minus the kinds CanNotCombine
            // rejects. GATTAIFLG 0 goes to the left list, 1 marks a source held in innerList, and
            // 2 marks a merged event. Rows with other GATTAIFLG values are not shown.
            m_kyogiList.Clear();
            m_combineKyogiList.Clear();

            //指定競技日程の競技情報を取得
            SQL_SEL1501Parameters param = new SQL_SEL1501Parameters();
            param.TAIKAINO = m_taikaino;
            param.HIDUKE = dateTimePicker.Value.ToString("yyyyMMdd");
            SQL_SEL1501 queryCorrectData = CombineEvents.ExecuteSQL_SEL1501(param);
            List<SQL_SEL1501Unit> innerList = new List<SQL_SEL1501Unit>();

            //決勝、かつ合体可能な種目のみ対象
            foreach (SQL_SEL1501Unit item in queryCorrectData)
            {
                if (item.SUBNO != 0 ||
                    item.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code ||
                    CanNotCombine(item.SYUMOKUKUBUN))
                {
                    continue;
                }

                if (item.GATTAIFLG == 0)
                {
                    m_kyogiList.Add(item);
                }
                else if (item.GATTAIFLG == 1)
                {
                    innerList.Add(item);
                }
                else if (item.GATTAIFLG == 2)
                {
                    m_combineKyogiList.Add(item);
                }
            }

            //合体競技毎の対象競技情報を取得
            foreach (SQL_SEL1501Unit combineKyogi in m_combineKyogiList)
            {
                // Each merged event's source keys from GetCombineEventItems are matched against
                // innerList on KYOGINO, SUBNO and ROUNDNO. A source that is not among this date's
                // filtered rows is left out of its breakdown.
                SQL_SEL1504 combineEvents = CombineDataAccess.GetCombineEventItems(combineKyogi);
                List<SQL_SEL1501Unit> kyogiList = new List<SQL_SEL1501Unit>();
                foreach (SQL_SEL1504Unit subUnit in combineEvents)
                {
                    SQL_SEL1501Unit tmpUnit = innerList.Find(n => n.KYOGINO == subUnit.KYOGINO && n.SUBNO == subUnit.SUBNO && n.ROUNDNO == subUnit.ROUNDNO);
                    if (tmpUnit != null)
                    {
                        kyogiList.Add(tmpUnit);
                    }
                }
                m_combineUtiwakeKyogiList.Add(combineKyogi, kyogiList);
            }
        }

        /// <summary>
        /// Returns the first status that applies, in this priority. A HOST on the unit gives "組分中".
        /// A status row with a HOST and the RollCall KINOUFLG gives "RC入力中", and the same with
        /// ResultRegistration gives "入力中". Any KYOGIFLG other than Incomplete gives "確定" when every
        /// row is Completed, otherwise "審議中". Any ROLLCALLFLG other than None gives "RC済" when
        /// every row is Completed and otherwise falls through. Last comes the grouping state. For
        /// example, KYOGIFLG values Completed and UnderDiscussion give "審議中".
        /// </summary>
        private string GetStatusString(SQL_SEL1501Unit unit)
        {
            if (!string.IsNullOrEmpty(unit.HOST))
            {
                // ホスト「組分中」
                return "組分中";
            }

            List<SQL_SEL150bUnit> status = new List<SQL_SEL150bUnit>(CombineDataAccess.GetStatus(unit));

            if (status.Exists(n => (!string.IsNullOrEmpty(n.HOST)) && (n.KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code)))
            {
                // ホスト機能「RC入力中」
                return "RC入力中";
            }

            if (status.Exists(n => (!string.IsNullOrEmpty(n.HOST)) && (n.KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code)))
            {
                // ホスト機能「入力中」
                return "入力中";
            }

            if (status.Exists(n => n.KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Incomplete"].Code))
            {
                //成績完了者のみか判断
                List<SQL_SEL150bUnit> checkResultStatus = status.FindAll(n => n.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code);
                if (checkResultStatus != null && checkResultStatus.Count == status.Count)
                {
                    // 状態「確定」
                    return "確定";
                }
                else
                {
                    // 状態「審議中」
                    return "審議中";
                }
            }

            if (status.Exists(n => n.ROLLCALLFLG != GenericCodeMap.GroupOf("RollCallState")["None"].Code))
            {
                //参加完了者のみか判断
                List<SQL_SEL150bUnit> checkSankaStatus = status.FindAll(n => n.ROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState")["Completed"].Code);
                if (checkSankaStatus != null && checkSankaStatus.Count == status.Count)
                {
                    // 状態「RC済」
                    return "RC済";
                }
            }

            // A fully grouped event shows an empty status, and any other KUMIWAKEFLG shows "未組分".
            if (unit.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
            {
                // 組分済み
                return string.Empty;
            }
            else
            {
                // 状態「未組分」
                return "未組分";
            }
        }

        /// <summary>
        /// 合体できない種目か、区分で判断する
        /// </summary>
        /// <param name="syumokukubun">種目区分</param>
        /// <returns>true:合体出来ない種目,false:合体できる種目</returns>
        private bool CanNotCombine(int syumokukubun)
        {
            // Events of these four kinds never reach the left or merged lists, because
            // GetTimeTable drops them.
            if (syumokukubun == AthleticEventMap.GetValue("Mixed").Code
                || syumokukubun == AthleticEventMap.GetValue("RoadRace").Code
                || syumokukubun == AthleticEventMap.GetValue("WalkingRace").Code
                || syumokukubun == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// レーン数の確認対象種目であるかどうか判断する
        /// </summary>
        /// <param name="syumokukubun">種目区分</param>
        /// <returns>true:レーン情報確認対象種目,false:レーン情報確認対象外種目</returns>
        private bool IsLaneCheck(int syumokukubun)
        {
            // Only these three kinds are tested against MN01700Define.LIMIT_LANE_NUM before a
            // merge.
            if (syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code
                || syumokukubun == AthleticEventMap.GetValue("TrackInWindless").Code
                || syumokukubun == AthleticEventMap.GetValue("Relay").Code)
            {
                return true;
            }

            return false;
        }

        private string GetStatusString(int kumiwakeFlg, string host)
        {
            if (!string.IsNullOrEmpty(host))
            {
                return "入力中";
            }
            if (GenericCodeMap.GroupOf("GroupingState")["Advance"].Code == kumiwakeFlg)
            {
                return "未組分";
            }
            return GenericCodeMap.GroupOf("GroupingState")["kumiwakeFlg"].Title;
        }

        /// <summary>
        /// レーンの最大値を超えていないかチェックする
        /// </summary>
        /// <param name="checkList">合体対象の競技情報リスト</param>
        /// <returns>true:超えた</returns>
        /// <returns>false:超えてない</returns>
        private bool IsLaneExceedLimit(List<SQL_SEL1501Unit> checkList)
        {
            // Sums GetLaneCount over the sources. The merge is refused only when the total is
            // strictly above MN01700Define.LIMIT_LANE_NUM, so a total equal to it passes.
            int allLaneCount = 0;
            foreach (var pickUnit in checkList)
            {
                allLaneCount += CombineDataAccess.GetLaneCount(pickUnit);
            }
            if (allLaneCount > MN01700Define.LIMIT_LANE_NUM)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 合体対象競技リストのレーンに重複があるかチェックする
        /// </summary>
        /// <param name="lstGattaiMotoData">合体対象競技リスト</param>
        /// <returns>true:重複あり</returns>
        private bool LaneDuplicateCheck(List<SQL_SEL1501Unit> lstGattaiMotoData)
        {
            // Returns true at the first LANE value that repeats among all sources' competitors.
            // For example, lanes [1, 2, 3] and [3, 4] repeat 3. Two competitors on the same lane
            // within one source also count.
            bool bres = false;
            // 合体対象競技の競技者を取得
            List<SQL_SEL1505Unit> lstKyogishaGatttai = new List<SQL_SEL1505Unit>();
            foreach (var pickUnit in lstGattaiMotoData)
            {
                lstKyogishaGatttai.AddRange(CombineDataAccess.GetLaneData(pickUnit).Items);
            }

            List<int> lstLaneCheck = new List<int>();
            foreach (SQL_SEL1505Unit SEL1505UnitData in lstKyogishaGatttai)
            {
                int chk = lstLaneCheck.FindIndex((chkLane => { return SEL1505UnitData.LANE == chkLane; }));
                if (chk < 0)
                {
                    lstLaneCheck.Add(SEL1505UnitData.LANE);
                }
                else
                {
                    bres = true;
                    break;
                }
            }

            return bres;
        }

        /// <summary>
        /// 合体対象競技の間で、同じ決定戦番号の決定戦試技記録が異なっていた場合true、異なっていない場合falseを返す
        /// </summary>
        /// <param name="checkList">合体対象競技リスト</param>
        /// <returns></returns>
        private bool IsDifferentAttemptResult(List<SQL_SEL1501Unit> checkList)
        {
            // 合体対象競技の組ごとの決定戦情報を取得
            List<JumpOffDataClass> lstExtendData = new List<JumpOffDataClass>();
            // Gathers the jump-off info of every group of every source, one JumpOffDataClass per
            // group.
            foreach (SQL_SEL1501Unit SEL1501Unit in checkList)
            {
                SQL_SEL1509 kumiNo = CombineDataAccess.GetKumiNo(SEL1501Unit);
                foreach (SQL_SEL1509Unit SEL1509Unit in kumiNo)
                {
                    SQL_SEL150f jump = CombineDataAccess.GetJumpOffInfo(SEL1501Unit, SEL1509Unit.KUMINO);
                    lstExtendData.Add(new JumpOffDataClass(SEL1501Unit, SEL1509Unit, jump.ResultSet));
                }
            }

            List<int> lstExtend = new List<int>();
            foreach (JumpOffDataClass dataClass in lstExtendData)
            {
                foreach (DataRow row in dataClass.DataSet.Tables[0].Rows)
                {
                    // 対象の決定戦番号
                    int moto_extend1 = row["EXTEND1"] == DBNull.Value ? 0 : row["EXTEND1"].ToString() == string.Empty ? 0 : Convert.ToInt32(row["EXTEND1"]);
                    // Each non-zero jump-off number is checked once, the first time it is seen. It
                    // is compared against every other group that lists the same number. lstExtend
                    // records the numbers already checked, and 0 is never compared.
                    if (moto_extend1 != 0 && !lstExtend.Exists((n => { return n == moto_extend1; })))
                    {
                        foreach (JumpOffDataClass dataClass2 in lstExtendData)
                        {
                            // JumpOffDataClass does not override Equals, so this skips only the
                            // same object, that is, the group being compared.
                            if (dataClass.Equals(dataClass2))
                            {
                                continue;
                            }

                            foreach (DataRow row2 in dataClass2.DataSet.Tables[0].Rows)
                            {
                                int chk_extend1 = row2["EXTEND1"] == DBNull.Value ? 0 : row2["EXTEND1"].ToString() == string.Empty ? 0 : Convert.ToInt32(row2["EXTEND1"]);
                                if (moto_extend1 == chk_extend1)
                                {
                                    // Both groups' records for this jump-off are fetched. The
                                    // result is true when either is missing or empty, when the row
                                    // counts differ, or when KIROKU differs at any row position,
                                    // with DBNull read as 0. For example, records [1.80, 1.82] and
                                    // [1.80, 1.84] give true.
                                    DataSet shiki = GetJumpOff(dataClass, moto_extend1);
                                    DataSet shiki2 = GetJumpOff(dataClass2, moto_extend1);
                                    if (shiki == null || shiki2 == null)
                                    {
                                        return true;
                                    }
                                    else if (shiki.Tables[0].Rows.Count == 0 || shiki2.Tables[0].Rows.Count == 0)
                                    {
                                        return true;
                                    }
                                    else if (shiki.Tables[0].Rows.Count != shiki2.Tables[0].Rows.Count)
                                    {
                                        return true;
                                    }

                                    for (int row_count = shiki.Tables[0].Rows.Count, row_count_start = 0; row_count_start < row_count; row_count_start++)
                                    {
                                        decimal kiroku = shiki.Tables[0].Rows[row_count_start]["KIROKU"] == DBNull.Value ? 0 : Convert.ToDecimal(shiki.Tables[0].Rows[row_count_start]["KIROKU"]);
                                        decimal kiroku2 = shiki2.Tables[0].Rows[row_count_start]["KIROKU"] == DBNull.Value ? 0 : Convert.ToDecimal(shiki2.Tables[0].Rows[row_count_start]["KIROKU"]);
                                        if (kiroku != kiroku2)
                                        {
                                            return true;
                                        }
                                    }
                                    // 記録情報が存在し、なおかつ、記録が同じであった場合、後続の同項目チェックはしない。
                                    break;
                                }
                            }
                        }

                        lstExtend.Add(moto_extend1);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Fetches the records of one jump-off number for the event and group held in data.
        /// </summary>
        private DataSet GetJumpOff(JumpOffDataClass data, int extend)
        {
            SQL_SEL1510 SEL152QueryParam = CombineDataAccess.GetJumpOffData(data.EventUnit, data.KumiUnit.KUMINO, extend);

            return SEL152QueryParam.ResultSet;
        }

        private bool IsEquals(List<SQL_SEL150aUnit> a, List<SQL_SEL150aUnit> b)
        {
            if (a.Count != b.Count)
            {
                return false;
            }

            for (int i = 0; i < a.Count && i < b.Count; i++)
            {
                if (a[i].SIGINO != b[i].SIGINO ||
                    a[i].KIROKU != b[i].KIROKU ||
                    a[i].EXTEND2 != b[i].EXTEND2)
                {
                    return false;
                }
            }

            return true;
        }

        private bool FindJumpOffAttemptValue(SQL_SEL150aUnit n)
        {
            return !string.IsNullOrEmpty(n.EXTEND2);
        }

        /// <summary>
        /// 合体対象競技の中に、上位選出(EXTEND1 = 2)の設定がある競技があるかチェックする。
        /// </summary>
        /// <returns>true:設定あり, false:設定なし</returns>
        private bool CheckTopSensutuSettei(List<SQL_SEL1501Unit> paramCheckList)
        {
            // Returns true at the first SQL_SEL0646 row whose EXTEND1 is 2, using bResult to break
            // out of all three loops. An event with KUMISUU 0 issues no query.
            bool bResult = false;
            // Group numbers 1..KUMISUU of each event are queried for that event.
            foreach (var checkListElement in paramCheckList)
            {
                // 組ごとの記録を取得する
                for (int j = 1; j <= checkListElement.KUMISUU; j++)
                {
                    SQL_SEL0646Parameters paramWork = new SQL_SEL0646Parameters();
                    paramWork.TAIKAINO = checkListElement.TAIKAINO;
                    paramWork.KYOGINO = checkListElement.KYOGINO;
                    paramWork.SUBNO = checkListElement.SUBNO;
                    paramWork.ROUNDNO = checkListElement.ROUNDNO;
                    paramWork.KUMINO = j;
                    SQL_SEL0646 data = ResultRegistration.ExecuteSQL_SEL0646(paramWork);

                    foreach (SQL_SEL0646Unit unit in data)
                    {
                        if (unit.EXTEND1 == 2)
                        {
                            bResult = true;
                            break;
                        }
                    }

                    if (bResult)
                    {
                        break;
                    }
                }

                if (bResult)
                {
                    break;
                }
            }

            return bResult;
        }
        /// <summary>
        /// Orders events ascending by SEIBETUNO, then PRINTNO_SYUBETU, then PRINTNO_SYUMOKU, each
        /// by subtraction. For example, events with equal SEIBETUNO and PRINTNO_SYUBETU 2 and 1
        /// sort the second first. Ties return 0, and List.Sort does not keep the original order of
        /// ties.
        /// </summary>
        private int CompareKyogi(SQL_SEL1501Unit x, SQL_SEL1501Unit y)
        {
            int result = 0;

            // +---------------+
            // |印刷順　 　　  |
            // +---------------+

            // 性別番号
            result = x.SEIBETUNO - y.SEIBETUNO;
            if (result != 0)
            {
                return result;
            }

            // 種別番号
            result = x.PRINTNO_SYUBETU - y.PRINTNO_SYUBETU;
            if (result != 0)
            {
                return result;
            }

            // 競技順序番号
            result = x.PRINTNO_SYUMOKU - y.PRINTNO_SYUMOKU;
            return result;
        }
        #endregion
        /// <summary>
        /// Pairs one event and one of its groups with that group's jump-off DataSet from
        /// GetJumpOffInfo. The fields are set only in the constructor. GetJumpOff uses EventUnit
        /// and KumiUnit.KUMINO to fetch the records of a given jump-off number.
        /// </summary>
        private class JumpOffDataClass
        {

            private SQL_SEL1501Unit eventUnit;
            private SQL_SEL1509Unit kumiUnit;
            private DataSet dataset;

            public SQL_SEL1501Unit EventUnit
            {
                get { return eventUnit; }
            }

            public SQL_SEL1509Unit KumiUnit
            {
                get { return kumiUnit; }
            }

            public DataSet DataSet
            {
                get { return dataset; }
            }

            public JumpOffDataClass(SQL_SEL1501Unit e, SQL_SEL1509Unit k, DataSet d)
            {
                eventUnit = e;
                kumiUnit = k;
                dataset = d;
            }

        }
    }
}
