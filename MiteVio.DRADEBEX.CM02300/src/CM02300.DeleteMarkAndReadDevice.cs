/*
 * Deletes one attempt mark and rebuilds the competitor's result from the remaining attempts, and
 * opens the measuring, wind and scoreboard devices named in the mission settings. DeleteKiroku
 * clears the clicked attempt in the in-memory competitor list m_List. It then recomputes the best
 * mark, wind and best-attempt number, re-ranks, rebuilds the record and PB/SB comments, pushes the
 * changes to grid cells by lane, commits inside a transaction scope and redraws through DispMain.
 * GetTargetShigiKekkaColumnIndex turns the clicked grid column into the attempt index DeleteKiroku
 * works on. IsYC and AddYC_KyougishaInf query and extend m_YC_KyogisyaInfoList, keyed by
 * competitor number. ReadDevice fills the device fields and checkbox states, then calls the
 * CheckedChanged handlers so those states take effect.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.MS138;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using Microsoft.VisualBasic;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.NMS803;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.CM02300
{
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 記録の削除
        /// </summary>
        /// <param name="dgcParamTargetCell"></param>
        private void DeleteKiroku(DataGridViewCell dgcParamTargetCell)
        {
            Int32 intRowIndex;
            Decimal decBestKiroku;
            String strBestKaze;
            Decimal decHonKiroku;
            String strHonKaze;
            Int32 intIndex;
            Int32 intTargetComputedColumn;

            intRowIndex = dgcParamTargetCell.RowIndex;
            // The competitor is identified by the number in the row's KYOGISYANO cell, and m_List
            // is searched by that number rather than by row position.
            Int32 intSelectKyougishaNo = Convert.ToInt32(dataGridMain.Rows[intRowIndex].Cells[(int)ScreenObject.KYOGISYANO].Value);
            CM02300DataUnit untKyougishaInf = m_List.Find(n => n.KYOGISYANO == intSelectKyougishaNo);
            if (untKyougishaInf == null)
            {
                // A row whose number has no entry in m_List is ignored.
                return;
            }
            //欠場者の場合
            if (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                // Absent competitors are left untouched, so none of their attempts can be edited.
                return;
            }
            //記録削除条件に従って、記録と風力を更新
            intTargetComputedColumn = GetTargetShigiKekkaColumnIndex(dgcParamTargetCell);
            //対象がセルが存在しない列の場合
            if (intTargetComputedColumn == -1)
            {
                // -1 comes back for every column other than the six attempt columns, so clicks
                // elsewhere delete nothing.
                return;
            }

            // Every data change below happens inside this scope and is committed once, just before
            // the scope ends; an exception thrown earlier skips that commit.
            using (var scope = TransactionHelper.Scope)
            {
                //標準記録使用フラグ
                Boolean blnUseHyojunKiroku = false;
                //（１）記録と風力をクリア
                untKyougishaInf.SIGILIST[intTargetComputedColumn].KIROKU = 0;
                // Both branches empty the wind. Only events whose main or sub event code is
                // JumpOfLength switch to the wind-aware recalculation, which also tracks the best
                // mark made with a legal wind.
                if ((m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code))
                {
                    untKyougishaInf.SIGILIST[intTargetComputedColumn].KAZE = string.Empty;
                    blnUseHyojunKiroku = true;
                }
                else
                {
                    untKyougishaInf.SIGILIST[intTargetComputedColumn].KAZE = string.Empty;
                }
                // Running maxima start at zero, so a negative mark never becomes the best. With no
                // positive mark the result ends as 0 with an empty wind.
                decBestKiroku = 0;
                strBestKaze = string.Empty;
                decHonKiroku = 0;
                strHonKaze = string.Empty;

                // This is the 1-based number of the attempt that gave the best mark, written to
                // BESTKIROKU_SIGINO. It stays 0 when no attempt beats the starting zero.
                Int32 intBestSigiNo = 0;
                if (blnUseHyojunKiroku)
                {

                    // The RecordJudgment/JumpOfLength setting chooses the tie handling. With 1,
                    // equal marks are not tie-broken, and the wind-legal mark supplies the wind
                    // when it equals the overall best. Any other value breaks ties between equal
                    // marks by lower wind.
                    Int32 intHyojunKirokuHunsu = Convert.ToInt32(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["RecordJudgment"]["JumpOfLength"].Value);

                    // One pass tracks two maxima: decHonKiroku, the best mark with wind of 2.0 or
                    // less, and decBestKiroku, the best mark regardless of wind.
                    for (intIndex = 0; intIndex < untKyougishaInf.SIGILIST.Count; intIndex++)
                    {
                        //NM、FO、DNS、DNF以外の場合
                        if (untKyougishaInf.SIGILIST[intIndex].KIROKU != -2
                            && untKyougishaInf.SIGILIST[intIndex].KIROKU != -1
                            && untKyougishaInf.SIGILIST[intIndex].KIROKU != -3
                            && untKyougishaInf.SIGILIST[intIndex].KIROKU != -4)
                        {
                            //風速が2.0m/s以下である場合
                            if (decHonKiroku < untKyougishaInf.SIGILIST[intIndex].KIROKU
                                   && System.Convert.ToDecimal(untKyougishaInf.SIGILIST[intIndex].KAZE) <= 2.0M)
                            {
                                decHonKiroku = untKyougishaInf.SIGILIST[intIndex].KIROKU;
                                strHonKaze = untKyougishaInf.SIGILIST[intIndex].KAZE;
                            }
                            else if (decHonKiroku == untKyougishaInf.SIGILIST[intIndex].KIROKU)
                            {
                                //記録が同じ場合は風速が小さい方
                                if ((m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code))
                                {
                                    if (intHyojunKirokuHunsu != 1)
                                    {
                                        String strLKaze = untKyougishaInf.SIGILIST[intIndex].KAZE;
                                        String strRKaze = strBestKaze;
                                        // Winds are compared as integers in thousandths. Null
                                        // counts as Int32.MaxValue, so a null candidate never
                                        // wins; empty counts as 0. For example, "1.5" gives 1500
                                        // and "-0.3" gives -300, so the -0.3 attempt takes the
                                        // tie.
                                        Int32 intLWindSpeeds = (strLKaze == null) ? Int32.MaxValue : (strLKaze == string.Empty) ? 0 : Convert.ToInt32(Convert.ToDecimal(strLKaze) * 1000);
                                        Int32 intRWindSpeeds = (strRKaze == null) ? Int32.MaxValue : (strRKaze == string.Empty) ? 0 : Convert.ToInt32(Convert.ToDecimal(strRKaze) * 1000);
                                        if (intRWindSpeeds > intLWindSpeeds)
                                        {
                                            decHonKiroku = untKyougishaInf.SIGILIST[intIndex].KIROKU;
                                            strHonKaze = untKyougishaInf.SIGILIST[intIndex].KAZE;
                                        }
                                    }
                                }
                            }
                            // The overall best ignores wind and needs a strictly larger mark, so
                            // with the setting at 1 the earliest of several equal marks is kept.
                            if (decBestKiroku < untKyougishaInf.SIGILIST[intIndex].KIROKU)
                            {
                                decBestKiroku = untKyougishaInf.SIGILIST[intIndex].KIROKU;
                                strBestKaze = untKyougishaInf.SIGILIST[intIndex].KAZE;
                                intBestSigiNo = intIndex + 1;
                            }
                            else if (decBestKiroku == untKyougishaInf.SIGILIST[intIndex].KIROKU)
                            {
                                //記録が同じ場合は風速が小さい方
                                if ((m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code))
                                {
                                    // The same thousandths comparison decides which of several
                                    // equal best marks supplies the stored wind and attempt
                                    // number.
                                    if (intHyojunKirokuHunsu != 1)
                                    {
                                        String strLKaze = untKyougishaInf.SIGILIST[intIndex].KAZE;
                                        String strRKaze = strBestKaze;
                                        Int32 intLWindSpeeds = (strLKaze == null) ? Int32.MaxValue : (strLKaze == string.Empty) ? 0 : Convert.ToInt32(Convert.ToDecimal(strLKaze) * 1000);
                                        Int32 intRWindSpeeds = (strRKaze == null) ? Int32.MaxValue : (strRKaze == string.Empty) ? 0 : Convert.ToInt32(Convert.ToDecimal(strRKaze) * 1000);
                                        if (intRWindSpeeds > intLWindSpeeds)
                                        {
                                            decBestKiroku = untKyougishaInf.SIGILIST[intIndex].KIROKU;
                                            strBestKaze = untKyougishaInf.SIGILIST[intIndex].KAZE;
                                            intBestSigiNo = intIndex + 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // With setting 1 both branches store a mark equal to the overall best and
                    // differ only in the wind. Example: attempts of 7.50 at +2.5 and 7.50 at +1.0
                    // give a best of 7.50 from attempt 1 (+2.5) and a legal best of 7.50 (+1.0).
                    // Because the two are equal, the stored wind is +1.0 while BESTKIROKU_SIGINO
                    // stays 1.
                    if (intHyojunKirokuHunsu == 1)
                    {
                        if (decHonKiroku == decBestKiroku)
                        {
                            untKyougishaInf.KIROKU = decHonKiroku;
                            // A zero result never carries a wind.
                            untKyougishaInf.KAZE = (decHonKiroku == 0) ? string.Empty : strHonKaze;
                            untKyougishaInf.BESTKIROKU_SIGINO = intBestSigiNo;
                        }
                        else
                        {
                            untKyougishaInf.KIROKU = decBestKiroku;
                            untKyougishaInf.KAZE = (decBestKiroku == 0) ? string.Empty : strBestKaze;
                            untKyougishaInf.BESTKIROKU_SIGINO = intBestSigiNo;
                        }
                    }
                    else
                    {
                        // With any other setting the overall best, already tie-broken by wind, is
                        // stored as it is.
                        untKyougishaInf.KIROKU = decBestKiroku;
                        untKyougishaInf.KAZE = (decBestKiroku == 0) ? string.Empty : strBestKaze;
                        untKyougishaInf.BESTKIROKU_SIGINO = intBestSigiNo;
                    }
                }
                else
                {
                    // Events other than jumps keep only the largest mark. Equal marks keep the
                    // earliest attempt's wind and number.
                    for (intIndex = 0; intIndex < untKyougishaInf.SIGILIST.Count; intIndex++)
                    {
                        //NM、FO、DNS、DNF以外の場合
                        if (untKyougishaInf.SIGILIST[intIndex].KIROKU != -2
                            && untKyougishaInf.SIGILIST[intIndex].KIROKU != -1
                            && untKyougishaInf.SIGILIST[intIndex].KIROKU != -3
                            && untKyougishaInf.SIGILIST[intIndex].KIROKU != -4)
                        {
                            //記録の最大値を取得
                            if (decBestKiroku < untKyougishaInf.SIGILIST[intIndex].KIROKU)
                            {
                                decBestKiroku = untKyougishaInf.SIGILIST[intIndex].KIROKU;
                                strBestKaze = untKyougishaInf.SIGILIST[intIndex].KAZE;
                                intBestSigiNo = intIndex + 1;
                            }
                        }
                    }
                    untKyougishaInf.KIROKU = decBestKiroku;
                    untKyougishaInf.KAZE = (decBestKiroku == 0) ? string.Empty : strBestKaze;
                    untKyougishaInf.BESTKIROKU_SIGINO = intBestSigiNo;
                }
                //混成競技の場合
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // SetKonsei2 runs before SetJyuni, so ranking works from the recalculated
                    // values.
                    SetKonsei2(untKyougishaInf);
                }
                //順位を再設定
                SetJyuni();

                //コメント編集
                String strComment = untKyougishaInf.COMMENT;
                // These are working copies of both comments. They are edited through ref calls
                // below and written back to the competitor only after every comment step.
                String strCommentRyaku = untKyougishaInf.COMMENTRYAKU;
                //レキダイのコメント削除処理を行う。
                if (m_Data.GATTAIFLG == ((Int32)ScreenObject.GATTAIFLG.COMBINE))
                {
                    // Record comments are stripped first, so any earned by the deleted mark do not
                    // survive; new ones are built below from the recalculated mark. Combined heats
                    // use the variant keyed by competitor number.
                    RemoveRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, ref strComment, ref strCommentRyaku);
                }
                else
                {
                    RemoveRekidaiComment(ref strComment, ref strCommentRyaku);
                }
                // The grid comment is refreshed right away, so it is cleared even when no new
                // record comment is made.
                UpdateResultComment(untKyougishaInf.LANE, strComment);

                Boolean isMakeRekidaiComment = true;					//レキダイのコメント作成
                Boolean isRekidaiComment2 = false;						//風力2.0超の場合の本記録でレキダイのコメント作成

                // For jump events the record comment depends on wind. An empty wind, or one over
                // 2.0, blocks it for the stored mark. A wind over 2.0 instead switches to building
                // it from the best wind-legal mark, decHonKiroku. Other events always try.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                {
                    if (String.IsNullOrEmpty(untKyougishaInf.KAZE))
                    {
                        isMakeRekidaiComment = false;
                    }
                    else if (System.Convert.ToDecimal(untKyougishaInf.KAZE) > 2.0M)
                    {
                        isMakeRekidaiComment = false;
                    }

                    //風力が２．０を超えていた場合
                    if (!String.IsNullOrEmpty(untKyougishaInf.KAZE) && System.Convert.ToDecimal(untKyougishaInf.KAZE) > 2.0M)
                    {
                        isRekidaiComment2 = true;
                    }
                }
                // Open competitors (OPENFLG 1) get no record, PB or SB comments at all.
                if (untKyougishaInf.OPENFLG == 1)
                {
                    isMakeRekidaiComment = false;
                    isRekidaiComment2 = false;
                }

                //レキダイのコメントを作成する。
                if (isMakeRekidaiComment)
                {
                    // The grid cell is refreshed only when the builder returns true.
                    if (m_Data.GATTAIFLG == ((Int32)ScreenObject.GATTAIFLG.COMBINE))
                    {
                        if (MakeRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, ref strComment, ref strCommentRyaku, untKyougishaInf))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                        }
                    }
                    else
                    {
                        if (MakeRekidaiComment(untKyougishaInf.KIROKU, ref strComment, ref strCommentRyaku, untKyougishaInf))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                        }
                    }
                    if (m_blnIsUsePBSB)
                    {
                        Boolean intPBKirokuFlg = false;
                        // The PB flag is read from the competitor's stored abbreviated comment.
                        // That field still holds its pre-edit value, because strCommentRyaku is
                        // written back only at the end.
                        if (untKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
                        {
                            intPBKirokuFlg = true;
                        }
                        if (GetCommentForPB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, intPBKirokuFlg, ref strComment, ref strCommentRyaku))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                            // A personal best accepted by GetCommentForPB is saved through
                            // UpdatePersonalBest and mirrored into the cached
                            // m_SankaKyogugiExteInf entry, whose KIROKUFLG_PB is reset to 0.
                            UpdatePersonalBest(untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, 0);
                            SQL_SELb722Unit untKyougugiInf = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(untKyougishaInf.KYOGISYANO));
                            if (untKyougugiInf != null)
                            {
                                untKyougugiInf.PERSONALBESTKIROKU = untKyougishaInf.KIROKU;
                                untKyougugiInf.KIROKUFLG_PB = 0;
                            }

                        }
                        // The season-best check always passes false where the PB check passes the
                        // flag taken from the abbreviated comment.
                        if (GetCommentForSB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, false, ref strComment, ref strCommentRyaku))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                        }
                    }

                }

                //レキダイのコメントを作成する。
                if (isRekidaiComment2)
                {
                    // This repeats the sequence above for the wind-legal mark decHonKiroku, and
                    // runs only when the stored best was made with wind over 2.0.
                    if (m_Data.GATTAIFLG == ((Int32)ScreenObject.GATTAIFLG.COMBINE))
                    {
                        if (MakeRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, decHonKiroku, ref strComment, ref strCommentRyaku, untKyougishaInf))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                        }
                    }
                    else
                    {
                        if (MakeRekidaiComment(decHonKiroku, ref strComment, ref strCommentRyaku, untKyougishaInf))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                        }
                    }
                    if (m_blnIsUsePBSB)
                    {
                        Boolean intPBKirokuFlg2 = false;
                        if (untKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
                        {
                            intPBKirokuFlg2 = true;
                        }
                        // The SB check here still passes KIROKU, the overall best, even
                        // though this branch handles the wind-legal mark for the record comment.
                        if (GetCommentForPB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, decHonKiroku, intPBKirokuFlg2, ref strComment, ref strCommentRyaku))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                            UpdatePersonalBest(untKyougishaInf.KYOGISYANO, decHonKiroku, 0);
                            SQL_SELb722Unit untKyougugiInf = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(untKyougishaInf.KYOGISYANO));
                            if (untKyougugiInf != null)
                            {
                                untKyougugiInf.PERSONALBESTKIROKU = decHonKiroku;
                                untKyougugiInf.KIROKUFLG_PB = 0;
                            }
                        }
                        if (GetCommentForSB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, false, ref strComment, ref strCommentRyaku))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                        }
                    }
                }

                // The working copies are written back only now, after every builder has run.
                untKyougishaInf.COMMENT = strComment;
                untKyougishaInf.COMMENTRYAKU = strCommentRyaku;

                //画面にセット
                UpdateResultSigiKiroku(untKyougishaInf.LANE, untKyougishaInf.SIGILIST[intTargetComputedColumn].SIGINO, untKyougishaInf.SIGILIST[intTargetComputedColumn].KIROKU,
                                            untKyougishaInf.SIGILIST[intTargetComputedColumn].KAZE);
                // After the cleared attempt cell is sent, the competitor's rank, mark, wind,
                // points and best-attempt number are pushed to the grid row found by lane.
                UpdateResultKirokuFor2006(untKyougishaInf.LANE, untKyougishaInf.JYUNI, untKyougishaInf.KIROKU, untKyougishaInf.KAZE, untKyougishaInf.TOKUTEN,
                                            untKyougishaInf.IsManualInputTOKUTEN, untKyougishaInf.BESTKIROKU_SIGINO);
                // Outside the final round, a competitor marked as advancing by placing (PLUS equal
                // to the RankedByOrder code) whose recalculated mark is no longer above TUKAKIROKU
                // has PLUS cleared to 0. Open competitors are left alone.
                if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code
                    && untKyougishaInf.KIROKU <= m_Data.TUKAKIROKU
                    && untKyougishaInf.OPENFLG == 0
                    && untKyougishaInf.PLUS == GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code)
                {
                    untKyougishaInf.PLUS = 0;
                    UpdatePlus(untKyougishaInf.LANE, untKyougishaInf.PLUS);
                }

                //他の競技者について記録追加によって順位が変わったものは更新する。
                for (Int32 intTargetIndex = 0; intTargetIndex < m_List.Count; intTargetIndex++)
                {
                    // Re-ranking may move everyone else, so each other competitor with a nonzero
                    // rank has its rank cell refreshed. Rank 0 entries are skipped.
                    if (m_List[intTargetIndex].KYOGISYANO != untKyougishaInf.KYOGISYANO && m_List[intTargetIndex].JYUNI != 0)
                    {
                        UpdateResultJyuni(m_List[intTargetIndex].LANE, m_List[intTargetIndex].JYUNI);
                    }
                }
                // The commit comes after all data updates, still inside the transaction scope.
                DataAccessClient.Commit();
            }
            //表示内容を更新
            DispMain();
        }
        /// <summary>
        /// 選手情報の列から、試技結果配列の添え字を求める
        /// </summary>
        /// <param name="dgcParamTargetCell"></param>
        /// <returns>取得した試技結果の添え字</returns>
        private Int32 GetTargetShigiKekkaColumnIndex(DataGridViewCell dgcParamTargetCell)
        {
            // Maps the six attempt columns SIGI1_TATE to SIGI6_TATE onto SIGILIST indexes 0 to 5.
            // Every other column gives -1, which DeleteKiroku treats as nothing to delete.
            Int32 intWkTargetColumn = -1;
            if (dgcParamTargetCell.ColumnIndex == (int)ScreenObject.SIGI1_TATE)
            {
                intWkTargetColumn = 0;
            }
            else if (dgcParamTargetCell.ColumnIndex == (int)ScreenObject.SIGI2_TATE)
            {
                intWkTargetColumn = 1;
            }
            else if (dgcParamTargetCell.ColumnIndex == (int)ScreenObject.SIGI3_TATE)
            {
                intWkTargetColumn = 2;
            }
            else if (dgcParamTargetCell.ColumnIndex == (int)ScreenObject.SIGI4_TATE)
            {
                intWkTargetColumn = 3;
            }
            else if (dgcParamTargetCell.ColumnIndex == (int)ScreenObject.SIGI5_TATE)
            {
                intWkTargetColumn = 4;
            }
            else if (dgcParamTargetCell.ColumnIndex == (int)ScreenObject.SIGI6_TATE)
            {
                intWkTargetColumn = 5;
            }
            return intWkTargetColumn;
        }
        /// <summary>
        /// Returns true when the competitor has an entry in m_YC_KyogisyaInfoList whose EXTEND8
        /// holds, comma-separated in this order, a number, sub number and round that differ in any
        /// part from KYOGINO, SUBNO and ROUNDNO in m_Data. An empty list, a missing entry or an
        /// unparsable part gives false. Example: EXTEND8 "12,1,2" while m_Data holds 12, 1 and 3
        /// gives true; "12,1,3" gives false.
        /// </summary>
        private Boolean IsYC(Int32 intParamKyouishaNo)
        {
            Boolean blnIsYono = false;
            Int32 intYCKyogisyaIndex;
            String[] arrstrExtend;
            Int32 intYoshoKyougiNo;
            Int32 intYoshoKyougiSubNo;
            Int32 intYoshoKyougiRoundNo;
            Int32 intWKKyougiNo;
            Int32 intWKKyougiSubNo;
            Int32 intWKKyougiRoundNo;

            if (m_YC_KyogisyaInfoList.Count > 0)
            {
                intYCKyogisyaIndex = (m_YC_KyogisyaInfoList.FindIndex(info => info.KYOGISYANO == intParamKyouishaNo));
                if (intYCKyogisyaIndex >= 0)
                {
                    arrstrExtend = m_YC_KyogisyaInfoList[intYCKyogisyaIndex].EXTEND8.Split(',');
                    if (arrstrExtend != null && arrstrExtend.Length > 0)
                    {
                        intWKKyougiNo = m_Data.KYOGINO;
                        intWKKyougiSubNo = m_Data.SUBNO;
                        intWKKyougiRoundNo = m_Data.ROUNDNO;

                        intYoshoKyougiNo = -1;
                        intYoshoKyougiSubNo = -1;
                        intYoshoKyougiRoundNo = -1;
                        // Each of the three parts must parse as an integer before any comparison
                        // is made.
                        if (int.TryParse(arrstrExtend[0], out intYoshoKyougiNo)
                            && int.TryParse(arrstrExtend[1], out intYoshoKyougiSubNo)
                            && int.TryParse(arrstrExtend[2], out intYoshoKyougiRoundNo))
                        {
                            if (intWKKyougiNo != intYoshoKyougiNo || intWKKyougiSubNo != intYoshoKyougiSubNo || intWKKyougiRoundNo != intYoshoKyougiRoundNo)
                            {
                                blnIsYono = true;
                            }
                        }
                    }
                }
            }
            return blnIsYono;
        }
        /// <summary>
        /// Adds an entry only for a competitor number not yet in m_YC_KyogisyaInfoList and returns
        /// its index, which is the last position. For a number already present it returns -1 and
        /// leaves that entry's EXTEND8 unchanged.
        /// </summary>
        private Int32 AddYC_KyougishaInf(Int32 intParamKyougishaNo, String sreParamEntend8)
        {
            Int32 intFindPostion = -1;
            Int32 intIndex = m_YC_KyogisyaInfoList.FindIndex(info => info.KYOGISYANO == intParamKyougishaNo);
            if (intIndex < 0)
            {
                YC_KyogisyaInfo info = new YC_KyogisyaInfo();
                info.KYOGISYANO = intParamKyougishaNo;
                info.EXTEND8 = sreParamEntend8;
                m_YC_KyogisyaInfoList.Add(info);
                intFindPostion = m_YC_KyogisyaInfoList.Count - 1;
            }
            return intFindPostion;
        }
        /// <summary>
        ///     デバイスを読み込む
        /// </summary>
        private void ReadDevice()
        {
            // Types and ports start empty, so an event that is neither a jump nor a throw builds
            // its field device with empty type and port.
            String strConnectType = string.Empty;
            String strPortName = string.Empty;
            String strDenkoType = string.Empty;
            String strSubDenkoType = string.Empty;
            String strSubPortName = string.Empty;
            try
            {
                //レキダイチェックオブジェクト
                m_rckRekidaiCheckerObj.ReadIni();
                //計測器用の接続設定
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                {
                    // Jump and throw events read different setting sections. When a main or sub
                    // code matches JumpOfLength, the jump section is used even if the other code
                    // is Throwing.
                    strConnectType = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["JumpDistance"]["Type"].Value;
                    strPortName = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["JumpDistance"]["ComPort"].Value;
                }
                else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Throwing").Code || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("Throwing").Code)
                {
                    strConnectType = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ThrowingDistance"]["Type"].Value;
                    strPortName = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ThrowingDistance"]["ComPort"].Value;
                }
                if (MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA")
                {
                    // A VGA board is reached by socket, and FDenkoSvr holds host and port
                    // separated by a colon. For example, "board01:5000" gives server "board01" and
                    // port 5000.
                    m_FDenkoSockServer = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value.ToString().Split(':')[0];
                    m_FDenkoSockPort = Convert.ToInt32(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value.ToString().Split(':')[1]);
                }
                else
                {
                    //電光掲示板用接続
                    if (MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS138")
                    {
                        try
                        {
                            // The MS138 board is created once and kept across calls. Mixed events
                            // load the layout of their sub event code; any failure leaves ms138
                            // null and is otherwise ignored.
                            if (ms138 == null)
                            {
                                ms138 = new MS138.MS138();
                                ms138.Layout_Load(m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code ? m_Data.SUBSYUMOKUKUBUN : m_Data.SYUMOKUKUBUN);
                            }
                        }
                        catch
                        {
                            ms138 = null;
                        }
                    }
                    else if (MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value == "FD-300")
                    {
                        // An FD-300 board is not opened here. Its type and port are remembered as
                        // a sub scoreboard and opened after the wind meter.
                        strSubDenkoType = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
                        strSubPortName = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value;
                    }
                }
                // strDenkoType ends as the raw ScoreBoard type whichever branch ran above.
                strDenkoType = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
            }
            catch (Exception ex)
            {
                //iniファイルからデバイス設定の読込みに失敗しました。
                MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowError("CM02900_MSG00", "iniファイルからデバイス設定の読込みに失敗しました。ログを確認してください。");
                // A failure anywhere in the settings block aborts before the field device is
                // created. The error is shown and logged, and the page returns to the previous
                // screen.
                LogSender.SendTraceLog(TraceType.EXCEPTION, ex);
                MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.BackToPrevious();
                return;
            }
            // The field device also receives the scoreboard type, and is opened only when it
            // reports ENABLE.
            m_deviceField = new DeviceDataUnit(strConnectType, strDenkoType, strPortName);
            if (m_deviceField.ENABLE)
                m_deviceField.OpenDevice();
            if (m_deviceField.IsOpend)
            {
                viewPortName.Text = strPortName;
                checkBoxAccess.Enabled = true;
                checkBoxAccess.Checked = true;
                // Unless an FD-300 sub board was configured, the opened field device also serves
                // as the scoreboard device. With one configured, m_deviceDenko is left as it was.
                if (string.IsNullOrEmpty(strSubDenkoType))
                    m_deviceDenko = m_deviceField;
            }
            else
            {
                // A device that is closed or not enabled shows as not connected. It also disables
                // the scoreboard panel and drops m_deviceDenko.
                viewPortName.Text = "未接続";
                checkBoxAccess.Enabled = false;
                checkBoxAccess.Checked = false;
                m_deviceDenko = null;
                panelDenko.Enabled = false;
            }
            //風力計用の接続設定
            String strWindConnectType = string.Empty;
            String strWindPortName = string.Empty;
            // Only jump events use a wind meter. A failure reading its settings aborts the same
            // way, but only after the field device has already been set up.
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                try
                {
                    strWindConnectType = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["FieldWind"]["Type"].Value;
                    strWindPortName = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["FieldWind"]["ComPort"].Value;
                }
                catch (Exception ex)
                {
                    //iniファイルからデバイス設定の読込みに失敗しました。
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.ShowError("CM02300_MSG00", "iniファイルからデバイス設定の読込みに失敗しました。ログを確認してください。");
                    LogSender.SendTraceLog(TraceType.EXCEPTION, ex);
                    MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.BackToPrevious();
                    return;
                }
                m_deviceWind = new DeviceDataUnit(strWindConnectType, strWindPortName);
                if (m_deviceWind.ENABLE)
                    m_deviceWind.OpenDevice();
                if (m_deviceWind.IsOpend)
                {
                    viewWindPortName.Text = strWindPortName;
                    checkBoxWindAccess.Enabled = true;
                    checkBoxWindAccess.Checked = true;
                }
                else
                {
                    viewWindPortName.Text = "未接続";
                    checkBoxWindAccess.Enabled = false;
                    checkBoxWindAccess.Checked = false;
                }
            }
            else
            {
                // Other events have no wind device, and strWindPortName stays empty for the port
                // check below.
                m_deviceWind = null;
                viewWindPortName.Text = "未接続";
                checkBoxWindAccess.Enabled = false;
                checkBoxWindAccess.Checked = false;
            }
            //サブ電光用のデバイスが定義されている場合
            if (!string.IsNullOrEmpty(strSubDenkoType))
            {
                // For example, with COM3 for the field device and COM3 for the FD-300, the sub
                // board is not created. Two empty ports also count as equal.
                if (!(strPortName.Equals(strSubPortName)) && !(strWindPortName.Equals(strSubPortName))) //主要と風力で未使用のみ有効
                {
                    this.m_deviceSubDenko = new DeviceDataUnit(strSubDenkoType, strSubPortName);
                    if (m_deviceSubDenko.ENABLE)
                        m_deviceSubDenko.OpenDevice();
                }
            }
            // The three handlers are called directly so the checkbox states just set take effect
            // without a user click.
            checkBoxAccess_CheckedChanged(this, new EventArgs());
            checkBoxDenkoAccess_CheckedChanged(this, new EventArgs());
            checkBoxWindAccess_CheckedChanged(this, new EventArgs());
            //サブ電光用接続
            //サブ電光用の種類とCOMポートを設定へ
            if (MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings.ContainsSection("SubScoreBoard") && MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["SubScoreBoard"]["Type"].Value.ToString() == "NMS803")
            {
                try
                {
                    strSubDenkoType = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["SubScoreBoard"]["Type"].Value;
                    strSubPortName = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.MissionSettings["SubScoreBoard"]["ComPort"].Value;
                    // The board is created once, and both OPEN and START must succeed. Otherwise
                    // nms803 is reset to null, so the next call starts again from scratch.
                    if (nms803 == null)
                    {
                        nms803 = new NMS803.NMS803();
                        nms803.ReadLayout(m_Data.SYUMOKUKUBUN);
                        if (nms803.OPEN(strSubPortName))
                        {
                            if (nms803.START())
                            {
                                checkBoxSubDenkoAccess.Enabled = true;
                                checkBoxSubDenkoAccess.Checked = true;
                                if (!(panelDenko.Enabled))
                                {
                                    // A working sub board re-enables the scoreboard panel even
                                    // when the main board failed, and the record list is sent to
                                    // it right away.
                                    panelDenko.Enabled = true;
                                }
                                nms803.SetRekidaikiroku(m_RekidaiList); //レキダイ記録を電光に送信
                            }
                            else
                            {
                                checkBoxSubDenkoAccess.Enabled = false;
                                checkBoxSubDenkoAccess.Checked = false;
                                nms803 = null;
                            }
                        }
                        else
                        {
                            checkBoxSubDenkoAccess.Enabled = false;
                            checkBoxSubDenkoAccess.Checked = false;
                            nms803 = null;
                        }
                    }
                    // Type and status text are set even when an existing nms803 is reused.
                    this.SubDenko_Type = strSubDenkoType;
                    viewSubDenkoDeviceStatus.Text = strSubDenkoType + "(" + strSubPortName + ")";
                    checkBoxSubDenkoAccess_CheckedChanged(this, new EventArgs());
                }
                catch
                {

                    // Any exception in the NMS803 setup just drops nms803 without showing an
                    // error.
                    nms803 = null;
                }
            }
            else
            {
                PanelSubDenko.Visible = false;
            }
        }
    }
}
