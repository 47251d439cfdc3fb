/*
 * Keeps the heat-assignment grids in step with the in-memory heat list m_List and with the
 * database. An update copies a competitor's master data into its heat entry and loads that
 * competitor's result. The query used depends on whether an earlier round exists and on the
 * mixed-event state. The update then re-sorts m_List and redraws every visible pane. Other members
 * write pending heats, write the round's heat count and reset paging to the last heat. The redraw
 * and its row builder share lane settings, the visible row range and the paging fields
 * m_CurrentTopKumi, m_PageNow and m_PageSum. RefreshGridForUpdate must sort m_List before
 * redrawing, because the row builder matches entries to lanes position by position.
 */
namespace MiteVio.DRADEBEX.CM01700
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Linq;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

    using MiteVio.DRADEBEX.ClientUtilities;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    #endregion

    ///--------------------------------------------------------
    /// <summary>
    ///		演技競技組情報登録(フィールドまたはトラック&フィールド用)
    ///	</summary>
    ///--------------------------------------------------------
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region Event handlers

        #region Privates

        ///--------------------------------------------------------
        /// <summary>
        /// グリッド更新メインメソッド
        /// 更新ボタン押下時に実行
        /// </summary>
        /// <param name="CM01700AndCM05000ParamSource">選手マスタ情報ビューデータセット</param>
        /// <param name="CM01700ParamSource">明細データデータセット</param>
        /// <param name="IsFocusRow">フォーカス行か</param>
        ///--------------------------------------------------------
        private void RefreshGridForUpdate(CM01700AndCM05000Data CM01700AndCM05000ParamSource, CM01700DataUnit CM01700ParamSource, bool IsFocusRow)
        {
            // Copies the master-view fields into the heat detail unit one at a time; a field added
            // to both types is carried over only if it is also copied here.
            CM01700ParamSource.KYOGISYANO = CM01700AndCM05000ParamSource.KYOGISYANO;
            CM01700ParamSource.KUMI = CM01700AndCM05000ParamSource.KUMI;
            CM01700ParamSource.LANE = CM01700AndCM05000ParamSource.LANE;
            CM01700ParamSource.NUMBER1 = CM01700AndCM05000ParamSource.NUMBER1;
            CM01700ParamSource.NUMBER2 = CM01700AndCM05000ParamSource.NUMBER2;
            CM01700ParamSource.SYOZOKUNO = CM01700AndCM05000ParamSource.SYOZOKUNO;
            CM01700ParamSource.KYOGISYAMEI = CM01700AndCM05000ParamSource.KYOGISYAMEI;
            CM01700ParamSource.KYOGISYAKANA = CM01700AndCM05000ParamSource.KYOGISYAKANA;
            CM01700ParamSource.SEINEN = CM01700AndCM05000ParamSource.SEINEN;
            CM01700ParamSource.GAKUNEN = CM01700AndCM05000ParamSource.GAKUNEN;
            CM01700ParamSource.KOJINSYOZOKUTIMEI = CM01700AndCM05000ParamSource.KOJINSYOZOKUTIMEI;
            CM01700ParamSource.SYOZOKUMEI = CM01700AndCM05000ParamSource.SYOZOKUMEI;
            CM01700ParamSource.SYOZOKUTINO = CM01700AndCM05000ParamSource.SYOZOKUTINO;
            CM01700ParamSource.SYOZOKUTIMEI = CM01700AndCM05000ParamSource.SYOZOKUTIMEI;

            // 選手が出場する記録はBを挿入
            CM01700ParamSource.KIROKU = CM01700AndCM05000ParamSource.KIROKU_SANKAKYOGI;

            // 順位取得・設定
            if (IsLaneAri())
            {
                // In lane mode the lane count passed is the last lane minus the start lane plus
                // one, e.g. start lane 2 and last lane 9 give 8.
                GetLaneOrderAndBlank(CM01700ParamSource.KUMI, inputLaneNum.Value - inputStartLane.Value + 1);

            }
            else
            {
                GetLaneOrderAndBlank(CM01700ParamSource.KUMI);
            }

            // 参加競技の記録追加テーブル(リレー以外)
            if ((m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("Relay").Code) &&
                (m_Data.SYUMOKUKUBUN != AthleticEventMap.GetValue("LongRelayRace").Code))
            {
                // 更新した競技者が競技者分割待ちテーブルに登録されている場合は削除
                int intIndex = m_DeleteList.FindIndex(n => n.KYOGISYANO == CM01700ParamSource.KYOGISYANO);
                // FindIndex returns -1 when the competitor is not waiting for removal; only the
                // first matching entry is removed, so a second entry with the same KYOGISYANO
                // would stay in m_DeleteList.
                if (intIndex != -1)
                {
                    m_DeleteList.RemoveAt(intIndex);
                }

                // 他種目競技者テーブルに登録
                m_AddKyogisyaList.Add(CM01700AndCM05000ParamSource);
            }

            // A PREROUNDNO of zero or less means there is no earlier round, so the record for this
            // round is read; otherwise the earlier round's rank and record are carried over.
            if (m_Data.PREROUNDNO <= 0)
            {
                // 競技結果取得・設定
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code && m_IsLastKonsei == false)
                {
                    // 混成競技かつ、最終回以外の場合は参加競技(混成部門)テーブルの記録(最終結果)を表示
                    var SQL_SELb814PrmInfo = new SQL_SELb814Parameters();
                    // Keyed by meet, competitor, event and SUBNO (sent as SYUMOKUNO); with several
                    // rows the loop leaves the last row's values, and with no rows flag and record
                    // become 0, which the grid shows as blank because only records above 0 are
                    // formatted.
                    SQL_SELb814PrmInfo.TAIKAINO = m_TaikaiNo;
                    SQL_SELb814PrmInfo.KYOGISYANO = CM01700ParamSource.KYOGISYANO;
                    SQL_SELb814PrmInfo.KYOGINO = m_Data.KYOGINO;
                    SQL_SELb814PrmInfo.SYUMOKUNO = m_Data.SUBNO;
                    var SQL_SELb814DtSrc = ProgramOrganization.ExecuteSQL_SELb814(SQL_SELb814PrmInfo);
                    int intKirokuFlg = 0;
                    decimal dcmKiroku = 0;
                    foreach (var SQL_SELb814Unit in SQL_SELb814DtSrc)
                    {
                        intKirokuFlg = SQL_SELb814Unit.KIROKUFLG;
                        dcmKiroku = SQL_SELb814Unit.KIROKU;
                    }

                    CM01700ParamSource.KIROKUFLG = intKirokuFlg;
                    CM01700ParamSource.EXTEND2 = intKirokuFlg.ToString();
                    CM01700ParamSource.KIROKU = dcmKiroku;
                }
                else if (m_IsLastKonsei)
                {
                    // 混成競技かつ、最終回の場合は競技者別記録(他種目参加)テーブルの記録を参照
                    var SQL_SEL0338PrmInfo = new SQL_SEL0338Parameters();
                    // This branch tests only m_IsLastKonsei, not the event kind, so it runs
                    // whenever that flag is set; the query returns the whole round, the loop stops
                    // at this competitor's row, and a flag of int.MinValue is stored as 0.
                    SQL_SEL0338PrmInfo.TAIKAINO = m_TaikaiNo;
                    SQL_SEL0338PrmInfo.KYOGINO = m_Data.KYOGINO;
                    SQL_SEL0338PrmInfo.SUBNO = m_Data.SUBNO;
                    SQL_SEL0338PrmInfo.ROUNDNO = m_Data.ROUNDNO;
                    var SQL_SEL0338DtSrc = ProgramOrganization.ExecuteSQL_SEL0338(SQL_SEL0338PrmInfo);
                    foreach (var SQL_SEL0338Unit in SQL_SEL0338DtSrc)
                    {
                        if (SQL_SEL0338Unit.KYOGISYANO == CM01700ParamSource.KYOGISYANO)
                        {
                            CM01700ParamSource.KIROKUFLG = SQL_SEL0338Unit.KIROKUFLG == int.MinValue ? 0 : SQL_SEL0338Unit.KIROKUFLG;
                            CM01700ParamSource.EXTEND2 = CM01700ParamSource.KIROKUFLG.ToString();
                            CM01700ParamSource.KIROKU = SQL_SEL0338Unit.KIROKU;
                            break;
                        }
                    }

                    // The fallback runs only when the round query returned no rows at all, not
                    // when rows exist but none belongs to this competitor; TOKUTEN of the last
                    // returned row then becomes the record, with flag 0.
                    if (SQL_SEL0338DtSrc.Items.Length == 0)
                    {
                        var SQL_SELb815PrmInfo = new SQL_SELb815Parameters();
                        SQL_SELb815PrmInfo.TAIKAINO = m_TaikaiNo;
                        SQL_SELb815PrmInfo.KYOGINO = m_Data.KYOGINO;
                        SQL_SELb815PrmInfo.KYOGISYANO = CM01700ParamSource.KYOGISYANO;
                        var SQL_SELb815DtSrc = ProgramOrganization.ExecuteSQL_SELb815(SQL_SELb815PrmInfo);
                        foreach (var SQL_SELb815Unit in SQL_SELb815DtSrc)
                        {
                            CM01700ParamSource.KIROKUFLG = 0;
                            CM01700ParamSource.EXTEND2 = "0";
                            CM01700ParamSource.KIROKU = Convert.ToDecimal(SQL_SELb815Unit.TOKUTEN);
                        }
                    }
                }
                else
                {
                    // 通常競技者テーブルの順位取得
                    var SQL_SEL0332PrmInfo = new SQL_SEL0332Parameters();
                    // A result is taken only when exactly one row matches; zero or several rows
                    // leave KIROKU as copied from KIROKU_SANKAKYOGI and leave KIROKUFLG and
                    // EXTEND2 unchanged.
                    SQL_SEL0332PrmInfo.TAIKAINO = m_TaikaiNo;
                    SQL_SEL0332PrmInfo.KYOGINO = m_Data.KYOGINO;
                    SQL_SEL0332PrmInfo.KYOGISYANO = CM01700ParamSource.KYOGISYANO;
                    var SQL_SEL0332DtSrc = ProgramOrganization.ExecuteSQL_SEL0332(SQL_SEL0332PrmInfo);
                    if (SQL_SEL0332DtSrc.Items.Length == 1)
                    {
                        CM01700ParamSource.KIROKUFLG = SQL_SEL0332DtSrc[0].KIROKUFLG == int.MinValue ? 0 : SQL_SEL0332DtSrc[0].KIROKUFLG;
                        CM01700ParamSource.EXTEND2 = CM01700ParamSource.KIROKUFLG.ToString();
                        CM01700ParamSource.KIROKU = SQL_SEL0332DtSrc[0].KIROKU;
                    }
                }
            }
            else
            {
                // 前回の競技結果を引き継ぐ
                var SQL_SEL0333PrmInfo = new SQL_SEL0333Parameters();
                // ROUNDNO is set from PREROUNDNO so the earlier round's row is read; EXTEND2 is
                // copied as stored, not rebuilt from a flag, and again only a single matching row
                // is used.
                SQL_SEL0333PrmInfo.TAIKAINO = m_TaikaiNo;
                SQL_SEL0333PrmInfo.KYOGINO = m_Data.KYOGINO;
                SQL_SEL0333PrmInfo.SUBNO = m_Data.SUBNO;
                SQL_SEL0333PrmInfo.KYOGISYANO = CM01700ParamSource.KYOGISYANO;
                SQL_SEL0333PrmInfo.ROUNDNO = m_Data.PREROUNDNO;

                var SQL_SEL0333DtSrc = ProgramOrganization.ExecuteSQL_SEL0333(SQL_SEL0333PrmInfo);
                if (SQL_SEL0333DtSrc.Items.Length == 1)
                {
                    CM01700ParamSource.RANKING = SQL_SEL0333DtSrc[0].RANK;
                    CM01700ParamSource.EXTEND2 = SQL_SEL0333DtSrc[0].EXTEND2;
                    CM01700ParamSource.KIROKU = SQL_SEL0333DtSrc[0].KIROKU;
                }
            }

            // ソートしてグリッド表示
            m_List.Sort(CompareKumi);
            // CompareKumi orders m_List before the redraw, because GetLaneOrderAndBlankFor1940
            // walks m_List in list order and compares each entry's LANE with the expected lane at
            // the same position.
            SetKumiwakeDataGridViewFor1940();

            // グリッドの更新行を選択状態にする
            if (IsFocusRow)
            {
                // After the redraw, the row below the current row of the last clicked grid is
                // selected, so successive updates move down the heat; on the last row no new row
                // is selected.
                int focusRowNo = this.m_LastClickGrid.CurrentRow.Index;

                if (m_LastClickGrid.Rows.Count > (focusRowNo + 1))
                {
                    m_LastClickGrid.Rows[focusRowNo + 1].Selected = true;
                }
            }
        }

        ///--------------------------------------------------------
        /// <summary>
        /// 開始時刻算出
        /// </summary>
        /// <param name="strParamKaisi">開始時刻(HHmm形式)</param>
        /// <param name="blnParamIsRoad">道路競技か</param>
        /// <returns>開始時刻(秒に換算した数値)</returns>
        ///--------------------------------------------------------
        private decimal GetStartTime(string strParamKaisi, bool blnParamIsRoad)
        {
            decimal dclStartTime = 0;
            // Only road events with exactly four characters are converted: hours from the first
            // two characters, minutes from the last two, seconds "0", e.g. "0930" gives "09",
            // "30", "0"; any other input, including text without a leading zero such as "930",
            // returns 0.
            if (blnParamIsRoad && strParamKaisi.Length == 4)
            {
                dclStartTime = RecordConverter.ConvertToDecimal(
                    (int)RecordConverter.Kubun.Time, (int)RecordConverter.Type.Integer
                    , new string[] { strParamKaisi.Substring(0, 2), strParamKaisi.Substring(2, 2), "0" });
            }
            return dclStartTime;
        }

        ///--------------------------------------------------------
        /// <summary>
        /// 組情報追加テーブル反映
        /// </summary>
        /// <returns>更新件数</returns>
        ///--------------------------------------------------------
        private int InsertAddKumiInf()
        {
            // Writes one heat row per entry in m_AddKumiList for the current meet, event, SUBNO
            // and round, and returns the sum of the counts each insert reports; an empty list
            // returns 0 without any database call.
            int result = 0;

            for (int i = 0; i < m_AddKumiList.Count; i++)
            {
                var inParam = new SQL_INS0306Parameters();
                inParam.TAIKAINO = m_TaikaiNo;
                inParam.KYOGINO = m_Data.KYOGINO;
                inParam.SUBNO = m_Data.SUBNO;
                inParam.ROUNDNO = m_Data.ROUNDNO;
                inParam.KUMINO = m_AddKumiList[i].KUMI;
                inParam.KAISI = m_AddKumiList[i].KAISI;
                inParam.SYOSYU = m_AddKumiList[i].SYOSYU;
                inParam.BASYO = m_AddKumiList[i].BASYO;
                // New heats start with the "Default" roll-call, event and lap states, an empty
                // HOST and KINOUFLG 0; only heat number, KAISI, SYOSYU and BASYO come from the
                // pending entry.
                inParam.ROLLCALLFLG = GenericCodeMap.GroupOf("RollCallState")["Default"].Code;
                inParam.KYOGIFLG = GenericCodeMap.GroupOf("EventState")["Default"].Code;
                inParam.HOST = string.Empty;

                // 道路競技判定
                bool blnIsRoad = false;
                // Road races, walking races and long relay races count as road events, and only
                // those get a start time; the test reads only m_Data, so it gives the same answer
                // on every pass.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Roadrace").Code
                    || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("WalkingRace").Code
                    || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    blnIsRoad = true;
                }

                // KAISI is passed as text, so the four-character rule in GetStartTime applies to
                // its string form.
                inParam.STARTTIME = GetStartTime(m_AddKumiList[i].KAISI.ToString(), blnIsRoad);
                inParam.LAPFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code;
                inParam.KINOUFLG = 0;

                result += ProgramOrganization.ExecuteSQL_INS0306(inParam);
            }
            return result;
        }

        ///--------------------------------------------------------
        /// <summary>
        /// ラウンドデータ反映
        /// </summary>
        /// <returns>更新件数</returns>
        ///--------------------------------------------------------
        private int UpdateRoundKumiSuu()
        {
            int result = 0;

            // Writes the heat count held in m_Data.KUMISU to the round identified by meet, event,
            // SUBNO and ROUNDNO, and returns the count the update reports.
            var inParam = new SQL_UPD0321Parameters();
            inParam.KUMISUU = m_Data.KUMISU;
            inParam.TAIKAINO = m_TaikaiNo;
            inParam.KYOGINO = m_Data.KYOGINO;
            inParam.SUBNO = m_Data.SUBNO;
            inParam.ROUNDNO = m_Data.ROUNDNO;

            result += ProgramOrganization.ExecuteSQL_UPD0321(inParam);
            return result;
        }

        ///--------------------------------------------------------
        /// <summary>
        /// ページ情報初期化
        /// </summary>
        ///--------------------------------------------------------
        private void RefreshPage()
        {
            // Paging restarts at page 1 and heat 1 with all navigation buttons off; m_PageSum
            // starts as the heat count, which stays as is for one heat and for zero or negative
            // counts, since those match none of the branches below.
            m_PageSum = m_Data.KUMISU;
            m_PageNow = 1;

            btnNextPage.Enabled = false;
            btnPreviousPage.Enabled = false;
            btnFirstPage.Enabled = false;
            btnFinalPage.Enabled = false;

            m_CurrentTopKumi = 1;
            
            //分割数Init
            if (m_Data.KUMISU == 1)
            {
                this.radio1Men.Checked = true;
            }
            else if (m_Data.KUMISU == 2)
            {
                this.radio2Men.Checked = true;
                // Two heats fit the two-pane layout, so there is one page.
                m_PageSum = 1;
            }
            else if (m_Data.KUMISU > 2)
            {
                this.radio4Men.Checked = true;
                // With four panes the page count is the heat count divided by 4, rounded up: 9
                // heats give 9 / 4 = 2 with remainder 1, so 3 pages; 8 heats give exactly 2.
                m_PageSum = m_Data.KUMISU / 4;

                if ((m_Data.KUMISU % 4) > 0)
                {
                    m_PageSum++;
                }
            }

            // MovePageMain is called with the final-page button as its argument; the code below
            // then reads which panel is visible after that call.
            this.MovePageMain(this.btnFinalPage);

            // The first grid of the visible panel serves only to tell which layout is showing:
            // one, two or four panes.
            DataGridView clickDataGridView = panel1Men.Visible == true ? this.dataGridView1_1
                : (panel2Men.Visible == true ? this.dataGridView2_1
                : this.dataGridView4_1);

            int iSplit = 0;
            if (!clickDataGridView.Equals(this.dataGridView1_1))
            {
                if (clickDataGridView.Equals(this.dataGridView2_1))
                {
                    iSplit = 2;
                }
                if (clickDataGridView.Equals(this.dataGridView4_1))
                {
                    iSplit = 4;
                }

                // In the two- and four-pane layouts each heat-number box textBox{split}_{n} is
                // searched through all child controls; the pane whose box shows the last heat
                // number (KUMISU) gets focus and becomes the last clicked and current grid.
                for (int i = 0; i < iSplit; i++)
                {
                    var txts = this.Controls.Find("textBox" + iSplit.ToString() + "_" + (i + 1).ToString(), true);
                    if (txts.Length > 0)
                    {
                        string text = txts[0].Text;
                        if (text.Equals(m_Data.KUMISU.ToString()))
                        {
                            var dataGridViews = this.Controls.Find("dataGridView" + iSplit.ToString() + "_" + (i + 1).ToString(), true);
                            if (txts.Length > 0)
                            {
                                dataGridViews[0].Focus();
                                m_LastClickGrid = (DataGridView)dataGridViews[0];
                                m_LastClickKumi = Convert.ToInt32(text);
                                m_CurrentGrid = (DataGridView)dataGridViews[0];
                                // Colours are reset once the current grid has been switched to the
                                // pane of the last heat.
                                ResetKumiwakeDataGridViewColor();

                            }
                        }
                    }
                }
            }
        }

        ///--------------------------------------------------------
        /// <summary>
        /// 明細グリッド表示
        /// </summary>
        ///--------------------------------------------------------
        private void SetKumiwakeDataGridViewFor1940()
        {
            // 他のグループとくっついている選手は上詰め(空白行削除)する為の制御変数 /trueの場合は空白行を表示する
            var notClear = new List<int>();

            // All four buttons are enabled and then turned off case by case: previous and first
            // when the top heat is 1; next and final when the panes already reach past the last
            // heat, e.g. 9 heats, 4 panes and top heat 9 give 13 > 9, while top heat 5 gives 9,
            // not above 9, so next stays on.
            this.btnNextPage.Enabled = true;
            this.btnPreviousPage.Enabled = true;
            this.btnFirstPage.Enabled = true;
            this.btnFinalPage.Enabled = true;

            if (m_CurrentTopKumi == 1)
            {
                this.btnPreviousPage.Enabled = false;
                this.btnFirstPage.Enabled = false;
            }

            if (m_CurrentTopKumi + GetSplit() > m_Data.KUMISU)
            {
                this.btnNextPage.Enabled = false;
                this.btnFinalPage.Enabled = false;
            }

            // Each number below 10 gets a leading space, so page 3 of 12 reads " 3/12".
            var sbPageno = new StringBuilder();
            if (m_PageNow < 10)
            {
                sbPageno.Append(" ");
            }
            sbPageno.Append(m_PageNow.ToString());
            sbPageno.Append("/");

            if (m_PageSum < 10)
            {
                sbPageno.Append(" ");
            }
            sbPageno.Append(m_PageSum.ToString());
            this.viewPageno.Text = sbPageno.ToString();

            // These hold the smallest first-competitor row index and the largest last-competitor
            // row index over all heats; both stay -1 outside lane mode or when no heat has a
            // competitor.
            int visiRowTop = -1;
            int visiRowBottom = -1;
            if (IsLaneAri())
            {
                // レーンの空のレーンも考慮して表示制御のため、最大リストを取る
                var wkList = new List<MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM01700DataUnit>();
                for (int i = 1; i < m_Data.KUMISU + 1; i++)
                {
                    wkList.Clear();
                    wkList.AddRange(GetLaneOrderAndBlank(i));

                    int firstCompeIdx = wkList.FindIndex(u => u.KYOGISYANO != 0);
                    int lastCompeIdx = wkList.FindLastIndex(u => u.KYOGISYANO != 0);

                    // A heat with no competitors (firstCompeIdx -1) does not change the visible
                    // range.
                    if (firstCompeIdx >= 0)
                    {
                        // E.g. heat 1 with competitors on rows 2 to 5 and heat 2 on rows 1 to 4
                        // give top 1 and bottom 5.
                        visiRowTop = visiRowTop == -1 ? firstCompeIdx : visiRowTop > firstCompeIdx ? firstCompeIdx : visiRowTop;
                        visiRowBottom = visiRowBottom > lastCompeIdx ? visiRowBottom : lastCompeIdx;
                    }
                }
            }

            for (int i = 1; i <= GetSplit(); i++)
            {
                var dataGridRows = GetKumiToGrid(i);

                // The selected row index is read before the rows are cleared and restored
                // afterwards if the grid still has that many rows; with no selection it is 0.
                int intSelectRowIdx = dataGridRows.SelectedRows.Count > 0 ? dataGridRows.SelectedRows[0].Index : 0;

                dataGridRows.Rows.Clear();

                // Pane i normally shows heat m_CurrentTopKumi + i - 1, e.g. top heat 5 and pane 3
                // give heat 7; an entry in m_KumiNoList at position i - 1 replaces that number.
                int intKumiNo = m_CurrentTopKumi + i - 1;
                if (m_KumiNoList.Count > i - 1)
                {
                    if (intKumiNo != m_KumiNoList[i - 1])
                    {
                        intKumiNo = m_KumiNoList[i - 1];
                    }
                }
                GetKumiText(i).Text = intKumiNo.ToString();

                CM01700DataUnit[] result = null;
                if (IsLaneAri())
                {
                    // The row count passed is visiRowBottom + 1, and an empty heat gets visiRowTop
                    // + 1 blank rows (1 when no heat has competitors), so all panes line up before
                    // rows outside the range are hidden; with visiRowBottom at -1 the count passed
                    // is 0, which keeps the builder's own count.
                    result = GetLaneOrderAndBlankFor1940(intKumiNo
                        , visiRowBottom + 1
                        , visiRowTop < 0 ? 1 : visiRowTop + 1);
                    AppendSeedLaneAttribute(result);
                }
                else
                {
                    result = GetLaneOrderAndBlank(intKumiNo);
                }

                int jj = result.Length;
                if (jj == 0)
                {
                    dataGridRows.Rows.Clear();
                }
                else
                {
                    // Entries of m_KumiKyogiFlgList pair a heat number with its event state; an
                    // incomplete heat shows the grouping state, or "(組分済)" when grouping is fully
                    // complete, any other state shows its own title, and a heat with no entry
                    // shows nothing.
                    int[] work = m_KumiKyogiFlgList.Find(n => n[0] == intKumiNo);
                    if (work != null)
                    {
                        if (work[1] == GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code)
                        {
                            if (m_Data.KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code)
                            {
                                GetKumiStateLabel(i).Text = "(組分済)";
                            }
                            else
                            {
                                GetKumiStateLabel(i).Text = "(" + GenericCodeMap.GroupOf("GroupingState").GetValue(m_Data.KUMIWAKEFLG).Title + ")";
                            }
                        }
                        else
                        {
                            GetKumiStateLabel(i).Text = "(" + GenericCodeMap.GroupOf("EventState").GetValue(work[1]).Title + ")";
                        }
                    }
                    else
                    {
                        GetKumiStateLabel(i).Text = string.Empty;
                    }
                    
                    for (int j = 0; j < jj; j++)
                    {
                        if (result[j].KYOGISYANO != 0)
                        {
                            // The number column shows KYOGISYANO for relay and long relay events,
                            // and NUMBER1 followed by the text of NUMBER2 for all others.
                            string sKyogisyaNoOrZekken = string.Empty;
                            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                            {
                                //リレー競技
                                sKyogisyaNoOrZekken = result[j].KYOGISYANO.ToString();
                            }
                            else
                            {
                                //リレー競技以外
                                sKyogisyaNoOrZekken = result[j].NUMBER1 + Convert.ToString(result[j].NUMBER2);
                            }
                            // EXTEND2 is parsed only for track events, with null or empty text
                            // giving 0; for other events extend2 stays 0.
                            int extend2 = 0;
                            if (CommonFunctions.IsTrack(m_Data.SYUMOKUKUBUN))
                            {
                                extend2 = string.IsNullOrEmpty(result[j].EXTEND2) ? 0 : Convert.ToInt32(result[j].EXTEND2);
                            }
                            // Mixed events before the last one format the record with
                            // SUBKIROKUKUBUN and KIROKUFLG, all others with KIROKUKUBUN and
                            // extend2; the record cell stays blank unless KIROKU is above 0 and
                            // not decimal.MinValue, and a rank of 0 shows blank.
                            if (m_IsLastKonsei == false && m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                            {
                                dataGridRows.Rows.Add(result[j].LANE
                                    , result[j].RANKING == 0 ? string.Empty : result[j].RANKING.ToString()
                                    , sKyogisyaNoOrZekken
                                    , result[j].KYOGISYAMEI
                                    , result[j].SYOZOKUMEI
                                    , result[j].SYOZOKUTIMEI
                                    , result[j].KIROKU > 0 && result[j].KIROKU != decimal.MinValue ?
                                        RecordConverter.ConvertToString(
                                            m_Data.SUBKIROKUKUBUN,
                                            result[j].KIROKUFLG,
                                            result[j].KIROKU)
                                        : string.Empty);
                            }
                            else
                            {
                                dataGridRows.Rows.Add(result[j].LANE
                                    , result[j].RANKING == 0 ? string.Empty : result[j].RANKING.ToString()
                                    , sKyogisyaNoOrZekken
                                    , result[j].KYOGISYAMEI
                                    , result[j].SYOZOKUMEI
                                    , result[j].SYOZOKUTIMEI
                                    , result[j].KIROKU > 0 && result[j].KIROKU != decimal.MinValue ?
                                       RecordConverter.ConvertToString(
                                            m_Data.KIROKUKUBUN,
                                            extend2,
                                            result[j].KIROKU)
                                        : string.Empty);
                            }
                            
                            // notClear[j] becomes 1 once any pane has a competitor on row j; a
                            // blank row appends 0 only when row j is reached for the first time,
                            // so a 1 is never set back to 0.
                            if (j < notClear.Count)
                            {
                                notClear[j] = 1;
                            }
                            else
                            {
                                notClear.Add(1);
                            }
                        }
                        else
                        {
                            // Blank rows keep the lane and fill the other six columns with empty
                            // text, so their column count matches competitor rows.
                            dataGridRows.Rows.Add(result[j].LANE, string.Empty,
                                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                            if (j >= notClear.Count)
                            {
                                notClear.Add(0);
                            }
                        }

                        // 20外_シード対応
                        if (inputGroupComboBox.Enabled && inputGroupComboBox.SelectedIndex != 0 && CM01700DataUnitExtender.Of(result[j]).ContainsSeedLane)
                        {
                            // Seed lanes turn teal only while the group combo box is enabled and
                            // an item other than the first is chosen.
                            dataGridRows.Rows[j].DefaultCellStyle.ForeColor = Color.Teal;
                        }

                        // Rows sharing SYOZOKUNO turn red, and rows sharing SYOZOKUTINO turn blue,
                        // comparing only competitors of the same heat and only when there is more
                        // than one heat; a later colour replaces teal.
                        if (this.radioSyozoku.Checked && m_Data.KUMISU > 1)
                        {
                            for (int k = 0; k < jj; k++)
                            {
                                if (j != k && result[j].KYOGISYANO != 0 && result[k].KYOGISYANO != 0 &&
                                    result[j].SYOZOKUNO == result[k].SYOZOKUNO)
                                {
                                    dataGridRows.Rows[j].DefaultCellStyle.ForeColor = Color.Red;
                                }
                            }
                        }
                        if (this.radioSyozokuti.Checked && m_Data.KUMISU > 1)
                        {
                            for (int k = 0; k < jj; k++)
                            {
                                if (j != k && result[j].KYOGISYANO != 0 && result[k].KYOGISYANO != 0 &&
                                    result[j].SYOZOKUTINO == result[k].SYOZOKUTINO)
                                {
                                    dataGridRows.Rows[j].DefaultCellStyle.ForeColor = Color.Blue;
                                }
                            }
                        }
                        // While at least one heat-and-lane pair is filled in, the rows matching
                        // the from pair or the to pair turn light cyan and all other rows are
                        // reset to Color.Empty; with neither pair filled, backgrounds are left
                        // untouched.
                        if ((!this.inputFromKumi.Text.Equals(string.Empty) && !this.inputFromLane.Text.Equals(string.Empty)) ||
                            (!this.inputToKumi.Text.Equals(string.Empty) && !this.inputToLane.Text.Equals(string.Empty)))
                        {
                            if (inputFromKumi.Value > 0 && inputFromKumi.Value == intKumiNo &&
                                inputFromLane.Value > 0 && inputFromLane.Value == result[j].LANE)
                                dataGridRows.Rows[j].DefaultCellStyle.BackColor = Color.LightCyan;
                            else if (inputToKumi.Value > 0 && inputToKumi.Value == intKumiNo &&
                                inputToLane.Value > 0 && inputToLane.Value == result[j].LANE)
                                dataGridRows.Rows[j].DefaultCellStyle.BackColor = Color.LightCyan;
                            else
                                dataGridRows.Rows[j].DefaultCellStyle.BackColor = Color.Empty;
                        }
                    }

                    if (dataGridRows.Rows.Count > intSelectRowIdx)
                    {
                        dataGridRows.Rows[intSelectRowIdx].Selected = true;
                        dataGridRows.Rows[intSelectRowIdx].Cells[0].Selected = true;
                    }
                }
            }

            // 競技者のいるレーン範囲外の行を非表示にする
            if (visiRowTop != -1 && visiRowBottom != -1)
            {
                // Rows are hidden by position, not by lane number, so every pane hides the same
                // positions and the panes stay aligned.
                for (int i = 1; i <= GetSplit(); i++)
                {
                    var dataGridRows = GetKumiToGrid(i);

                    for (int j = 0; j < dataGridRows.Rows.Count; j++)
                    {
                        if (visiRowTop > j || visiRowBottom < j)
                        {
                            dataGridRows.Rows[j].Visible = false;
                        }
                    }
                }
            }

            // 同一属性選択色クリア
            ResetDataGridViewSelectionColor();
        }

        ///--------------------------------------------------------
        /// <summary>
        /// 組の順位取得(レーン空白行含む)
        /// </summary>
        /// <param name="intParamKumiNo">組番号</param>
        /// <param name="intParamLaneNum_Max">レーン数</param>
        /// <param name="intParamLaneNo_MinForNonData">競技者のない場合の最低レーン番号</param>
        /// <returns>CM01700DataUnit[]</returns>
        ///--------------------------------------------------------
        private CM01700DataUnit[] GetLaneOrderAndBlankFor1940(int intParamKumiNo, int intParamLaneNum_Max, int intParamLaneNo_MinForNonData)
        {
            // Collects the positions in m_List of this heat's entries, in list order.
            var selectNos = new List<int>();

            int i = 0;
            for (i = 0; i < m_List.Count; i++)
            {
                if (m_List[i].KUMI == intParamKumiNo)
                {
                    selectNos.Add(i);
                }
            }

            // A heat without competitors gets blank rows for lanes 1 to the given minimum, e.g. 3
            // gives lanes 1, 2 and 3, each with KYOGISYANO 0.
            if (selectNos.Count == 0)
            {
                var CompeList = new List<CM01700DataUnit>();
                for (int j = 1; j < intParamLaneNo_MinForNonData + 1; j++)
                {
                    var oneResult = new CM01700DataUnit();
                    oneResult.KUMI = intParamKumiNo;
                    oneResult.KYOGISYANO = 0;
                    oneResult.LANE = j;
                    CompeList.Add(oneResult);
                }

                return CompeList.ToArray();
            }

            int intStartLane = 1;
            // The lane count defaults to the lane of the heat's last entry, and a positive maximum
            // replaces it; in lane mode the start lane comes from inputStartLane or m_Start and,
            // unless IsTrackLapSeparate, the count becomes last lane minus start lane plus one
            // (lanes 2 to 9 give 8) or m_LaneNum.
            int intLaneNum = m_List[selectNos[selectNos.Count - 1]].LANE;
            if (intParamLaneNum_Max > 0)
            {
                intLaneNum = intParamLaneNum_Max;
            }

            if (IsLaneAri())
            {
                intStartLane = inputStartLane.Text.Equals(string.Empty) ?
                    m_Start : Convert.ToInt32(inputStartLane.Text);
                
                // 最後のレーン数でレーン数を決めない
                if (!IsTrackLapSeparate())
                {
                intLaneNum = inputLaneNum.Text.Equals(string.Empty) ?
                    m_LaneNum : Convert.ToInt32(inputLaneNum.Text) - intStartLane + 1;
                }

            }

            // Expected lanes run from the start lane to start lane + count - 1.
            var inspectionLanes = new List<int>();
            for (int i2 = intStartLane; i2 < (intStartLane + intLaneNum); i2++)
            {
                inspectionLanes.Add(i2);
            }

            // 順番
            int iOrgListNum = selectNos.Count;
            // -1 marks a blank row; e.g. start 1, count 4 and competitors in lanes 2 and 4 give:
            // position 0 has lane 2, not 1, so a blank is inserted; position 1 matches; position 2
            // has lane 4, not 3, so a blank is inserted; position 3 matches, giving blank, 2,
            // blank, 4.
            if (iOrgListNum != inspectionLanes.Count)
            {
                for (int i2 = 0; i2 < inspectionLanes.Count; i2++)
                {
                    // 既存データの範囲内
                    if (selectNos.Count > i2)
                    {
                        // 追加レーンと既存データのレーンの不一致
                        if (m_List[selectNos[i2]].LANE != inspectionLanes[i2])
                        {
                            selectNos.Insert(i2, -1);
                        }
                    }
                    // 新しいレーン数はORGのレーン数を越える
                    else
                    {
                        selectNos.Add(-1);
                    }
                }
            }
            // 新レーン数と一致、かつ既存データより始点レーン番号が小さい場合の現象に対してデータ追加処理
            else if (iOrgListNum > 0 && inspectionLanes.Count > 0 && IsLaneAri())
            {
                // When the counts already match but the first competitor sits above the start
                // lane, one blank is put in front, so the result has one entry more than there are
                // expected lanes.
                if (intStartLane < m_List[selectNos[0]].LANE)
                {
                    // 空白レコード追加
                    selectNos.Insert(0, -1);
                }
            }

            // Competitor positions take the m_List entry, and -1 positions become new blank units.
            CM01700DataUnit[] result = new CM01700DataUnit[selectNos.Count];

            for (int i2 = 0; i2 < result.Length; i2++)
            {
                if (selectNos[i2] != -1)
                {
                    result[i2] = m_List[selectNos[i2]];
                }
                else
                {
                    // 空白行を作る
                    var oneCompe = new CM01700DataUnit();
                    oneCompe.KUMI = intParamKumiNo;
                    // A blank row takes the expected lane at the same position, so blank rows in
                    // front or between competitors show their lane numbers.
                    oneCompe.LANE = inspectionLanes[i2];
                    oneCompe.KYOGISYANO = 0;
                    result[i2] = oneCompe;
                }
            }

            return result;
        }
        #endregion

        #endregion
    }
}
