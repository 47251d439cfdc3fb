/*
 * Handles the result screen's buttons for one heat: clearing the selected attempt of the selected
 * competitor and recomputing that competitor's best record, win-decision record, ranks and record
 * comments; editing a rank or a score through the CM02500 and CM01000 dialogs; marking a pass or
 * an abstention; and renumbering ranks. The deletion, rank and score handlers find the competitor
 * in m_List by the number in the selected row's first cell and ignore absent competitors. They
 * then write through the result update and insert helpers inside a TransactionHelper.Scope that
 * ends with DataAccessClient.Commit, and call DispMain afterwards. Dialog values pass through
 * SharedData volatile entries that are set before ShowDialog and read back on OK. Every handler
 * only sends exceptions to the trace log.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM02300
{
    public partial class CM02300 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
		#region 必須部

		#region 記録処理

        /// <summary>
        /// 「競技者記録削除」ボタンのClickイベント
        /// </summary>
        private void OnClickButtonDeleteKiroku(object sender, EventArgs e)
        {
            // Everything from reading the selection to the redraw runs inside this try. Any
            // exception, such as a failed conversion of a grid value or of a wind string, ends the
            // handler at the catch, which only writes a trace log and shows the user nothing.
            try
            {
                #region 表示データの場所を取得
                // With no selected cell there is no row to read, so the click does nothing. When
                // several cells are selected, only the first one's row is used.
                if (dataGridMain.SelectedCells.Count == 0) return;
                int index = dataGridMain.SelectedCells[0].RowIndex;

                // The row's first cell holds the competitor number. It is matched against
                // KYOGISYANO in m_List, the in-memory list that the rest of this handler changes
                // and writes back.
                int intSelectKyougishaNo = Convert.ToInt32(dataGridMain.Rows[index].Cells[0].Value);
                CM02300DataUnit untKyougishaInf = m_List.Find(n => n.KYOGISYANO == intSelectKyougishaNo);
                // A grid row with no matching list entry shows an error and stops before anything
                // is changed.
                if (untKyougishaInf == null)
                {
					// ■例外エラー
					PrimaryGears.ShowError("CM02300_MSG00", "選択されている競技者は不正データです");
                    return;
                }

                // 欠場
                if (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // 欠場（未出場）
                    return;
                }
                #endregion

                #region 記録種を削除
                // データ変更
                int iCol = -1;
				// Maps the current cell's column to a zero-based attempt index into SIGILIST.
				// Attempt columns are every second column from 5, so columns 5, 7, 9, 11, 13 and
				// 15 give 0 to 5, that is (column − 5) / 2. For example, column 9 gives 2, the
				// third attempt. The column comes from CurrentCell, while the row came from
				// SelectedCells[0].
				if (dataGridMain.CurrentCell.ColumnIndex == 5)			// 1
				{
					iCol = 0;
				}
				else if (dataGridMain.CurrentCell.ColumnIndex == 7)		// 2
				{
					iCol = 1;
				}
				else if (dataGridMain.CurrentCell.ColumnIndex == 9)		// 3
				{
					iCol = 2;
				}
				else if (dataGridMain.CurrentCell.ColumnIndex == 11)	// 跳躍順序4
				{
					iCol = 3;
				}
				else if (dataGridMain.CurrentCell.ColumnIndex == 13)	// 跳躍順序5
				{
					iCol = 4;
				}
				else if (dataGridMain.CurrentCell.ColumnIndex == 15)	// 跳躍順序6
				{
					iCol = 5;
				}
				else
				{
					//対象無し
					PrimaryGears.ShowWarning("CM02300_MSG00", "試技列を選択してください");
					// Any other column shows a warning and returns before the transaction opens,
					// so no data is changed.
					return;
				}
                #endregion

                #region 記録登録

                // All database writes below share this scope and are committed together by
                // DataAccessClient.Commit at its end. An exception before that point skips the
                // commit and goes to the catch.
                using (TransactionHelper.Scope)
                {
                    #region 記録登録
                    // Set only for long jump, whether it is the event or the sub-event. It selects
                    // the calculation that also tracks the win-decision record and its wind.
                    bool BESTKIROKUFlag = false;                    //最高記録用フラグ
                    // The cleared attempt becomes record 0 with a blank wind. Record 0 is not one
                    // of the special values −1 to −4, so the attempt still enters the loops below.
                    // Because the running values start at 0 and the comparisons are strict, it can
                    // never raise a best or win record.
                    untKyougishaInf.SIGILIST[iCol].KIROKU = new decimal(0);
                    // Both branches blank the wind. The branch only decides whether the long-jump
                    // calculation, which checks wind, runs.
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code ||
                        m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                    {
                        untKyougishaInf.SIGILIST[iCol].KAZE = string.Empty;
                        BESTKIROKUFlag = true;
                    }
                    else
                    {
                        untKyougishaInf.SIGILIST[iCol].KAZE = string.Empty;
                    }
                    #endregion

                    #region 最高記録のセット
                    // ベスト記録
                    decimal cntBestKiroku = 0;
                    // The two wind strings start empty. An empty wind gives key 0 in the tie
                    // comparison and is stored as a blank wind.
                    string bestKazeKiroku = string.Empty;
                    /// 優勝決定判断用
                    decimal cntWin = 0;
                    // cntWin is the win-decision record, the highest record whose wind is +2.0 or
                    // less. cntBestKiroku is the highest record regardless of wind.
                    string winKaze = string.Empty;

                    // ベスト記録試技番号
                    int iBestKirokuSigiNo = 0;

                    ///■最高記録の算出
                    if (BESTKIROKUFlag == true)
                    {
                        /// 優勝決定判断取得
                        int intR = Convert.ToInt32(PrimaryGears.MissionSettings["RecordJudgment"]["JumpOfLength"].Value);

                        ///■最高記録計算
                        /// 記録が特殊値（-1～-4）以外の試技番号
                        for (int i = 0; i < untKyougishaInf.SIGILIST.Count; i++)
                        {
                            // Attempts whose record is a special value from −1 to −4 are skipped
                            // for both the win and the best calculation. cntWin starts at 0 and
                            // only rises, so a record-0 attempt fails the first test without its
                            // wind string being converted. It then reaches the equal branch, where
                            // a blank wind gives key 0.
                            if (untKyougishaInf.SIGILIST[i].KIROKU != -2 &&
                                untKyougishaInf.SIGILIST[i].KIROKU != -1 &&
                                untKyougishaInf.SIGILIST[i].KIROKU != -3 &&
                                untKyougishaInf.SIGILIST[i].KIROKU != -4)
                            {
                                /// 優勝決定
                                if (cntWin < untKyougishaInf.SIGILIST[i].KIROKU &&
                                    Convert.ToDecimal(untKyougishaInf.SIGILIST[i].KAZE) <= (decimal)2.0)
                                {
                                    /// 優勝パターン【１】
                                    cntWin = untKyougishaInf.SIGILIST[i].KIROKU;
                                    // A higher record replaces the win record only when its wind
                                    // is +2.0 or less. For example, 7.10 with wind 2.4 is ignored
                                    // here but still counts toward the best record below.
                                    winKaze = untKyougishaInf.SIGILIST[i].KAZE;
                                }
                                else if (cntWin == untKyougishaInf.SIGILIST[i].KIROKU)
                                {
                                    /// 優勝判断
                                    if ((AthleticEventMap.GetValue("JumpOfLength").Code == m_Data.SYUMOKUKUBUN ||
                                        AthleticEventMap.GetValue("JumpOfLength").Code == m_Data.SUBSYUMOKUKUBUN))
                                    {
                                        /// 大会競技者マスタ．記録判定．走り幅跳びの入力値が「１」以外の場合
                                        if (intR != 1)
                                        {
                                            /// 優勝パターン【２】
                                            decimal AKazeKeiLan = (untKyougishaInf.SIGILIST[i].KAZE == null ? Int32.MaxValue : (untKyougishaInf.SIGILIST[i].KAZE == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(untKyougishaInf.SIGILIST[i].KAZE) * 1000)));
                                            // Ties are broken by wind. Each wind becomes an
                                            // integer key: null gives Int32.MaxValue, blank gives
                                            // 0, and anything else gives wind × 1000, so "1.8"
                                            // gives 1800 and "-0.3" gives −300. The attempt
                                            // replaces the stored one when the stored key, taken
                                            // from bestKazeKiroku, is larger, for example 1800
                                            // against 400.
                                            decimal BKazeKeiLan = (bestKazeKiroku == null ? Int32.MaxValue : (bestKazeKiroku == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(bestKazeKiroku) * 1000)));

                                            if (BKazeKeiLan > AKazeKeiLan)
                                            {
                                                cntWin = untKyougishaInf.SIGILIST[i].KIROKU;
                                                winKaze = untKyougishaInf.SIGILIST[i].KAZE;
                                            }
                                        }
                                    }
                                }

                                /// ベストパターン
                                if (cntBestKiroku < untKyougishaInf.SIGILIST[i].KIROKU)
                                {
                                    /// ベストパターン【１】
                                    cntBestKiroku = untKyougishaInf.SIGILIST[i].KIROKU;
                                    // The best record ignores wind. The stored attempt number is
                                    // one-based (i + 1), so the fourth SIGILIST entry gives 4. It
                                    // stays 0 when no attempt exceeds 0.
                                    bestKazeKiroku = untKyougishaInf.SIGILIST[i].KAZE;
                                    iBestKirokuSigiNo = i + 1;
                                }
                                else if (cntBestKiroku == untKyougishaInf.SIGILIST[i].KIROKU)
                                {
                                    /// 優勝判断
                                    if ((AthleticEventMap.GetValue("JumpOfLength").Code == m_Data.SYUMOKUKUBUN ||
                                        AthleticEventMap.GetValue("JumpOfLength").Code == m_Data.SUBSYUMOKUKUBUN))
                                    {
                                        /// 大会競技者マスタ．記録判定．走り幅跳びの入力値が「１」以外の場合
                                        if (intR != 1)
                                        {
                                            /// ベストパターン【２】
                                            decimal AKazeKeiLan = (untKyougishaInf.SIGILIST[i].KAZE == null ? Int32.MaxValue : (untKyougishaInf.SIGILIST[i].KAZE == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(untKyougishaInf.SIGILIST[i].KAZE) * 1000)));
                                            decimal BKazeKeiLan = (bestKazeKiroku == null ? Int32.MaxValue : (bestKazeKiroku == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(bestKazeKiroku) * 1000)));

                                            // This wind tie-break applies only when the long-jump
                                            // RecordJudgment setting is not 1. With setting 1, the
                                            // earliest attempt that reaches the best record keeps
                                            // it, because the comparison above is strict.
                                            if (BKazeKeiLan > AKazeKeiLan)
                                            {
                                                cntBestKiroku = untKyougishaInf.SIGILIST[i].KIROKU;
                                                bestKazeKiroku = untKyougishaInf.SIGILIST[i].KAZE;
                                                iBestKirokuSigiNo = i + 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // With setting 1, the win record and its wind are stored when they equal
                        // the best record; otherwise the best record and its wind are stored.
                        // Example: attempts 7.30 (wind 2.5) then 7.30 (wind 1.0) give KIROKU 7.30,
                        // wind 1.0 and attempt number 1. Best 7.30 (wind 2.5) with win 7.05 gives
                        // 7.30 with wind 2.5.
                        if (intR == 1)
                        {
                            if (cntWin == cntBestKiroku)
                            {
                                // 優勝記録
                                untKyougishaInf.KIROKU = cntWin;
                                // A record of 0 means no measured attempt, so the wind is left
                                // blank instead of being copied.
                                untKyougishaInf.KAZE = (cntWin == 0 ? string.Empty : winKaze);
                                // ベスト記録試技番号
                                untKyougishaInf.BESTKIROKU_SIGINO = iBestKirokuSigiNo;
                            }
                            else
                            {
                                // ベスト記録
                                untKyougishaInf.KIROKU = cntBestKiroku;
                                untKyougishaInf.KAZE = (cntBestKiroku == 0 ? string.Empty : bestKazeKiroku);
                                // ベスト記録試技番号
                                untKyougishaInf.BESTKIROKU_SIGINO = iBestKirokuSigiNo;
                            }
                        }
                        else
                        {
                            // ベスト記録
                            untKyougishaInf.KIROKU = cntBestKiroku;
                            // When the setting is not 1, the best record, after its wind-based
                            // tie-break, is stored in every case.
                            untKyougishaInf.KAZE = (cntBestKiroku == 0 ? string.Empty : bestKazeKiroku);
                            // ベスト記録試技番号
                            untKyougishaInf.BESTKIROKU_SIGINO = iBestKirokuSigiNo;
                        }
                    }
                    else
                    {
                        // 風速を判定しない場合

                        /// ベスト判定
                        for (int i = 0; i < untKyougishaInf.SIGILIST.Count; i++)
                        {
                            // Other events use only the best record. The highest non-special
                            // record is kept, and ties keep the earlier attempt because the
                            // comparison is strict.
                            if (untKyougishaInf.SIGILIST[i].KIROKU != -2 &&
                                untKyougishaInf.SIGILIST[i].KIROKU != -1 &&
                                untKyougishaInf.SIGILIST[i].KIROKU != -3 &&
                                untKyougishaInf.SIGILIST[i].KIROKU != -4)
                            {
                                /// ベストパターン
                                if (cntBestKiroku < untKyougishaInf.SIGILIST[i].KIROKU)
                                {
                                    /// ベストパターン【１】
                                    cntBestKiroku = untKyougishaInf.SIGILIST[i].KIROKU;
                                    bestKazeKiroku = untKyougishaInf.SIGILIST[i].KAZE;
                                    iBestKirokuSigiNo = i + 1;
                                }
                            }
                        }

                        // If every attempt is special or 0, KIROKU becomes 0, the wind is blank
                        // and the attempt number is 0.
                        untKyougishaInf.KIROKU = cntBestKiroku;
                        untKyougishaInf.KAZE = (cntBestKiroku == 0 ? string.Empty : bestKazeKiroku);
                        untKyougishaInf.BESTKIROKU_SIGINO = iBestKirokuSigiNo;
                    }
                    #endregion

                    #region 順位を更新
                    // For the mixed event, SetKonsei2 is called for this competitor before
                    // SetJyuni. Both run after the best-record fields above have been set.
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        SetKonsei2(untKyougishaInf);
                    }
                    SetJyuni();
                    #endregion

                    #region コメント設定
                    // コメント
                    string comment = untKyougishaInf.COMMENT;

                    // コメント略称
                    string comKiroku = untKyougishaInf.COMMENTRYAKU;

                    // 歴代記録コメント
                    // ※ 合体競技の場合
                    if (m_Data.GATTAIFLG == 2)
                    {
                        // Record-history comments are first removed from the local comment and
                        // abbreviation, using the combined-event variant when GATTAIFLG is 2. The
                        // stripped comment is written to the result row at once, so the row shows
                        // the removal even when no new comment is added below.
                        RemoveRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, ref comment, ref comKiroku);
                    }
                    else
                    {
                        RemoveRekidaiComment(ref comment, ref comKiroku);
                    }
                    UpdateResultComment(untKyougishaInf.LANE, comment);

                    // isKirokuUpdateFlag makes comments from KIROKU, and isBestKirokuUpdateFlag
                    // makes them from cntWin. Outside long jump only the first is set.
                    bool isKirokuUpdateFlag = true;
                    bool isBestKirokuUpdateFlag = false;

					//走り幅跳びの場合、風速により記録登録の要否を判定
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code || //９ 走り幅跳び
                        m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)//９ 走り幅跳び
                    {
                        //最高記録に風速がはいっていない場合は、記録更新はしない
                        if (string.IsNullOrEmpty(untKyougishaInf.KAZE))
                        {
                            // For long jump, a best record with no wind, or with wind above +2.0,
                            // gets no comment from KIROKU.
                            isKirokuUpdateFlag = false;
                        }
                        else if (Convert.ToDecimal(untKyougishaInf.KAZE) > (decimal)2.0)
                        {
                            //最高記録の風が＋2.0を超えるときは、記録登録しない。
                            isKirokuUpdateFlag = false;
                        }

                        //最高記録が追い風＋2.0を超える場合は優勝判定用記録でコメント登録
                        if (!string.IsNullOrEmpty(untKyougishaInf.KAZE) && Convert.ToDecimal(untKyougishaInf.KAZE) > (decimal)2.0)
                        {
                            // When the best record's wind exceeds +2.0, comments are judged on
                            // cntWin instead. Example: best 7.30 at wind 2.5 and win 7.05 at wind
                            // 1.2 give comments from 7.05. A blank wind sets neither flag, so no
                            // new comment is made.
                            isBestKirokuUpdateFlag = true;
                        }
                    }

                    // OPENフラグ ＝ 1：OPEN参加者
                    if (untKyougishaInf.OPENFLG == 1)
                    {
                        // OPEN participants get no record-history, PB or SB comments at all.
                        isKirokuUpdateFlag = false;
                        isBestKirokuUpdateFlag = false;
                    }

                    #region 今回の記録で判断
                    // A comment is written to the result row only when its helper returns true. A
                    // false return leaves the row as it was written after the removal above.
                    if (isKirokuUpdateFlag == true)
                    {
                        // 歴代記録コメント
                        // ※ 合体競技の場合
                        if (m_Data.GATTAIFLG == 2)
                        {
                            if (MakeRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, ref comment, ref comKiroku, untKyougishaInf) == true)
                            {
                                UpdateResultComment(untKyougishaInf.LANE, comment);
                            }
                        }
                        else
                        {
                            if (MakeRekidaiComment(untKyougishaInf.KIROKU, ref comment, ref comKiroku, untKyougishaInf) == true)
                            {
                                UpdateResultComment(untKyougishaInf.LANE, comment);
                            }
                        }

                        // PB ＞ SB速報対象判定
                        if (m_blnIsUsePBSB)
                        {
                            // PB, SB判定のため、コメントに「PB」がついていたらPBの速報を出力する対象とする
                            bool isTaisyo = false;
                            // isTaisyo is read from the abbreviation still stored on the unit,
                            // because the local comKiroku is copied back only after all comment
                            // steps.
                            if (untKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB) == true)
                            {
                                isTaisyo = true;
                            }

                            // PB判定
                            if (GetCommentForPB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, isTaisyo, ref comment, ref comKiroku) == true)
                            {
                                // コメント
                                UpdateResultComment(untKyougishaInf.LANE, comment);

                                // PB記録をDBよりとらない。
                                // したがってこのままでは自己最高記録賞A(PB)のコメントが印刷されてしまうため、
                                // PBを更新しておき、自己最高記録賞A(PB)はつかないようにする。
                                UpdatePersonalBest(untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, 0);
                                // The cached entry for this competitor also gets the new personal
                                // best and a PB flag of 0, so later lookups in
                                // m_SankaKyogugiExteInf see them. If there is no entry, only
                                // UpdatePersonalBest's change is made.
                                SQL_SELb722Unit querySankaKyougi = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(untKyougishaInf.KYOGISYANO));
                                if (querySankaKyougi != null)
                                {
                                    querySankaKyougi.PERSONALBESTKIROKU = untKyougishaInf.KIROKU;
                                    querySankaKyougi.KIROKUFLG_PB = 0;
                                }
                            }

                            // SB判定
                            if (GetCommentForSB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, false, ref comment, ref comKiroku) == true)
                            {
                                // コメント
                                UpdateResultComment(untKyougishaInf.LANE, comment);
                            }
                        }
                    }
                    #endregion
                    #region 最高記録で判断
                    // Same steps as above, but cntWin, the best record at legal wind, is the value
                    // used for the record-history and PB comments.
                    if (isBestKirokuUpdateFlag == true)
                    {
                        // 歴代記録コメント
                        // ※ 合体競技の場合
                        if (m_Data.GATTAIFLG == 2)
                        {
                            //優勝判定用記録を使用
                            if (MakeRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, cntWin, ref comment, ref comKiroku, untKyougishaInf) == true)
                            {
                                UpdateResultComment(untKyougishaInf.LANE, comment);
                            }
                        }
                        else
                        {
                            //優勝判定用記録を使用
                            if (MakeRekidaiComment(cntWin, ref comment, ref comKiroku, untKyougishaInf) == true)
                            {
                                UpdateResultComment(untKyougishaInf.LANE, comment);
                            }
                        }

                        // PB ＞ SB速報対象判定
                        if (m_blnIsUsePBSB)
                        {
                            // PB, SB判定のため、コメントに「PB」がついていたらPBの速報を出力する対象とする
                            bool isTaisyo = false;
                            // Same isTaisyo rule as above, read from the abbreviation stored on
                            // the unit.
                            if (untKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB) == true)
                            {
                                isTaisyo = true;
                            }

                            // PB判定
                            if (GetCommentForPB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, cntWin, isTaisyo, ref comment, ref comKiroku) == true)
                            {
                                // コメント
                                UpdateResultComment(untKyougishaInf.LANE, comment);

                                // PB記録をDBよりとらない。
                                // したがってこのままでは自己最高記録賞A(PB)のコメントが印刷されてしまうため、
                                // PBを更新しておき、自己最高記録賞A(PB)はつかないようにする。
                                UpdatePersonalBest(untKyougishaInf.KYOGISYANO, cntWin, 0);
                                SQL_SELb722Unit querySankaKyougi = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(untKyougishaInf.KYOGISYANO));
                                if (querySankaKyougi != null)
                                {
                                    querySankaKyougi.PERSONALBESTKIROKU = cntWin;
                                    querySankaKyougi.KIROKUFLG_PB = 0;
                                }

                            }

                            // SB判定
                            if (GetCommentForSB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, false, ref comment, ref comKiroku) == true)
                            {
                                // コメント
                                UpdateResultComment(untKyougishaInf.LANE, comment);
                            }
                        }
                    }
                    #endregion

                    #region 判定したコメントを画面に反映
                    // 判定したコメントを画面に反映
                    untKyougishaInf.COMMENT = comment;
                    // The local comment and abbreviation, changed by reference in the calls above,
                    // are copied back to the unit only here.
                    untKyougishaInf.COMMENTRYAKU = comKiroku;
                    #endregion
                    #endregion

                    #region 記録更新
                    // 種目記録
                    UpdateResultSigiKiroku(untKyougishaInf.LANE, untKyougishaInf.SIGILIST[iCol].SIGINO,
                                           untKyougishaInf.SIGILIST[iCol].KIROKU, untKyougishaInf.SIGILIST[iCol].KAZE);

                    // 記録表示
                    UpdateResultKirokuFor2006(untKyougishaInf.LANE, untKyougishaInf.JYUNI, untKyougishaInf.KIROKU, untKyougishaInf.KAZE
                                    , untKyougishaInf.TOKUTEN, untKyougishaInf.IsManualInputTOKUTEN, untKyougishaInf.BESTKIROKU_SIGINO);

                    // 通過
                    if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code) // 決勝以外
                    {
                        // Outside the final, PLUS is reset to 0 in memory and through UpdatePlus
                        // when three conditions hold: the new best is at or below TUKAKIROKU, the
                        // competitor is not OPEN, and PLUS equals the RankedByOrder code. Example:
                        // with TUKAKIROKU 7.50 and a best of 7.20 after the deletion, PLUS is
                        // cleared.
                        if (untKyougishaInf.KIROKU <= m_Data.TUKAKIROKU
                            && untKyougishaInf.OPENFLG == 0   // OPENフラグ ＝ 1：OPEN参加者
                            && untKyougishaInf.PLUS == GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code)
                        {
                            untKyougishaInf.PLUS = 0;
                            UpdatePlus(untKyougishaInf.LANE, untKyougishaInf.PLUS);
                        }
                    }

                    // 順位
                    for (int i = 0; i < m_List.Count; i++)
                    {
                        // This competitor's rank was already passed to UpdateResultKirokuFor2006,
                        // so it is skipped here. Competitors with rank 0 are not written.
                        if (m_List[i].KYOGISYANO != untKyougishaInf.KYOGISYANO
                            && m_List[i].JYUNI != 0)
                        {
                            UpdateResultJyuni(m_List[i].LANE, m_List[i].JYUNI);
                        }
                    }
                    #endregion

                    // Commit is the last step in the scope. DispMain below runs only after it
                    // returns.
                    DataAccessClient.Commit();
                }
                #endregion

                // 画面表示域に戻る
                DispMain();
            }
            catch (Exception e1)
            {
                #region エラー時の処理
                // The exception is only logged; the user sees no message.
                LogSender.SendTraceLog(TraceType.Exclamation, e1);
                #endregion
            }
        }
		#endregion

        #region 順位処理

        /// <summary>
        /// 「順位編集」ボタンのClickイベント
        /// </summary>
        private void OnClickButtonEditJyuni(object sender, EventArgs e)
        {
            // Uses the same selection checks as the deletion handler, and also refuses OPEN
            // participants, whose rank cannot be edited.
            try
            {
                #region 表示データの場所を取得
                if (dataGridMain.SelectedCells.Count == 0) return;
                int index = dataGridMain.SelectedCells[0].RowIndex;

                int intSelectKyougishaNo = Convert.ToInt32(dataGridMain.Rows[index].Cells[0].Value);
                CM02300DataUnit untKyougishaInf = m_List.Find(n => n.KYOGISYANO == intSelectKyougishaNo);
                if (untKyougishaInf == null)
                {
					// ■例外エラー
					PrimaryGears.ShowError("CM02300_MSG00", "選択されている競技者は不正データです");
                    return;
                }

                // 欠場
                if (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // 欠場（未出場）
                    return;
                }

                // OPENフラグ
                if (untKyougishaInf.OPENFLG == 1)
                {
                    // ▼メッセージ
                    PrimaryGears.ShowWarning("CM02300_MSG00",
                                                "オープン参加者のため順位編集は行えません");
                    return;
                }
                #endregion

                // Values for the rank dialog pass through the CM02500 shared data: they are set
                // before the dialog opens and read back from the same store after OK.
                SharedData data = PrimaryGears.GetSharedData("CM02500");

                // Only a real rank is pre-filled. int.MinValue and 0 both mean no rank, and then
                // this code sets no JYUNI value for the dialog.
                if (untKyougishaInf.JYUNI != int.MinValue && untKyougishaInf.JYUNI != 0)
                {
                    data.Volatilly.SetValue("JYUNI", untKyougishaInf.JYUNI);
                }

                // Modal. Only OK changes anything; Cancel and any other result leave everything
                // unchanged.
                DialogResult dlgRes = PrimaryGears.ShowDialog("CM02500");

                switch (dlgRes)
                {
                    case DialogResult.OK:
                        // 入力された順位を取得する
                        SharedData tmpData = PrimaryGears.GetSharedData("CM02500");
                        int intJyuni = Convert.ToInt32(tmpData.Volatilly["JYUNI"]);

                        using (TransactionHelper.Scope)
                        {
                            // An update that affects 0 rows means the lane has no result row yet,
                            // so one is inserted instead.
                            if (UpdateResultJyuni(untKyougishaInf.LANE, intJyuni) == 0)
                            {
                                // データが存在しなかったら登録
                                InsertResultJyuni(untKyougishaInf.LANE, intJyuni);
                            }
                            // Inside the same transaction, the event-state flag is then set to the
                            // UnderDiscussion code.
                            untKyougishaInf.JYUNI = intJyuni;

                            // 競技状態フラグ更新
                            UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                            DataAccessClient.Commit();
                        }
                        // JYUNI is set again after the scope, so the in-memory rank holds the
                        // entered value before DispMain redraws.
                        untKyougishaInf.JYUNI = intJyuni;

                        // 画面表示域に戻る
                        DispMain();
                        break;
                    case DialogResult.Cancel:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e1)
            {
                #region エラー時の処理
                LogSender.SendTraceLog(TraceType.Exclamation, e1);
                #endregion
            }
        }
        #endregion

        #region 得点入力

        /// <summary>
        /// 「得点入力」ボタンのClickイベント
        /// </summary>
        private void OnClickButtonEditPoint(object sender, EventArgs e)
        {
            // Same selection and absence checks as the other handlers, with its own message ID for
            // an unmatched row.
            try
            {
                #region 表示データの場所を取得
                if (dataGridMain.SelectedCells.Count == 0) return;
                int index = dataGridMain.SelectedCells[0].RowIndex;

                int intSelectKyougishaNo = Convert.ToInt32(dataGridMain.Rows[index].Cells[0].Value);
                CM02300DataUnit untKyougishaInf = m_List.Find(n => n.KYOGISYANO == intSelectKyougishaNo);
                if (untKyougishaInf == null)
                {
                    // ■例外エラー
                    PrimaryGears.ShowError("CM02900_MSG00", "選択されている競技者は不正データです");
                    return;
                }

                // 欠場
                if (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // 欠場（未出場）
                    return;
                }
                #endregion

                // The score dialog gets the Score recording-unit code and the current TOKUTEN
                // through the CM01000 shared data.
                SharedData tmpData = PrimaryGears.GetSharedData("CM01000");
                tmpData.Volatilly.SetValue("KIROKUTANI", GenericCodeMap.GroupOf("RecordingUnits")["Score"].Code);
                tmpData.Volatilly.SetValue("KIROKU", untKyougishaInf.TOKUTEN);

                DialogResult dlgRes = PrimaryGears.ShowDialog("CM01000");

                switch (dlgRes)
                {
                    case DialogResult.OK:
                        // 入力された得点を取得する
                        SharedData data = PrimaryGears.GetSharedData("CM01000");
                        // The entered score is read back from the same key that was used to
                        // pre-fill it.
                        int intKiroku = Convert.ToInt32(data.Volatilly["KIROKU"]);

                        string strTokutenNyuryokuSign = string.Empty;
                        string strTokutenTouroku = string.Empty;

                        // A score counts as entered when the competitor's record or the entered
                        // score is positive: EXTEND3 then gets the score text and EXTEND4 gets
                        // "1". Example: record 0 and score 0 leave both empty, while record 0 and
                        // score 5 give "5" and "1".
                        if (untKyougishaInf.KIROKU > 0 || intKiroku > 0)
                        {
                            strTokutenNyuryokuSign = intKiroku.ToString();
                            strTokutenTouroku = "1";
                        }

                        using (TransactionHelper.Scope)
                        {
                            // Writes both values to this lane's result row. If 0 rows are
                            // affected, no row exists, so InsertResultTokuten adds one with the
                            // record and the score.
                            if (ResultRegistration.ExecuteSQL_UPD0603(new SQL_UPD0603Parameters()
                            {
                                TAIKAINO = m_Taikaino,
                                KYOGINO = m_Data.KYOGINO,
                                SUBNO = m_Data.SUBNO,
                                ROUNDNO = m_Data.ROUNDNO,
                                KUMINO = m_Data.KUMINO,
                                LANE = untKyougishaInf.LANE,
                                EXTEND3 = strTokutenNyuryokuSign,
                                EXTEND4 = strTokutenTouroku
                            }) == 0)
                            {
                                // データが存在しなかったら登録
                                InsertResultTokuten(untKyougishaInf.LANE, untKyougishaInf.KIROKU, intKiroku);
                            }

                            // 競技状態フラグ更新
                            UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                            DataAccessClient.Commit();
                        }

                        // The in-memory values are set only after the commit. IsManualInputTOKUTEN
                        // is 1 exactly when EXTEND4 was written as "1".
                        untKyougishaInf.TOKUTEN = intKiroku;
                        if (string.IsNullOrEmpty(strTokutenTouroku))
                        {
                            untKyougishaInf.IsManualInputTOKUTEN = 0;
                        }
                        else
                        {
                            untKyougishaInf.IsManualInputTOKUTEN = 1;
                        }


                        // 画面表示域に戻る
                        DispMain();
                        break;
                    case DialogResult.Cancel:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e1)
            {
                #region エラー時の処理
                LogSender.SendTraceLog(TraceType.Exclamation, e1);
                #endregion
            }
        }
        #endregion

        #region パス、棄権
        /// <summary>
        /// パスボタン
        /// </summary>
        private void btnPass_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Pass and abstention share EditKiroku_PassKiken and differ only in the
                // AttemptResult code they pass.
                EditKiroku_PassKiken(GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code);
            }
            catch (Exception ex1)
            {
                #region エラー時の処理
                LogSender.SendTraceLog(TraceType.Exclamation, ex1);
                #endregion
            }
        }

        /// <summary>
        /// 棄権ボタン
        /// </summary>
        private void btnKiken_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Passes the Abstention code from the same AttemptResult group.
                EditKiroku_PassKiken(GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code);
            }
            catch (Exception ex1)
            {
                #region エラー時の処理
                LogSender.SendTraceLog(TraceType.Exclamation, ex1);
                #endregion
            }
        }
        #endregion

        #region 順位ふりなおし

        /// <summary>
        /// 「順位ふりなおし」ボタンのClickイベント
        /// </summary>
        private void btnJyuniFurinaoshi_Click(object sender, System.EventArgs e)
        {
            try
            {
                // In a combined event, renumbering is refused with a warning while the selected
                // view item has IsTop8 set and Value above 0. Other items, and events that are not
                // combined, go straight to SetJyuniFurinaoshi(false).
                if (this.m_blnIsGattaiKyougi)
                {
                    // 表示内容
                    ComboxItem item = (ComboxItem)comboBoxViewMode.SelectedItem;

                    // 合体競技の内訳表示状態の場合、順付処理はできない。
                    if (item.IsTop8 && item.Value > 0)
                    {
                        PrimaryGears.ShowWarning("CM02300_MSG93", "合体処理された競技の内訳表示状態のため、順付処理を行えません。\r\n順付処理を行う場合は、画面左上の表示状態に「通常」\r\nあるいは「TOP8」を選択してください。");
                        return;
                    }
                }

                // 順付をふりなおし
                SetJyuniFurinaoshi(false);
            }
            catch (Exception ex1)
            {
                #region エラー時の処理
                // The exception is only logged, as in the other handlers.
                LogSender.SendTraceLog(TraceType.Exclamation, ex1);
                #endregion
            }
        }
        #endregion
        #endregion
    }
}
