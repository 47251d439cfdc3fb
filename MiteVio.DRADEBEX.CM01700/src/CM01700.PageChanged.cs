/*
 * Handles the page host's open and close events for the screen that edits or deletes the group and
 * lane assignments of one event round. On Open it checks the current competition and the data
 * handed over by the previous screen, resets the working lists, and records this host as the
 * editor of the round. It then loads the entrants from a query chosen by the grouping state,
 * previous round and event class, and sets up the grids, paging, labels, relay team orders,
 * default sex and other lookup data. On Close it clears the editing mark and returns every field
 * and control to its empty state. The stored page id lets only events for the open page through,
 * and any exception is sent to the trace log and not rethrown.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 競技会情報−組割（編集・削除）クラス
    /// </summary>
    public partial class CM01700 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        #region イベント処理
        /// <summary>
        /// ページ更新イベント
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Both branches run inside this try, so a failing query or control update ends the
            // handler without rethrowing; any fields already assigned by that point keep their
            // values.
            try
            {
                //Open中のページ以外への遷移指示なら無視する
                if (!string.IsNullOrEmpty(this.m_relativePageId) && !e.RelativePageId.Equals(this.m_relativePageId))
                {
                    // While a page id is stored (after Open), events for any other page id are
                    // dropped. When the id is empty (before the first Open or after Close), every
                    // event gets through, so the Close branch relies on its m_Data null check.
                    return;
                }

                // The page id is stored before any validation, so an Open that fails the checks
                // below still leaves the gate set to this page.
                if (e.OccurredEvent == PageHostEvent.Open)
                {
                    //Open後指示時
                    this.m_relativePageId = e.RelativePageId;

                    // The current competition must be valid before anything is loaded; otherwise
                    // the user is sent back to the previous screen.
                    Competition taikai = CompetitionBundler.Current;
                    if (!taikai.IsValid)
                    {
                        PrimaryGears.ShowError("CM01700_MSG00", "選択された競技会情報が不正です");
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    // The competition number is used as TAIKAINO in every query below.
                    this.m_TaikaiNo = taikai.Number;
                    this.m_TaikaiMei = taikai.Title;

                    // Each Open creates fresh working lists. Close sets several of them to null,
                    // so code that uses them only works between an Open and the next Close.
                    this.m_List = new List<CM01700DataUnit>();
                    this.m_KumiNoList = new List<int>();
                    this.m_KumiKyogiFlgList = new List<int[]>();
                    this.m_AddKyogisyaList = new List<CM01700AndCM05000Data>();
                    this.m_DeleteList = new List<CM01700DataUnit>();

                    //競技会情報を設定
                    var data = e.SharedData.Volatilly["DATA"] as MN00500AndCM01700Data;
                    if (data == null)
                    {
                        PrimaryGears.ShowError("CM01700_MSG00", "前画面から受け取ったデータが不正です");
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    this.m_Data = data;
                    // The event and round names are shown at once from the handed-over data,
                    // before any query runs.
                    viewKyogimei.Text = this.m_Data.KYOGIMEI;
                    viewRoundmei.Text = this.m_Data.ROUNDMEI;

                    //2024年度シードレーン設定対応
                    //競技の種類を取得
                    int shumokuKB = GetShumokuKB();

                    //トラック系種目は「シードレーン決定区分」で設定する
                    if (CommonFunctions.IsTrackSeedLane2024(shumokuKB))
                    {
                        //シードレーン決定区分のチェック
                        SetSeedLaneKetteiKB();
                    }

                    //入力コンボボックスの設定
                    //インコース…0 アウトコース…1
                    SetInputGroupCombobox();
                    // The start lane, in/out selection and lane count are copied from the fields
                    // into the input controls. m_InOut is used directly as the combo index, with 0
                    // for the inside course and 1 for the outside course.
                    this.inputStartLane.Text = this.m_Start.ToString();
                    this.inputComboLane.SelectedIndex = this.m_InOut;
                    this.inputLaneNum.Text = this.m_LaneNum.ToString();

                    //入力コンボボックスのレーン値を保持
                    this.m_InputStartLane = this.inputStartLane.Value;
                    this.m_InputLaneNum = this.inputLaneNum.Value;

                    //種目がMixedの場合
                    if (AthleticEventMap.GetValue("Mixed").Code == this.m_Data.SYUMOKUKUBUN)
                    {
                        //混成種目の構成競技一覧を取得する
                        this.m_Konseikyogilist.Clear();
                        SQL_SEL1202Parameters sqlSQL_SEL1202Parameters = new SQL_SEL1202Parameters();
                        sqlSQL_SEL1202Parameters.TAIKAINO = this.m_TaikaiNo;
                        sqlSQL_SEL1202Parameters.KYOGINO = this.m_Data.KYOGINO;
                        SQL_SEL1202 _SQL_SEL1202 = MixedTotal.ExecuteSQL_SEL1202(sqlSQL_SEL1202Parameters);

                        foreach (SQL_SEL1202Unit unit in _SQL_SEL1202)
                        {
                            this.m_Konseikyogilist.Add(unit);
                        }

                        //現在の大会情報を取得する
                        SQL_SEL0306 _SQl_SEL0306 = ProgramOrganization.ExecuteSQL_SEL0306(new SQL_SEL0306Parameters() { TAIKAINO = this.m_TaikaiNo, KYOGINO = this.m_Data.KYOGINO });

                        //取得した情報の最終連続種目であった場合
                        this.m_IsLastKonsei = false;

                        // The round counts as the last component only when SEL0306 returns at
                        // least one row and the first row's KONSEINO equals this round's SUBNO.
                        // For example, KONSEINO 10 with SUBNO 10 gives true; an empty result
                        // leaves it false.
                        if (0 < _SQl_SEL0306.Items.Length && _SQl_SEL0306.Items[0].KONSEINO == this.m_Data.SUBNO)
                        {
                            this.m_IsLastKonsei = true;

                            SQL_SELb724Parameters sqlSQL_SELb724 = new SQL_SELb724Parameters();
                            sqlSQL_SELb724.TAIKAINO = this.m_TaikaiNo;
                            sqlSQL_SELb724.KYOGINO = this.m_Data.KYOGINO;

                            // Even for the last component, each SELb724 row whose BIKOU holds a
                            // ';' is split. If the third field is "0" or "1", the last-component
                            // flag is cleared and the consecutive-event flag is set. For example,
                            // "x;y;1" clears it and "x;y;2" leaves it set.
                            SQL_SELb724 _SQL_SELb724 = ResultRegistration.ExecuteSQL_SELb724(sqlSQL_SELb724);
                            foreach (SQL_SELb724Unit _SQL_SELb724Unit in _SQL_SELb724)
                            {
                                if (!string.IsNullOrEmpty(_SQL_SELb724Unit.BIKOU)
                                    && _SQL_SELb724Unit.BIKOU.Contains(";"))
                                {
                                    string[] bikouList = _SQL_SELb724Unit.BIKOU.Split(';');
                                    if (bikouList[2].Equals("0")
                                        || bikouList[2].Equals("1"))
                                    {
                                        this.m_IsLastKonsei = false;

                                        //連続種目なので大会終了できない
                                        this.m_IsLastSyogakuseiCombined = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-mixed events keep no component list.
                        this.m_Konseikyogilist.Clear();
                    }

                    //他アプリケーションからの編集可否
                    using (var dataScope = TransactionHelper.Scope)
                    {
                        var sql = new SQL_UPD0311Parameters();
                        sql.TAIKAINO = this.m_TaikaiNo;
                        sql.KYOGINO = this.m_Data.KYOGINO;
                        sql.SUBNO = this.m_Data.SUBNO;
                        sql.ROUNDNO = this.m_Data.ROUNDNO;
                        sql.HOST = PrimaryGears.HostName;
                        ProgramOrganization.ExecuteSQL_UPD0311(sql);

                        DataAccessClient.Commit();
                    }

                    // The seventh column (index 6) of every grid is titled total score for the
                    // last component and qualification record otherwise. The branches below may
                    // overwrite it with previous record.
                    for (int t = 0; t < this.m_DataGridViewList.Count; t++)
                    {
                        if (this.m_IsLastKonsei)
                        {
                            //最終混成種目の場合は「総合得点」
                            this.m_DataGridViewList[t].Columns[6].HeaderText = "総合得点";
                        }
                        else
                        {
                            //それ以外の場合は「資格記録」
                            this.m_DataGridViewList[t].Columns[6].HeaderText = "資格記録";
                        }
                    }

                    // The branches depend on the grouping state. If it is not yet decided and
                    // there is no previous round (PREROUNDNO zero or negative), the planned
                    // entries are loaded. If it is not yet decided and there is a previous round,
                    // only the column title changes here. If grouping takes priority, the fixed
                    // selections are loaded. For any other state, the existing group table is
                    // read.
                    if (this.m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("NotYet").Code && this.m_Data.PREROUNDNO <= 0)
                    {
                        //組割未確定　かつ　前ラウンドなし
                        //組割未確定の種目の出場予定情報を取得する
                        GetEntryKyogisyaList();
                    }
                    else if (this.m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("NotYet").Code && this.m_Data.PREROUNDNO != 0)
                    {
                        //組割未確定　かつ　前ラウンドあり
                        //表示項目　前記録
                        for (int i = 0; i < this.m_DataGridViewList.Count; i++)
                        {
                            this.m_DataGridViewList[i].Columns[6].HeaderText = "前記録";
                        }
                    }
                    else if (this.m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code)
                    {
                        //組割優先
                        //組割優先種目の選択状況RoundEntryを取得する
                        GetAdvanceFixedKyogisyaList();

                        //表示項目　前記録
                        for (int i = 0; i < this.m_DataGridViewList.Count; i++)
                        {
                            this.m_DataGridViewList[i].Columns[6].HeaderText = "前記録";
                        }
                    }
                    else if (this.m_Data.KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState").GetValue("NotYet").Code 
                        && this.m_Data.KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState").GetValue("Advance").Code)
                    {
                        //組割確定済
                        //組割表情報を取得する
                        SQL_SEL0343Parameters sqlSQL_SEL0343 = new SQL_SEL0343Parameters();
                        sqlSQL_SEL0343.TAIKAINO = this.m_TaikaiNo;
                        sqlSQL_SEL0343.KYOGINO = this.m_Data.KYOGINO;
                        sqlSQL_SEL0343.SUBNO = this.m_Data.SUBNO;
                        sqlSQL_SEL0343.ROUNDNO = this.m_Data.ROUNDNO;

                        // The round details from SEL0343 are kept in a field for the other members
                        // of the class; Close sets it to null.
                        this.m_SEL0343_RoundExteInf = ProgramOrganization.ExecuteSQL_SEL0343(sqlSQL_SEL0343);

                        // With no previous round, the rankings from SEL0347 are stored as group,
                        // lane and rank triples. They are then matched against the rows loaded by
                        // one of three queries: SEL0338 for the last component, SELb803 for other
                        // mixed rounds and SEL030a for all other events.
                        if (this.m_Data.PREROUNDNO <= 0)
                        {
                            //順位情報一覧を取得する
                            m_RankingInfo.Clear();

                            SQL_SEL0347Parameters sqlSQL_SEL0347 = new SQL_SEL0347Parameters();
                            sqlSQL_SEL0347.TAIKAINO = this.m_TaikaiNo;
                            sqlSQL_SEL0347.KYOGINO = this.m_Data.KYOGINO;
                            sqlSQL_SEL0347.SUBNO = this.m_Data.SUBNO;
                            sqlSQL_SEL0347.ROUNDNO = this.m_Data.ROUNDNO;

                            SQL_SEL0347 rankLst = ProgramOrganization.ExecuteSQL_SEL0347(sqlSQL_SEL0347);

                            foreach (SQL_SEL0347Unit unit in rankLst)
                            {
                                RANKING_INFO kumiLane = new RANKING_INFO();
                                kumiLane.KUMINO = unit.KUMINO;
                                kumiLane.LANE = unit.LANE;
                                kumiLane.RANKING = unit.RANKING;
                                m_RankingInfo.Add(kumiLane);
                            }

                            if (this.m_IsLastKonsei)
                            {
                                //最終連続種目の場合、
                                //リストに大会IDをセット
                                SQL_SEL0338Parameters _SQL_SEL0338Param = new SQL_SEL0338Parameters();
                                _SQL_SEL0338Param.TAIKAINO = this.m_TaikaiNo;
                                _SQL_SEL0338Param.KYOGINO = this.m_Data.KYOGINO;
                                _SQL_SEL0338Param.SUBNO = this.m_Data.SUBNO;
                                _SQL_SEL0338Param.ROUNDNO = this.m_Data.ROUNDNO;

                                SQL_SEL0338 _SQL_SEL0338 = ProgramOrganization.ExecuteSQL_SEL0338(_SQL_SEL0338Param);
                                foreach (SQL_SEL0338Unit _SQL_SEL0338Unit in _SQL_SEL0338)
                                {
                                    m_List.Add(new CM01700DataUnit(_SQL_SEL0338Unit));
                                }

                                // Each stored ranking is copied onto the first row with the same
                                // group and lane. For example, the triple (group 2, lane 5, rank
                                // 3) sets RANKING 3 on the row at group 2, lane 5. A ranking with
                                // no matching row is skipped because FindIndex returns -1.
                                if (0 < this.m_RankingInfo.Count)
                                {
                                    //競技結果_ラウンド選手が取得できた場合
                                    foreach (RANKING_INFO rankInfo in this.m_RankingInfo)
                                    {
                                        int t = m_List.FindIndex(delegate(CM01700DataUnit unit)
                                            {
                                                if (unit.KUMI == rankInfo.KUMINO
                                                && unit.LANE == rankInfo.LANE)
                                                {
                                                    return true;
                                                }
                                                return false;
                                            });
                                        // The index is -1 when no loaded row has this group and
                                        // lane.
                                        if (0 <= t)
                                        {
                                            m_List[t].RANKING = rankInfo.RANKING;
                                        }
                                    }
                                }
                                else
                                {
                                    //競技結果_ラウンド選手が取得できない場合
                                    //決勝なので、前種目のレースまたはタイムで昇順に順位付けを行う
                                    this.SetRankingForFirstRound(this.m_Data.SYUMOKUKUBUN);
                                }
                            }
                            else if (AthleticEventMap.GetValue("Mixed").Code == this.m_Data.SYUMOKUKUBUN)
                            {
                                //種目がMixedの場合、
                                //リストに大会IDをセット
                                SQL_SELb803Parameters _SQL_SELb803Param = new SQL_SELb803Parameters();
                                _SQL_SELb803Param.TAIKAINO = this.m_TaikaiNo;
                                _SQL_SELb803Param.KYOGINO = this.m_Data.KYOGINO;
                                _SQL_SELb803Param.SUBNO = this.m_Data.SUBNO;
                                _SQL_SELb803Param.ROUNDNO = this.m_Data.ROUNDNO;

                                SQL_SELb803 _SQL_SELb803 = ProgramOrganization.ExecuteSQL_SELb803(_SQL_SELb803Param);
                                foreach (SQL_SELb803Unit _SQL_SELb803Unit in _SQL_SELb803)
                                {
                                    m_List.Add(new CM01700DataUnit(_SQL_SELb803Unit));
                                }

                                // Mixed rounds use the same group and lane matching as the other
                                // two sources.
                                if (0 < this.m_RankingInfo.Count)
                                {
                                    //競技結果_ラウンド選手が取得できた場合
                                    foreach (RANKING_INFO rankInfo in this.m_RankingInfo)
                                    {
                                        int t = m_List.FindIndex(delegate(CM01700DataUnit unit)
                                            {
                                                if (unit.KUMI == rankInfo.KUMINO
                                                && unit.LANE == rankInfo.LANE)
                                                {
                                                    return true;
                                                }
                                                return false;
                                            });
                                        if (0 <= t)
                                        {
                                            m_List[t].RANKING = rankInfo.RANKING;
                                        }
                                    }
                                }
                                else
                                {
                                    // When no rankings were stored, a mixed round that is not the
                                    // last ranks its rows with SetRankingForMixedUchiwakeKiroku
                                    // rather than SetRankingForFirstRound.
                                    this.SetRankingForMixedUchiwakeKiroku();
                                }
                            }
                            else
                            {
                                SQL_SEL030aParameters _SQL_SEL030aParam = new SQL_SEL030aParameters();
                                _SQL_SEL030aParam.TAIKAINO = this.m_TaikaiNo;
                                _SQL_SEL030aParam.KYOGINO = this.m_Data.KYOGINO;
                                _SQL_SEL030aParam.SUBNO = this.m_Data.SUBNO;
                                _SQL_SEL030aParam.ROUNDNO = this.m_Data.ROUNDNO;

                                SQL_SEL030a _SQL_SEL030a = ProgramOrganization.ExecuteSQL_SEL030a(_SQL_SEL030aParam);
                                foreach (SQL_SEL030aUnit _SQL_SEL030aUnit in _SQL_SEL030a)
                                {
                                    m_List.Add(new CM01700DataUnit(_SQL_SEL030aUnit));
                                }

                                // Ordinary events match rankings by group and lane in the same
                                // way.
                                if (0 < this.m_RankingInfo.Count)
                                {
                                    //競技結果_ラウンド選手が取得できた場合
                                    foreach (RANKING_INFO rankInfo in this.m_RankingInfo)
                                    {
                                        int t = m_List.FindIndex(delegate(CM01700DataUnit unit)
                                            {
                                                if (unit.KUMI == rankInfo.KUMINO
                                                && unit.LANE == rankInfo.LANE)
                                                {
                                                    return true;
                                                }
                                                return false;
                                            });
                                        if (0 <= t)
                                        {
                                            m_List[t].RANKING = rankInfo.RANKING;
                                        }
                                    }
                                }
                                else
                                {
                                    //競技結果_ラウンド選手が取得できない場合
                                    //決勝なので、前種目のレースまたはタイムで昇順に順位付けを行う
                                    this.SetRankingForFirstRound(this.m_Data.SYUMOKUKUBUN);
                                }
                            }

                            // Only the no-previous-round path sorts its rows with CompareKumi, and
                            // it does so after the rankings are applied. The previous-round path
                            // keeps the order returned by its query.
                            m_List.Sort(this.CompareKumi);
                        }
                        else
                        {
                            //順位情報一覧は取得しない
                            SQL_SEL030bParameters _SQL_SEL030bParam = new SQL_SEL030bParameters();
                            _SQL_SEL030bParam.TAIKAINO = this.m_TaikaiNo;
                            _SQL_SEL030bParam.KYOGINO = this.m_Data.KYOGINO;
                            _SQL_SEL030bParam.SUBNO = this.m_Data.SUBNO;
                            _SQL_SEL030bParam.ROUNDNO_NOW = this.m_Data.ROUNDNO;
                            _SQL_SEL030bParam.ROUNDNO_PRE = this.m_Data.PREROUNDNO;

                            // With a previous round, SEL030b receives both the current and the
                            // previous round number. No rankings are merged, and the column is
                            // titled previous record.
                            SQL_SEL030b _SQL_SEL030b = ProgramOrganization.ExecuteSQL_SEL030b(_SQL_SEL030bParam);
                            foreach (SQL_SEL030bUnit _SQL_SEL030bUnit in _SQL_SEL030b)
                            {
                                m_List.Add(new CM01700DataUnit(_SQL_SEL030bUnit));
                            }

                            //表項目名を変更する
                            for (int i = 0; i < this.m_DataGridViewList.Count; i++)
                            {
                                this.m_DataGridViewList[i].Columns[6].HeaderText = "前記録";
                            }
                        }
                    }

                    // Unless GATTAIFLG is 2, the grouping-method combo is cleared and refilled
                    // with its seven fixed entries, then the normal panel and the add-group button
                    // are set up. When it is 2, the combined-event panel is used and the combo is
                    // left untouched.
                    if (this.m_Data.GATTAIFLG != 2)
                    {
                        this.cmbKumiwakeHoushiki.Items.Clear();
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_A);
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_B);
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_C);
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_D);
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KYOUGIKAI_E);
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_A);
                        this.cmbKumiwakeHoushiki.Items.Add(CS_COMBOBOX_ITEM_KIROKUKAI_B);

                        SetPanel();

                        SetAddKumiButtonEnabled();
                    }
                    else
                    {
                        SetPanelForCombine();
                    }

                    //シードレーン決定区分のチェック
                    this.Check_SeedLaneSuu3();

                    // Paging starts at page 1 with every navigation button disabled, and the top
                    // group is 1. The page count is the group count until the layout branch below
                    // adjusts it.
                    m_PageSum = m_Data.KUMISU;
                    m_PageNow = 1;
                    btnNextPage.Enabled = false;
                    btnPreviousPage.Enabled = false;
                    btnFirstPage.Enabled = false;
                    btnFinalPage.Enabled = false;
                    m_CurrentTopKumi = 1;

                    // The layout follows the group count. One group uses the one-grid layout, two
                    // groups use the two-grid layout on a single page, and more than two use the
                    // four-grid layout. With zero or fewer groups no layout radio is checked and
                    // m_PageSum keeps that count.
                    if (this.m_Data.KUMISU == 1)
                    {
                        radio1Men.Checked = true;
                    }
                    else if (this.m_Data.KUMISU == 2)
                    {
                        radio2Men.Checked = true;
                        m_PageSum = 1;
                    }
                    else if (2 < this.m_Data.KUMISU)
                    {
                        radio4Men.Checked = true;
                        // The page count is the group count divided by four, rounded up. For
                        // example, 9 groups give 9 / 4 = 2 with remainder 1, so 3 pages; 8 groups
                        // give exactly 2.
                        m_PageSum = m_Data.KUMISU / 4;
                        if ((m_Data.KUMISU % 4) > 0)
                        {
                            m_PageSum++;
                        }
                    }

                    //属性は所属に指定
                    radioSyozoku.Checked = true;

                    // The grids are filled only after the layout radio and the paging fields are
                    // set, because they decide which grid set is visible.
                    SetKumiwakeDataGridView();

                    // Focus goes to the grouping button only when the grouping panel was left
                    // enabled by the panel setup above.
                    if (panelKumiwake.Enabled)
                    {
                        buttonKumiwake.Focus();
                    }

                    DataGridView myDataGrid;
                    // The first grid of the visible layout is picked, and the four-grid layout is
                    // the fallback when neither of the other two panels is visible.
                    if (panel1Men.Visible)
                    {
                        myDataGrid = dataGridView1_1;
                    }
                    else if (panel2Men.Visible)
                    {
                        myDataGrid = dataGridView2_1;
                    }
                    else
                    {
                        myDataGrid = dataGridView4_1;
                    }

                    //1組1レーンのセルが選択された状態にする
                    if (0 < myDataGrid.Rows.Count)
                    {
                        // A click on cell (0, 0) is simulated so that the same handler used for
                        // user clicks selects group 1, lane 1. It is skipped when the grid has no
                        // rows.
                        OnCellClickDataGridView(myDataGrid, new DataGridViewCellEventArgs(0, 0));
                    }

                    //リレー/マーチ系以外は「氏名/競技者名」表記にする。リレー/マーチ系種目は「名称」表記にする
                    rdoSearchByName.Text = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
                    // Labels and the names of the fourth and fifth columns of the post-grouping
                    // table are first set for individual entrants. Relay events overwrite them
                    // below.
                    lblKyougishaHenshuu.Text = CS_LABEL_KYOUGISHA_EDIT;
                    m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[3].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI;
                    m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[4].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA;

                    // For relay and long relay events, SEL0313 is queried for each group from 1 to
                    // the group count, and then SEL033b for each lane it returns. Each lane with
                    // running-order rows becomes a team order entry keyed by the team's entrant
                    // number, with the members in query order.
                    if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                    {
                        for (int i = 1, kumisuu = this.m_Data.KUMISU; i <= kumisuu; ++i)
                        {
                            SQL_SEL0313Parameters _SQL_SEL0313Param = new SQL_SEL0313Parameters();
                            _SQL_SEL0313Param.TAIKAINO = this.m_TaikaiNo;
                            _SQL_SEL0313Param.KYOGINO = this.m_Data.KYOGINO;
                            _SQL_SEL0313Param.SUBNO = this.m_Data.SUBNO;
                            _SQL_SEL0313Param.ROUNDNO = this.m_Data.ROUNDNO;
                            _SQL_SEL0313Param.KUMINO = i;

                            SQL_SEL0313 _SQL_SEL0313 = ProgramOrganization.ExecuteSQL_SEL0313(_SQL_SEL0313Param);
                            foreach (SQL_SEL0313Unit _SQL_SEL0313Unit in _SQL_SEL0313)
                            {
                                SQL_SEL033b _SQL_SEL033b = ProgramOrganization.ExecuteSQL_SEL033b(
                                    new SQL_SEL033bParameters
                                    {
                                        TAIKAINO = this.m_TaikaiNo,
                                        KYOGINO = this.m_Data.KYOGINO,
                                        SUBNO = this.m_Data.SUBNO,
                                        ROUNDNO = this.m_Data.ROUNDNO,
                                        KUMINO = i,
                                        LANE = _SQL_SEL0313Unit.LANE
                                    });

                                if (0 < _SQL_SEL033b.Items.Length)
                                {
                                    TEAM_ORDER_INFO teamOrderInfo = new TEAM_ORDER_INFO();
                                    teamOrderInfo.TEAM_KYOGISYANO = _SQL_SEL0313Unit.KYOGISYANO;
                                    teamOrderInfo.ORDERLIST = new List<int>();

                                    foreach (SQL_SEL033bUnit unit in _SQL_SEL033b)
                                    {
                                        teamOrderInfo.ORDERLIST.Add(unit.KYOGISYANO);
                                    }

                                    // The team order list is appended to and not cleared on Open;
                                    // Close clears it.
                                    this.m_TeamOrderInfoList.Add(teamOrderInfo);
                                }
                            }
                        }

                        //リレー/マーチ系種目は「名称/チーム名」表記にする
                        this.rdoSearchByName.Text = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
                        this.lblKyougishaHenshuu.Text = CS_LABEL_TEAM_EDIT;
                        this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[3].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI;
                        this.m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[4].ColumnName = CS_CULUMNNAME_KUMIWAKEGO_TEAMMEI_KANA;
                    }

                    // The group count at the time of opening is kept separately from the paging
                    // fields.
                    this.m_KumiSuu_Tousho = this.m_Data.KUMISU;

                    //競技会情報から競技の性別を取得し、ワークに設定する。
                    SQL_SEL022fParameters _SQL_SEL022fParam = new SQL_SEL022fParameters();
                    _SQL_SEL022fParam.TAIKAINO = this.m_TaikaiNo;
                    _SQL_SEL022fParam.KYOGINO = this.m_Data.KYOGINO;

                    // At least one SEL022f row is required. The first row's SEIBETUNO becomes the
                    // default sex, and an empty result sends the user back with an error.
                    SQL_SEL022f _SQL_SEL022f = CompetitionManagement.ExecuteSQL_SEL022f(_SQL_SEL022fParam);
                    if (_SQL_SEL022f.ResultSet.Tables[0].Rows.Count <= 0)
                    {
                        PrimaryGears.ShowError("CM01700_MSG00", "選択された競技会情報が不正です");
                        PrimaryGears.BackToPrevious();
                        return;
                    }
                    this.m_SeibetsuNo_DefMen = Convert.ToInt32(_SQL_SEL022f.ResultSet.Tables[0].Rows[0]["SEIBETUNO"]);

                    //性別が混成の場合は、男子を設定する。
                    if (this.m_SeibetsuNo_DefMen == GenericCodeMap.GroupOf("Sexes").GetValue("Mixed").Code)
                    {
                        this.m_SeibetsuNo_DefMen = GenericCodeMap.GroupOf("Sexes").GetValue("Male").Code;
                    }

                    // The last-group details are loaded for the current group count.
                    GetLastKumiInf(this.m_Data.KUMISU);

                    //組割規制の対象取得
                    if (1 < this.m_Data.ROUNDNO)
                    {
                        GetLaneShingaiKyogisyaInfo();
                    }

                    //幼児参加情報の取得
                    GetYcKyogisyaInfo();

                    //検索条件を設定
                    SetKumiwakeJouken();
                }
                else if (e.OccurredEvent == PageHostEvent.Close)
                {
                    //Open中ページからのClose指示なら発火する
                    if (null == this.m_Data)
                        return;

                    //他アプリケーションからの編集可否を解除する
                    using (var dataScope = TransactionHelper.Scope)
                    {
                        // The editing mark is removed by writing an empty host name with the same
                        // competition, event, sub number and round used on Open. This runs only
                        // when Open stored the handed-over data.
                        var sql = new SQL_UPD0311Parameters();
                        sql.TAIKAINO = this.m_TaikaiNo;
                        sql.KYOGINO = this.m_Data.KYOGINO;
                        sql.ROUNDNO = this.m_Data.ROUNDNO;
                        sql.SUBNO = this.m_Data.SUBNO;
                        sql.HOST = string.Empty;
                        ProgramOrganization.ExecuteSQL_UPD0311(sql);

                        DataAccessClient.Commit();
                    }

                    //一覧情報を削除
                    for (int i = 0; i < this.m_DataGridViewList.Count; i++)
                    {
                        // The grid rows are removed on every grid, whichever layout was visible.
                        this.m_DataGridViewList[i].Rows.Clear();   // 一覧情報
                    }

                    // These working lists are set to null rather than cleared, so they can only be
                    // used again after the next Open creates them.
                    this.m_List = null;
                    this.m_KumiNoList = null;
                    this.m_AddKyogisyaList = null;
                    this.m_KumiKyogiFlgList = null;

                    // Clearing the page id reopens the gate at the top, so the next Open for any
                    // page id is accepted.
                    this.m_relativePageId = string.Empty;

                    // The selection and paging fields go back to zero and the remembered click and
                    // double-click targets are dropped.
                    this.inputGroupComboBox.SelectedIndex = 0;
                    this.m_PageSum = 0;
                    this.m_PageNow = 0;
                    this.m_CurrentTopKumi = 0;
                    this.m_IsLastKonsei = false;
                    this.m_LastClickGrid = null;
                    this.m_LastDoubleClickGrid = null;
                    this.m_LastClickKumi = 0;
                    this.m_LastDoubleClickKumi = 0;

                    // This list is cleared because Open only appends to it.
                    this.m_TeamOrderInfoList.Clear();

                    //入力部の情報を削除
                    this.inputComboLane.SelectedIndex = 0;
                    // The text inputs are emptied and their stored numeric values reset to 0,
                    // matching the values Open reads back from the controls.
                    this.inputStartLane.Text = string.Empty;
                    this.inputLaneNum.Text = string.Empty;
                    this.m_InputStartLane = 0;
                    this.m_InputLaneNum = 0;

                    this.inputFromKumi.Text = string.Empty;
                    this.inputFromLane.Text = string.Empty;
                    this.inputToKumi.Text = string.Empty;
                    this.inputToLane.Text = string.Empty;

                    //チェックボックスは全てオフに戻す
                    this.inputSyozokuBunsan.Checked = false;
                    this.inputSyozokutiBunsan.Checked = false;

                    // The buttons are enabled again, so each Open begins from enabled buttons
                    // before its own setup disables any of them.
                    this.buttonAddKyogisya.Enabled = true;

                    //検索条件を削除
                    this.txtSaerchConditions.Text = string.Empty;

                    this.m_AddKumiList.Clear();

                    this.btnKyougisha_Shinki.Enabled = true;
                    this.btnKyougisha_Shuusei.Enabled = true;
                    this.btnAddKumi.Enabled = true;

                    //表部の情報を削除
                    view1_1State.Text = string.Empty;
                    view2_1State.Text = string.Empty;
                    view2_2State.Text = string.Empty;
                    view4_1State.Text = string.Empty;
                    view4_2State.Text = string.Empty;
                    view4_3State.Text = string.Empty;
                    view4_4State.Text = string.Empty;
                    viewKumisu.Text = string.Empty;
                    viewKyogimei.Text = string.Empty;
                    viewPageno.Text = string.Empty;
                    viewRoundmei.Text = string.Empty;
                    viewTyakudoriPlus.Text = string.Empty;

                    // 現在選択されているデータとして扱わない。
                    m_CurrentGrid = null;

                    // Clearing m_Data makes a repeated Close return at the null check above.
                    m_Data = null;

                    // Cached lookup lists, comment sort data and the round details are cleared, so
                    // the next Open starts without data from this event.
                    this.m_LaneShingaiKyogisyaInfoList.Clear();
                    this.m_YcKyogisyaInfoList.Clear();

                    //コメント情報を初期化
                    this.m_BikoCommentSortList.Clear();
                    this.m_BikoCommentSortStr = string.Empty;

                    this.m_SEL0343_RoundExteInf = null;

                    // The per-group and dispersion lists are emptied for the next Open.
                    this.m_GroupB_Info_List.Clear();
                    this.m_GroupC_Info_List.Clear();
                    this.m_DispersionSyzoku_Info.Clear();
                    this.m_DispersionSyzokuti_Info.Clear();
                    this.m_GroupD_Info_List.Clear();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged as a terminate error and swallowed, so the host receives
                // no error from this handler.
                LogSender.SendTraceLog(TraceType.TerminateError, ex);
            }
        }
        #endregion
    }
}
