/*
 * Prints the group-arrangement sheets, imports and exports rankings through CSV, and fills and
 * colors the grids that show each group's lanes. SetKumiwakeDataGridView rebuilds every grid on
 * the current page from the unit arrays of its groups. While adding rows it marks seed lanes,
 * same-affiliation clashes and the move source and target rows. ResetKumiwakeDataGridViewColor
 * repeats only that coloring on grids that are already filled. Both end by calling
 * ResetDataGridViewSelectionColor, which needs the rows and their fore colors in place because it
 * finds rows by group and lane and copies row colors into selection colors. The click and CSV
 * handlers catch every exception and send it to the trace log as fatal.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.CSV;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM01700
{
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region "作成したチョーヒョー"

        /// <summary>
        /// Gets print options through the CM01900 dialog, then calls one of four sheet routines:
        /// team or individual sheets by event kind, preliminary or regular by whether PREROUNDNO is
        /// zero or below.
        /// </summary>
        private void OnClickButtonExcel()
        {
            try
            {
                //選手・チーム組合せ(スタートリスト・最終組み合せ)
                bool isReprint = false; // 再発行オプション
                bool isRevision = false; // 更正オプション

                // The dialog result decides the flow: OK reads the options back, Cancel stops
                // without printing, and any other result falls through and prints with both
                // options left false.
                DialogResult dialogResult = PrimaryGears.ShowDialog("CM01900");

                switch (dialogResult)
                {
                    case DialogResult.OK:
                        SharedData sdResult = PrimaryGears.GetSharedData("CM01900");
                        // Only the value 1 turns an option on, so 0 or any other number means off;
                        // Convert.ToInt32 turns a null value into 0 and throws on non-numeric
                        // text, which lands in the catch below.
                        int reprintOption = Convert.ToInt32(sdResult.Volatilly["REPRINT"]);
                        int revisionOption = Convert.ToInt32(sdResult.Volatilly["REVISION"]);

                        isReprint = (reprintOption == 1 ? true : false);
                        isRevision = (revisionOption == 1 ? true : false);
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                // 共有データ MN00500Data.Data.SYUMOKUKUBUN が２００だったら(４X×１００ｍ )リレー用を表示
                // それ以外は一般用を表示
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    // チーム用組合せ表印刷
                    if (m_Data.PREROUNDNO <= 0)
                    {
                        // Relay and long relay events take the team sheets, e.g. PREROUNDNO 0
                        // calls ChohyoTeamPreliminary and PREROUNDNO 2 calls ChohyoTeam.
                        ChohyoTeamPreliminary(prFlgItem.prNone, isRevision, isReprint);
                    }
                    else
                    {
                        ChohyoTeam(prFlgItem.prNone, isRevision, isReprint);
                    }
                }
                else
                {
                    // 個人用組合せ表印刷
                    if (m_Data.PREROUNDNO <= 0)
                    {
                        // Every other event takes the individual sheets, split on PREROUNDNO the
                        // same way.
                        ChohyoPreliminary(prFlgItem.prNone, isRevision, isReprint);
                    }
                    else
                    {
                        Chohyo(prFlgItem.prNone, isRevision, isReprint);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in the dialog, the shared data or the print routines are logged as
                // fatal and not rethrown, so the page stays open.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        #endregion

        #region "作成したその他機能"

        /// <summary>
        /// CSV入力を行います。
        /// </summary>
        private void OnExecuteInputCSV()
        {
            // Sends the current competitor number and ranking pairs to
            // CSVDataAccess.InputProgramRanking in tmpDataSet, lets it fill receiveDataSet, and
            // copies the returned rankings back onto m_List.
            try
            {
                // 対象全体のデータテーブル
                DataTable kyogiAll = new DataTable();
                // 列追加
                kyogiAll.Columns.Add("KYOGISYANO", System.Type.GetType("System.Int32"));
                kyogiAll.Columns.Add("RANKING", System.Type.GetType("System.Int32"));

                // 選手一件ずつ取り出して、記録換算その他を行い、DataTable にセットする
                for (int i = 0; i < m_List.Count; i++)
                {
                    // 新規行作成
                    DataRow newTaisyohyoRow = kyogiAll.NewRow();
                    // One row per entry in m_List, in list order, including entries whose RANKING
                    // is still 0.
                    newTaisyohyoRow["KYOGISYANO"] = m_List[i].KYOGISYANO;
                    newTaisyohyoRow["RANKING"] = m_List[i].RANKING;
                    kyogiAll.Rows.Add(newTaisyohyoRow);
                }

                // テンポラリデータセット（順位取得クエリ用）
                DataSet tmpDataSet = new DataSet();
                tmpDataSet.Tables.Add(kyogiAll);

                // 受取用データセット
                DataTable dtRanking = new DataTable();
                dtRanking.Columns.Add("KYOGISYANO", System.Type.GetType("System.Int32"));
                dtRanking.Columns.Add("RANKING", System.Type.GetType("System.Int32"));

                DataSet receiveDataSet = new DataSet();
                receiveDataSet.Tables.Add(dtRanking);

                // The import fills dtRanking inside receiveDataSet; the loop below reads
                // Tables[0], which is that same table.
                CSVDataAccess.InputProgramRanking(DataKind.CM01700, m_TaikaiNo, receiveDataSet, tmpDataSet);

                foreach (DataRow inputData in receiveDataSet.Tables[0].Rows)
                {
                    int inputKyogisyaNo = Convert.ToInt32(inputData["KYOGISYANO"]);
                    int inputRanking = Convert.ToInt32(inputData["RANKING"]);

                    // Matching is by KYOGISYANO only: FindIndex gives the first unit with that
                    // number, and imported rows with no matching unit are skipped. If the same
                    // number comes back twice, the later row's ranking is the one kept.
                    int index = m_List.FindIndex(delegate(CM01700DataUnit unit) { return unit.KYOGISYANO == inputKyogisyaNo; });

                    if (0 <= index)
                    {
                        m_List[index].RANKING = inputRanking;
                    }
                }

                // The grids are redrawn only after every imported ranking has been applied.
                SetKumiwakeDataGridViewFor1940();
            }
            catch (Exception ex)
            {
                // Rankings already copied before a failure stay in m_List; nothing is rolled back.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// CSV出力を行います。
        /// </summary>
        private void OnExecuteOutputCSV()
        {
            // Builds one row per entry in m_List with event and round names, group, lane, number,
            // names, formatted record and ranking, sorts the rows and hands them to
            // CSVDataAccess.OutputProgramRanking.
            try
            {
                DataTable dtRanking = new DataTable();

                #region "組順位テーブルを作成"

                dtRanking.Columns.Add("KYOGIMEI");
                dtRanking.Columns.Add("ROUNDMEI");
                // KUMINO, LANENO, KYOGISYANO and RANKING are Int32 so the sort below orders them
                // numerically; the columns added without a type hold strings.
                dtRanking.Columns.Add("KUMINO", System.Type.GetType("System.Int32"));
                dtRanking.Columns.Add("LANENO", System.Type.GetType("System.Int32"));
                dtRanking.Columns.Add("KYOGISYANO", System.Type.GetType("System.Int32"));
                dtRanking.Columns.Add("NUMBER");
                dtRanking.Columns.Add("KYOGISYAMEI");
                dtRanking.Columns.Add("SYOZOKUMEI");
                dtRanking.Columns.Add("KOJINSYOZOKUTIMEI");
                dtRanking.Columns.Add("SIKAKUKIROKU");
                dtRanking.Columns.Add("RANKING", System.Type.GetType("System.Int32"));

                for (int i = 0; i < m_List.Count; i++)
                {
                    DataRow row = dtRanking.NewRow();
                    row["KYOGIMEI"] = m_Data.KYOGIMEI;
                    row["ROUNDMEI"] = m_Data.ROUNDMEI;
                    // Group and lane are written only when above 0; otherwise the cell stays
                    // DBNull.
                    if (0 < m_List[i].KUMI)
                    {
                        row["KUMINO"] = m_List[i].KUMI;
                    }
                    if (0 < m_List[i].LANE)
                    {
                        row["LANENO"] = m_List[i].LANE;
                    }
                    row["KYOGISYANO"] = m_List[i].KYOGISYANO;

                    // 競技者コードがある場合のみ
                    if (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Relay").Code)
                    {
                        // Only Relay leaves NUMBER null; other events, LongRelayRace included, get
                        // NUMBER1 and NUMBER2 joined as text, e.g. 3 and 12 give "312".
                        row["NUMBER"] = m_List[i].NUMBER1 + m_List[i].NUMBER2.ToString();
                    }

                    row["KYOGISYAMEI"] = m_List[i].KYOGISYAMEI;
                    row["SYOZOKUMEI"] = m_List[i].SYOZOKUMEI;
                    row["KOJINSYOZOKUTIMEI"] = m_List[i].KOJINSYOZOKUTIMEI;

                    EventRecord record = new EventRecord();
                    record.Value = m_List[i].KIROKU;

                    int kirokuKubun = m_Data.KIROKUKUBUN;
                    // For a Mixed event while m_IsLastKonsei is false the record is formatted with
                    // SUBKIROKUKUBUN instead of KIROKUKUBUN; the entry's KIROKUFLG is passed in
                    // both cases.
                    if (!m_IsLastKonsei && m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        kirokuKubun = m_Data.SUBKIROKUKUBUN;
                    }
                    string recordString = record.ToString(kirokuKubun, m_List[i].KIROKUFLG);
                    // ":" が入っている場合は "." に変更
                    row["SIKAKUKIROKU"] = recordString.Replace(":", ".");
                    row["RANKING"] = m_List[i].RANKING;
                    dtRanking.Rows.Add(row);
                }

                // ソート
                DataView dv = new DataView(dtRanking);
                // Sorts by group, lane, ranking, then competitor number; ASC is written once, but
                // ascending is also the default for the earlier keys. ToTable builds a new table
                // in that order, which replaces dtRanking.
                dv.Sort = "KUMINO, LANENO, RANKING, KYOGISYANO ASC";
                dtRanking = dv.ToTable();

                #endregion

                DataSet receviceDataSet = new DataSet();
                receviceDataSet.Tables.Add(dtRanking);

                // CSV 出力
                CSVDataAccess.OutputProgramRanking(DataKind.CM01700, m_TaikaiNo, receviceDataSet);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }

        /// <summary>
        /// 組分け一覧表示上の、色変更処理を行います（黒白 → 青赤）。
        /// </summary>
        private void ResetKumiwakeDataGridViewColor()
        {
            // 上から順番に表を作る
            for (int showGridNo = 1; showGridNo <= GetSplit(); showGridNo++)
            {
                // 指定のビューを取得
                DataGridView dgv = GetKumiToGrid(showGridNo);

                // 表示する組分けデータを取得 最大5件初順は 1, 6, 11, ...
                int intKumiNo = m_CurrentTopKumi + showGridNo - 1;

                // The grid at position showGridNo normally shows group m_CurrentTopKumi +
                // showGridNo - 1, e.g. top group 6 and third grid gives group 8; when m_KumiNoList
                // has an entry for that position and it differs, that entry is used instead. This
                // matches the choice in SetKumiwakeDataGridView, so colors land on the groups it
                // filled.
                if (m_KumiNoList.Count > (showGridNo - 1) && intKumiNo != m_KumiNoList[showGridNo - 1])
                {
                    intKumiNo = m_KumiNoList[showGridNo - 1];
                }

                // 表示組1行分のデータを取得
                CM01700DataUnit[] unitArray = GetLaneOrderAndBlank(intKumiNo);

                int rangeOfArray = unitArray.Length;

                // ブランクだけの場合は無視
                if (rangeOfArray == 0)
                {
                    // A group with no units has its grid emptied and is skipped.
                    dgv.Rows.Clear();
                    continue;
                }

                // Only recolors existing rows; the i < dgv.Rows.Count bound keeps the loop inside
                // the grid if the array is longer than the rows it holds. Colors are applied as
                // Teal, then Red, then Blue, so a later match overrides an earlier one.
                for (int i = 0; i < rangeOfArray && i < dgv.Rows.Count; i++)
                {
                    // Teal marks seed lanes, only while the group combo box is enabled and its
                    // first item is not selected; ContainsSeedLane is the flag set by
                    // AppendSeedLaneAttribute.
                    if (inputGroupComboBox.Enabled && inputGroupComboBox.SelectedIndex != 0 && unitArray[i].Of().ContainsSeedLane)
                    {
                        dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Teal;
                    }

                    // 属チェックあり＆２組以上の場合
                    if (radioSyozoku.Checked && m_Data.KUMISU > 1)
                    {
                        for (int j = 0; j < rangeOfArray; j++)
                        {
                            // Red when the affiliation radio is on, there are at least two groups,
                            // and another occupied lane of this same array has the same SYOZOKUNO;
                            // blank lanes (KYOGISYANO 0) never match. Example: lanes 3 and 5 both
                            // with SYOZOKUNO 12 turn both rows red.
                            if (i != j && unitArray[i].KYOGISYANO != 0 && unitArray[j].KYOGISYANO != 0 && unitArray[i].SYOZOKUNO == unitArray[j].SYOZOKUNO)
                            {
                                dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                            }
                        }
                    }
                    // 属地チェックあり＆２組以上の場合
                    if (radioSyozokuti.Checked && m_Data.KUMISU > 1)
                    {
                        // すべての選手を比較して別組に同属地登録者が存在した場合、属地色を青に変更
                        for (int j = 0; j < rangeOfArray; j++)
                        {
                            // The same check on SYOZOKUTINO, coloring the row blue.
                            if (i != j && unitArray[i].KYOGISYANO != 0 && unitArray[j].KYOGISYANO != 0 && unitArray[i].SYOZOKUTINO == unitArray[j].SYOZOKUTINO)
                            {
                                dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                            }
                        }
                    }
                    // 移動先指定がある場合、該当の行に色を付与する
                    if ((!inputFromKumi.Text.Equals(string.Empty) && !inputFromLane.Text.Equals(string.Empty)) ||
                        (!inputToKumi.Text.Equals(string.Empty) && !inputToLane.Text.Equals(string.Empty)))
                    {
                        // Move highlighting runs only when the from pair or the to pair has both
                        // boxes filled; a row whose group and lane equal either pair gets a light
                        // cyan background, and every other row has its background reset to
                        // Color.Empty.
                        if (inputFromKumi.Value > 0 && inputFromKumi.Value == intKumiNo &&
                            inputFromLane.Value > 0 && inputFromLane.Value == unitArray[i].LANE)
                        {
                            dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;
                        }
                        else if (inputToKumi.Value > 0 && inputToKumi.Value == intKumiNo &&
                            inputToLane.Value > 0 && inputToLane.Value == unitArray[i].LANE)
                        {
                            dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;
                        }
                        else
                        {
                            dgv.Rows[i].DefaultCellStyle.BackColor = Color.Empty;
                        }
                    }
                }
            }

            // Selection colors copy the row colors just set, so this call has to come last.
            ResetDataGridViewSelectionColor();
        }

        /// <summary>
        /// シードレーン属性を追加します。
        /// </summary>
        /// <param name="source">属性を追加するリスト</param>
        private void AppendSeedLaneAttribute(CM01700DataUnit[] source)
        {
            // The sort works on a copy so the caller's array keeps its lane order; CM01700DataUnit
            // is a reference type, so the flags set through Of() reach the same units the caller
            // holds.
            List<CM01700DataUnit> list = new List<CM01700DataUnit>(source);
            list.Sort((l, r) =>
                {
                    // Ranked units come first in ascending RANKING, then unranked ones (RANKING 0)
                    // in ascending lane. Example: lane 1 rank 0, lane 2 rank 3, lane 4 rank 1,
                    // lane 6 rank 0 sorts as lanes 4, 2, 1, 6.
                    if (l.RANKING == 0 && r.RANKING == 0) return l.LANE.CompareTo(r.LANE);
                    if (l.RANKING == 0 && r.RANKING != 0) return 1;
                    if (l.RANKING != 0 && r.RANKING == 0) return -1;
                    return l.RANKING.CompareTo(r.RANKING);
                });

            int i = 0;
            // トラックで50M以上(レーン数が3レーン)の場合
            int trackSeedCount = 4;
            // The first trackSeedCount sorted units are flagged, 4 by default or 3 when
            // m_SeedLane_LaneSuu3_FLG is set; with the example above and 3 seeds, lanes 4, 2 and 1
            // are flagged. When fewer units are ranked, unranked ones fill the places in lane
            // order, and units with KYOGISYANO 0 are not excluded.
            if (m_SeedLane_LaneSuu3_FLG)
            {
                trackSeedCount = 3;
            }
            for (; i < list.Count && i < trackSeedCount; i++)
            {
                list[i].Of().ContainsSeedLane = true;
            }
            // Continues where the first loop stopped, so every unit ends with an explicit value,
            // clearing flags left by an earlier call.
            for (; i < list.Count; i++)
            {
                list[i].Of().ContainsSeedLane = false;
            }
        }

        /// <summary>
        /// 組分け一覧表を作成します。
        /// </summary>
        private void SetKumiwakeDataGridView()
        {
            List<int> backRowIndex = new List<int>();

            #region 初期化

            // All paging buttons are enabled, then turned off by position: previous and first when
            // the top group is 1, next and final when m_CurrentTopKumi + GetSplit() is above
            // KUMISU. Example: KUMISU 7 with 5 grids and top group 6 gives 11 > 7, so next and
            // final are off; top group 1 gives 6, so they stay on.
            btnNextPage.Enabled = true;
            btnPreviousPage.Enabled = true;
	        btnFirstPage.Enabled = true;
            btnFinalPage.Enabled = true;

            //前ページのボタンをDisalbedにし
            //現在のページⅠ番目ならば
            if (m_CurrentTopKumi == 1)
            {
                btnPreviousPage.Enabled = false;
                btnFirstPage.Enabled = false;
            }

            //次ページのボタンをDisalbedにし
            //現在のページが最終ページならば
            if (m_CurrentTopKumi + GetSplit() > m_Data.KUMISU)
            {
                btnNextPage.Enabled = false;
                btnFinalPage.Enabled = false;
            }

            //ページ数描画
            StringBuilder strWork = new StringBuilder();
            // Each page number below 10 gets a leading space, so page 3 of 12 shows " 3/12".
            if (m_PageNow < 10)
            {
                strWork.Append(" ");
            }
            strWork.Append(m_PageNow.ToString());
            strWork.Append("/");
            if (m_PageSum < 10)
            {
                strWork.Append(" ");
            }
            strWork.Append(m_PageSum.ToString());
            viewPageno.Text = strWork.ToString();
            #endregion

            #region "該当行のみ表示"

            // rangeMin and rangeMax stay -1 unless lanes are used; then they become the lowest
            // first-occupied index and the highest last-occupied index over all groups, not only
            // the shown ones. Example: group 1 occupied at indices 1 to 6 and group 2 at 2 to 7
            // gives 1 and 7. A group with nobody leaves both unchanged, since FindIndex and
            // FindLastIndex return -1 for it.
            int rangeMin = -1;
            int rangeMax = -1;

            // レーン有りの場合
            if (IsLaneAri())
            {
                List<CM01700DataUnit> buff = new List<CM01700DataUnit>();
                // 1 組から全ての組を走査
                for (int i = 1; i < m_Data.KUMISU + 1; i++)
                {
                    buff.Clear();

                    // リストを取得
                    buff.AddRange(GetLaneOrderAndBlank(i));

                    // 配列の先頭位置を検索
                    int ifronOfarray = buff.FindIndex(u => u.KYOGISYANO != 0);
                    // 配列の最終位置を検索
                    int iLastIndexOfarray = buff.FindLastIndex(u => u.KYOGISYANO != 0);

                    // 小さいほうの先頭位置を取得
                    rangeMin = (ifronOfarray == -1 ? rangeMin : rangeMin == -1 ? ifronOfarray : rangeMin > ifronOfarray ? ifronOfarray : rangeMin);
                    // 大きいほうの最終位置を取得
                    rangeMax = (rangeMax > iLastIndexOfarray ? rangeMax : iLastIndexOfarray);
                }
            }

            #endregion

            #region "リストの中身を組分け一覧に入れ込み"

            // 上から順番に表を作る
            for (int showGridNo = 1; showGridNo <= GetSplit(); showGridNo++)
            {
                //表示前に前回表示した行が選択されていた場合、同じ行を選択表示する
                //計を選んでいた場合は１行目、番号入ってたら番号の行を選択
                DataGridView dgvTmep = GetKumiToGrid(showGridNo);
                // The selected row index is read before the rows are cleared so the same position
                // can be selected again after the rebuild; with no selection it falls back to row
                // 0.
                int backSelectedRowindex = 0;
                if (dgvTmep.SelectedRows.Count > 0)
                {
                    backSelectedRowindex = dgvTmep.SelectedRows[0].Index;
                }

                // 指定のビューを取得
                DataGridView dgv = GetKumiToGrid(showGridNo);
                dgv.Rows.Clear();
                // 表示する組分けデータを取得 最大5件初順は 1, 6, 11, ...
                int intKumiNo = m_CurrentTopKumi + showGridNo - 1;

                // Same group choice as in ResetKumiwakeDataGridViewColor.
                if (m_KumiNoList.Count > (showGridNo - 1) && intKumiNo != m_KumiNoList[showGridNo - 1])
                {
                    intKumiNo = m_KumiNoList[showGridNo - 1];
                }

                // The label shows the group number actually used, after the m_KumiNoList override.
                GetKumiText(showGridNo).Text = intKumiNo.ToString();

                // 表示組1行分のデータを取得
                CM01700DataUnit[] unitArray = null;

                if (IsLaneAri())
                {
                    // With lanes, rangeMax + 1 is passed with the group number, and seed flags for
                    // this group's units are recomputed before any row is colored.
                    unitArray = GetLaneOrderAndBlank(intKumiNo, rangeMax + 1);
                    AppendSeedLaneAttribute(unitArray);
                }
                else
                {
                    unitArray = GetLaneOrderAndBlank(intKumiNo);
                }

                int rangeOfArray = unitArray.Length;

                // ブランクだけの場合は無視
                if (rangeOfArray == 0)
                {
                    // An empty group leaves its grid cleared; its state label and selection are
                    // not touched.
                    dgv.Rows.Clear();
                    continue;
                }

                // 組分け状態の設定
                int[] kumiKyogiFlgArray = m_KumiKyogiFlgList.Find(n => n[0] == intKumiNo);

                // m_KumiKyogiFlgList holds pairs of group number and event state code. When this
                // group's state is Incomplete, the label shows the grouping state instead: "(組分済)"
                // for CompletedAll, otherwise that state's title in parentheses. Any other event
                // state shows its own title, and a group with no entry gets an empty label.
                if (kumiKyogiFlgArray != null)
                {
                    //組分け完了状態の時
                    if(kumiKyogiFlgArray[1] == GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                    {
                        //組分け状態で"組分済"
                        if(m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code)
                        {
                            GetKumiStateLabel(showGridNo).Text = "(組分済)";
                        }
                        else
                        {
                            //他の組み分け状態
                            GetKumiStateLabel(showGridNo).Text = "(" + GenericCodeMap.GroupOf("GroupingState").GetValue(m_Data.KUMIWAKEFLG).Title + ")";
                        }
                    }
                    else
                    {
                        //未組み分け以外
                        GetKumiStateLabel(showGridNo).Text = "(" + GenericCodeMap.GroupOf("EventState").GetValue(kumiKyogiFlgArray[1]).Title + ")";
                    }
                }
                else
                {
                    GetKumiStateLabel(showGridNo).Text = string.Empty;
                }

                // 表示組1行分のデータを取得
                for (int i = 0; i < rangeOfArray; i++)
                {
                    // 競技者番号があった場合
                    if (unitArray[i].KYOGISYANO != 0)
                    {
                        // For an occupied lane the number column shows KYOGISYANO for relay and
                        // long relay events, and NUMBER1 and NUMBER2 joined for the rest.
                        string number = string.Empty;
                  

                        if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                        {
                            int kyogisyaNo = (int)unitArray[i].KYOGISYANO;
                            number = kyogisyaNo.ToString();
                        }
                        else
                        {
                            number = unitArray[i].NUMBER1 + Convert.ToString(unitArray[i].NUMBER2);
                        }

                        //拡張2がnullでなく、かつ種目の区分がトラックであること
                        int printKIROKUKUBUN = 0;
                        // For track events EXTEND2 supplies the record format flag, with null or
                        // empty meaning 0; other events always use 0.
                        if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                        {
                            printKIROKUKUBUN = string.IsNullOrEmpty(unitArray[i].EXTEND2) ? 0 : Convert.ToInt32(unitArray[i].EXTEND2);
                        }

                        // Same Mixed rule as the CSV output: while m_IsLastKonsei is false,
                        // SUBKIROKUKUBUN and the entry's KIROKUFLG format the record, otherwise
                        // KIROKUKUBUN and the flag from EXTEND2 do. A record of 0 or below shows
                        // as blank, as does a ranking of 0.
                        if (!m_IsLastKonsei && m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            dgv.Rows.Add(new object[]{
                                unitArray[i].LANE,
                                unitArray[i].RANKING == 0 ? string.Empty : unitArray[i].RANKING.ToString(),
                                number,
                                unitArray[i].KYOGISYAMEI,
                                unitArray[i].SYOZOKUMEI,
                                unitArray[i].SYOZOKUTIMEI,
                                unitArray[i].KIROKU > 0 && unitArray[i].KIROKU != decimal.MinValue //記録がない場合は空白
                                    ? RecordConverter.ConvertToString(m_Data.SUBKIROKUKUBUN, unitArray[i].KIROKUFLG, unitArray[i].KIROKU)
                                    : string.Empty
                            });
                        }
                        else
                        {
                            dgv.Rows.Add(new object[]{
                                unitArray[i].LANE,
                                unitArray[i].RANKING == 0 ? string.Empty : unitArray[i].RANKING.ToString(),
                                number,
                                unitArray[i].KYOGISYAMEI,
                                unitArray[i].SYOZOKUMEI,
                                unitArray[i].SYOZOKUTIMEI,
                                unitArray[i].KIROKU > 0 && unitArray[i].KIROKU != decimal.MinValue //記録がない場合は空白
                                    ? RecordConverter.ConvertToString(m_Data.KIROKUKUBUN, printKIROKUKUBUN, unitArray[i].KIROKU)
                                    : string.Empty
                            });
                        }

                        if (i < backRowIndex.Count)
                        {
                            backRowIndex[i] = 1;
                        }
                        else
                        {
                            backRowIndex.Add(1);
                        }
                    }
                    else
                    {
                        // A blank lane shows only its lane number; the other six cells are empty.
                        dgv.Rows.Add(new object[]{unitArray[i].LANE,
                                                  string.Empty,
                                                  string.Empty,
                                                  string.Empty,
                                                  string.Empty,
                                                  string.Empty,
                                                  string.Empty});
                        // back_row_index に比較用index行を追加
                        if (i >= backRowIndex.Count)
                        {
                            backRowIndex.Add(0);
                        }
                    }


                    // Rows are appended in array order, so row i belongs to unit i and the same
                    // coloring rules as ResetKumiwakeDataGridViewColor can index both alike.
                    if (inputGroupComboBox.Enabled && inputGroupComboBox.SelectedIndex != 0 && unitArray[i].Of().ContainsSeedLane)
                    {
                        dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Teal;
                    }

                    // 属チェックあり＆２組以上の場合
                    if (radioSyozoku.Checked && m_Data.KUMISU > 1)
                    {
                        // すべての選手を比較して別組に同属選手が存在した場合、属色を赤に変更
                        // 現在のレーンの選手
                        for (int j = 0; j < rangeOfArray; j++)
                        {
                            // 比較対象のレーンの選手
                            if (i != j && unitArray[i].KYOGISYANO != 0 && unitArray[j].KYOGISYANO != 0 && unitArray[i].SYOZOKUNO == unitArray[j].SYOZOKUNO)
                            {
                                dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                            }

                        }
                    }

                    // 属地チェックあり＆２組以上の場合
                    if (radioSyozokuti.Checked && m_Data.KUMISU > 1)
                    {
                        // すべての選手を比較して別組に同属地登録者が存在した場合、属地色を青に変更
                        // 現在のレーンの選手
                        for (int j = 0; j < rangeOfArray; j++)
                        {
                            // 比較対象のレーンの選手
                            if (i != j && unitArray[i].KYOGISYANO != 0 && unitArray[j].KYOGISYANO != 0 && unitArray[i].SYOZOKUTINO == unitArray[j].SYOZOKUTINO)
                            {
                                dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                            }
                        }
                    }

                    // 移動先指定がある場合、該当の行に色を付与する
                    if ( (!inputFromKumi.Text.Equals(string.Empty) && !inputFromLane.Text.Equals(string.Empty)) ||
                         (!inputToKumi.Text.Equals(string.Empty) && !inputToLane.Text.Equals(string.Empty)))
                    {
                        if (inputFromKumi.Value > 0 && inputFromKumi.Value == intKumiNo &&
                            inputFromLane.Value > 0 && inputFromLane.Value == unitArray[i].LANE)
                        {
                            dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;
                        }
                        else if (inputToKumi.Value > 0 && inputToKumi.Value == intKumiNo &&
                            inputToLane.Value > 0 && inputToLane.Value == unitArray[i].LANE)
                        {
                            dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;
                        }
                        else
                        {
                            dgv.Rows[i].DefaultCellStyle.BackColor = Color.Empty;
                        }
                    }
                }
                //表示前に選択されていた行が表示する行数より多い場合この処理を入れると例外が発生してしまうので追加
                if (dgv.Rows.Count > backSelectedRowindex)
                {
                    // Selects the remembered row again only when it still exists, selecting both
                    // the row and its first cell.
                    dgv.Rows[backSelectedRowindex].Selected = true;
                    dgv.Rows[backSelectedRowindex].Cells[0].Selected = true;
                }
            }
            #endregion

            #region "該当行のみ表示"

            // レーン有りの場合
            if (rangeMin != -1 && rangeMax != -1)
            {
                // 上から順番に表を作る
                for (int showGridNo = 1; showGridNo <= GetSplit(); showGridNo++)
                {
                    // 指定のビューを取得
                    DataGridView dgv = GetKumiToGrid(showGridNo);

                    // When a lane range was found, rows outside rangeMin to rangeMax are hidden in
                    // every grid, so all groups show the same lane window; with the range 1 to 7,
                    // row 0 and rows 8 onward are hidden.
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        // 配列の検索位置より小さい場合か大きい場合は、行を非表示にする
                        if (rangeMin > i || rangeMax < i)
                        {
                            dgv.Rows[i].Visible = false;
                        }
                    }
                }
            }

            #endregion

            // Runs after hiding so the selection colors are set on the final rows.
            ResetDataGridViewSelectionColor();
        }

        /// <summary>
        /// 選択色・背景色の設定を行います。
        /// </summary>
        private void ResetDataGridViewSelectionColor()
        {
            //////
            // 移動元と移動先の色一覧をクリアする
            // 移動元の対象が複数ある場合もある(その場合は移動しない)
            DataGridViewRow[] fromRow = null;
            // 移動先の対象が複数ある場合もある(その場合は移動しない)
            DataGridViewRow[] toRow = null;

            // 移動元データグリッドビューを取得
            // 指定があれば、作成する
            if (!inputFromKumi.Text.Equals(string.Empty) && !inputFromLane.Text.Equals(string.Empty))
            {
                // A pair is looked up only when both of its boxes are filled, and GetRow can
                // return several rows for one group and lane.
                fromRow = GetRow(inputFromKumi.Value, inputFromLane.Value);
            }
            // 移動先データグリッドビューを取得
            // 指定があれば、作成する
            if (!inputToKumi.Text.Equals(string.Empty) && !inputToLane.Text.Equals(string.Empty))
            {
                toRow = GetRow(inputToKumi.Value, inputToLane.Value);
            }

            //////
            // 移動元データグリッドビューを取得
            // 指定があれば、色を付与する
            if (fromRow != null)
            {
                for (int i = 0; i < fromRow.Length; i++)
                {
                    // Every returned row gets the light cyan move background, the same color the
                    // grid builders use.
                    fromRow[i].DefaultCellStyle.BackColor = Color.LightCyan;
                }
            }

            //////
            // 移動先データグリッドビューを取得
            // 指定があれば、色を付与する
            if (toRow != null)
            {
                for (int i = 0; i < toRow.Length; i++)
                {
                    toRow[i].DefaultCellStyle.BackColor = Color.LightCyan;
                }
            }

            // 位置の算出
            int hasIndex = 0;
            // 組分け一覧の存在する5つのデータグリッドから1件ずつ処理を行う
            foreach (DataGridView current in m_DataGridViewList)
            {
                // Invisible or empty grids are skipped, but hasIndex still advances so it stays
                // aligned with m_TextBoxList, whose entry at the same position is compared with
                // the move group numbers.
                if (!current.Visible)
                {
                    // 対象外の場合は無視
                    hasIndex++;
                    continue;
                }
                else if (current.Rows.Count == 0)
                {
                    // 対象外の場合は無視
                    hasIndex++;
                    continue;
                }
                
                //一旦赤か青かNULLかチェックをして選択色の背景色と文字色を設定する
                //その上で選択主とは違って且つ移動用の背景色の対象行である場合には選択色ではなく移動色にする
                if (m_CurrentGrid != null)
                {

                    // Nothing changes per grid until m_CurrentGrid is set. Grids other than
                    // m_CurrentGrid get selection colors that look like the row's own colors, so
                    // only the active grid shows a visible selection.
                    if (!m_CurrentGrid.Equals(current))
                    {
                        // 選択セルがない場合はなにもしない
                        if (current.CurrentCell != null)
                        {
                            // The lane comes from column 0 of the current row. If this grid's
                            // group and that lane equal the from or to pair, the selection
                            // background is light cyan; otherwise even rows get Window and odd
                            // rows Gainsboro, e.g. row 3 gives Gainsboro.
                            int lane = Convert.ToInt32(current.Rows[current.CurrentCell.RowIndex].Cells[0].Value);

                            //選択色を設定する前に、背景色の色は設定しておく
                            if (m_TextBoxList[hasIndex].Value == inputFromKumi.Value && lane == inputFromLane.Value ||
                                m_TextBoxList[hasIndex].Value == inputToKumi.Value && lane == inputToLane.Value)
                            {
                                current.DefaultCellStyle.SelectionBackColor = Color.LightCyan;
                            }
                            else if (current.CurrentCell != null && current.CurrentCell.RowIndex >= 0)
                            {
                                //文字色等で選択色の背景色を決める
                                current.DefaultCellStyle.SelectionBackColor = (current.CurrentCell.RowIndex % 2 == 0) ? SystemColors.Window : Color.Gainsboro;
                            }
                            else
                            {
                                current.DefaultCellStyle.SelectionBackColor = SystemColors.Window;
                            }


                            //テキストの色
                            if (current.Rows[current.CurrentCell.RowIndex].HasDefaultCellStyle)
                            {
                                // The selection text color copies the row's Red, Blue or Teal fore
                                // color; any other color, or a row with no style of its own, gives
                                // ControlText.
                                if (current.Rows[current.CurrentCell.RowIndex].DefaultCellStyle.ForeColor.Equals(Color.Red))
                                {
                                    current.DefaultCellStyle.SelectionForeColor = Color.Red;
                                }
                                else if (current.Rows[current.CurrentCell.RowIndex].DefaultCellStyle.ForeColor.Equals(Color.Blue))
                                {
                                    current.DefaultCellStyle.SelectionForeColor = Color.Blue;
                                }
                                else if (current.Rows[current.CurrentCell.RowIndex].DefaultCellStyle.ForeColor.Equals(Color.Teal))
                                {
                                    current.DefaultCellStyle.SelectionForeColor = Color.Teal;
                                }
                                else
                                {
                                    current.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                                }
                            }
                            else
                            {
                                current.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                            }
                        }
                    }
                    else
                    {
                        //現在選択されているのと同じグリッドビューの場合
                        current.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
                        // The active grid keeps the standard system highlight colors.
                        current.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                    }
                }

                // 次の行
                hasIndex++;
            }
        }

        #endregion
    }
}
