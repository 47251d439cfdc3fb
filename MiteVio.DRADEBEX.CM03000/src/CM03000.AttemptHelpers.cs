/*
 * Handles record entry on an attempt grid: writing a pass or an abstention into the selected
 * attempt cell, re-running record, rank and comment updates for the selected competitor, and
 * filling the all-time record label. EditKiroku_PassKiken and SetJyuniFurinaoshi take the same
 * path. Each maps the selected grid row to an entry in m_List and filters its SIGILIST by m_Mode,
 * where 1 selects one jump-off round. Inside one transaction scope each then saves attempt data,
 * recomputes best record, ranks, mixed-event data and comments, commits, and calls ExecutePress.
 * After the scope is disposed, DispMain redraws the grid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM03000
{
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// パス・棄権の記録入力
        /// </summary>
        /// <param name="intParamShigiKekka">試技結果</param>
        private void EditKiroku_PassKiken(int intParamShigiKekka)
        {
            #region 変数
            CM03000DataUnit CM03000KyougishaInf = null;

            int intSelRowNo = 0;

            int intSelKyougishaNo = 0;
            int intShigiNo = 0;
            int intShigiCnt = 0;
            int intShigiCntByFoulCnt = 0;

            decimal decBestKiroku = 0;

            string strComment = string.Empty;
            string strCommentRyaku = string.Empty;

            List<CM03000DataUnitSub> lstSigili = null;
            CM03000DataUnitSub sigi = null;

            DataGridViewColumn objColumn;
            // Working copy of the three attempt slots of the edited row; it is filled from
            // sigi.SIGI, changed, and then assigned back as a whole.
            int[] arrShigi = new int[3];
            int iSet = 0;
            int iCnt = 0;

            bool blnIsRun = false;
    
            SQL_SELb722Unit targetSankaInf;
            #endregion

            // With no selected cell there is nothing to edit, so the method leaves before touching
            // any data.
            if (dataGridMain.SelectedCells.Count == 0)
            {
                return;
            }

            // 現在フォーカスされているCell位置を取得し、試技列でなければ以下処理は行わずreturn
            if (!(dataGridMain.Columns[dataGridMain.SelectedCells[0].ColumnIndex].Name.StartsWith("colSigi")))
            {
                PrimaryGears.ShowWarning("CM03000_MSG00", "試技列を選択してください");
                return;
            }

            // Column 0 of a grid row holds the competitor number, which is the key used to find
            // the entry in m_List.
            intSelRowNo = dataGridMain.SelectedCells[0].RowIndex;
            intSelKyougishaNo = Convert.ToInt32(this.dataGridMain.Rows[intSelRowNo].Cells[0].Value);


            CM03000KyougishaInf =
                m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);

            // A row with no matching competitor shows an illegal-data message and nothing is
            // written.
            if (CM03000KyougishaInf == null)
            {
                CommonMessage.ShowMessageIllegalData();

                return;
            }

            // 欠場ならば抜けます。
            if (CM03000KyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                return;
            }

            // Modes 0 and above 1 are regular rounds: only rows whose EXTEND2 is 0 are used,
            // ordered by CompareSigitiAsc so earlier attempt rows come first.
            if (this.m_Mode == 0 || this.m_Mode > 1)
            {
                lstSigili =
                    CM03000KyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == 0);

                lstSigili.Sort(CompareSigitiAsc);
            }


            // Mode 1 is a jump-off: only rows whose EXTEND2 equals the round number in
            // textBoxJumpOff are used, in ascending SIGINO order.
            if (this.m_Mode == 1)
            {

                lstSigili = CM03000KyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == this.textBoxJumpOff.Value);

                lstSigili.Sort((x, y) => x.SIGINO - y.SIGINO);

                m_List.FindAll(n => n.EXTEND1 == this.textBoxJumpOff.Value);
                
            }

            // 選択されているCell位置取得
            objColumn = dataGridMain.Columns[dataGridMain.SelectedCells[0].ColumnIndex];
            // The attempt number is the text after the first underscore of the column name, so a
            // column named "colSigi_12" gives attempt 12.
            iSet = objColumn.Name.IndexOf("_");

            // "_"が見つからないなら、何か規定に沿ってない。
            if (iSet < 0)
            {
                LogSender.SendTraceLog(TraceType.Info, objColumn.Name + ":グリッド試技列情報の取得に失敗しました。");
                return;
            }

            // Convert.ToInt32 throws FormatException if the text after the underscore is not a
            // number.
            intShigiNo = Convert.ToInt32(objColumn.Name.Substring(iSet + 1));

            // ジャンプオフ以外の場合
            if (this.m_Mode == 0 || this.m_Mode > 1)
            {
                // 終了済みの試技なら処理しない。
                if (IsEndShigi(lstSigili, intShigiNo))
                {
                    return;
                }
            }

            sigi = lstSigili.Find(n => n.SIGINO == intShigiNo);
            // Every Update call from here to Commit runs while this scope is open. An exception
            // before Commit skips the commit and the press output, and only disposes the scope.
            TransactionScopeHolder scope = TransactionHelper.Scope;
            try
            {
                arrShigi[0] = sigi.SIGI[0];
                arrShigi[1] = sigi.SIGI[1];
                arrShigi[2] = sigi.SIGI[2];

                // GetCurrentShigi picks the attempt slot in use, counted from 1; iCnt below turns
                // it into a zero-based array index.
                intShigiCnt = GetCurrentShigi(sigi.SIGI);

                // The foul-count limit is asked for only when IsSaishinShigi holds for this row;
                // otherwise the full three attempts are allowed.
                intShigiCntByFoulCnt = IsSaishinShigi(lstSigili, intShigiNo) ? GetShigiCountByFoulCount(lstSigili, intShigiNo) : 3;

                // A jump-off uses only the first slot, so both counts are forced to 1 and iCnt
                // becomes 0.
                if (this.m_Mode == 1)
                {
                    intShigiCnt = 1;
                    intShigiCntByFoulCnt = 1;
                }

                iCnt = intShigiCnt - 1;

                // 規定の設定で、試技が二回目の場合だけ特例処理。
                if (intShigiCnt.Equals(3) && intShigiCntByFoulCnt.Equals(2))
                {
                    iCnt = 1;
                }

                // Likewise, current slot 2 with only 1 attempt allowed writes to slot index 0.
                // Every other combination keeps intShigiCnt - 1, for example 2 and 3 gives index
                // 1.
                if (intShigiCnt.Equals(2) && intShigiCntByFoulCnt.Equals(1))
                {
                    iCnt = 0;
                }

                // [選択されているセル]にパスを登録します。
                arrShigi[iCnt] = GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code;

                // 棄権の場合は棄権を登録します。
                if (intParamShigiKekka.Equals(GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code))
                {
                    arrShigi[iCnt] = GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code;
                }

                sigi.SIGI = arrShigi;

                // ConvertSigiToExtend1 turns the three slots into the stored form saved for this
                // lane and attempt number.
                UpdateResultSigi(CM03000KyougishaInf.LANE, sigi.SIGINO, sigi.ConvertSigiToExtend1(sigi.SIGI));

                // ジャンプオフ以外の場合
                if (this.m_Mode == 0 || this.m_Mode > 1)
                {
                    // Once the edited row holds a result, each earlier row in the sorted list that
                    // still has no record gets a pass in its first slot and is saved.
                    if (!IsNoRecord(arrShigi))
                    {
                        // 前試技のパス追加
                        for (iCnt = 0; iCnt < lstSigili.Count; iCnt++)
                        {
                            if (lstSigili[iCnt].SIGINO == sigi.SIGINO)
                            {
                                break;
                            }
                        }
                        iCnt--;

                        for (; iCnt >= 0; iCnt--)
                        {
                            if (IsNoRecord(lstSigili[iCnt].SIGI))
                            {
                                lstSigili[iCnt].SIGI[0] = GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code;
                                UpdateResultSigi(CM03000KyougishaInf.LANE, lstSigili[iCnt].SIGINO, lstSigili[iCnt].ConvertSigiToExtend1(lstSigili[iCnt].SIGI));
                            }
                        }
                    }
                }

                // 最高記録の設定
                if (this.m_Mode == 0 || this.m_Mode > 1 || textBoxJumpOff.Value == 1)
                {
                    // The best record is taken from the whole SIGILIST, not just the filtered
                    // rows. In a jump-off this runs only for round 1, so later rounds leave KIROKU
                    // as it was.
                    decBestKiroku = GetBestShigi(CM03000KyougishaInf.SIGILIST);
                    
                 
                // KIROKU is reset to 0 before the best value is applied, so when no attempt gives
                // a positive best the stored record is cleared.
                CM03000KyougishaInf.KIROKU = 0;

                if (decBestKiroku > 0)
                {
                    CM03000KyougishaInf.KIROKU = decBestKiroku;
                    
                }
                
                
                }

                // Ranks are recomputed before UpdateResult reads JYUNI for this competitor and
                // before the loop below saves the others.
                SetJyuni();
                //----------------------混成---------------

                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // For mixed events SetKonsei is called with the competitor before the result
                    // row is saved.
                    this.SetKonsei(CM03000KyougishaInf);
                }



                // Saves the lane's rank, record, points and the manual-points flag in one call.
                UpdateResult(CM03000KyougishaInf.LANE, CM03000KyougishaInf.JYUNI, CM03000KyougishaInf.KIROKU, CM03000KyougishaInf.TOKUTEN, CM03000KyougishaInf.IsManualInputTOKUTEN);

                // 「歴代○回目」を消す
                strComment = CM03000KyougishaInf.COMMENT;
                strCommentRyaku = CM03000KyougishaInf.COMMENTRYAKU;
                // With GATTAIFLG 2 the combined variants keyed by competitor number are used both
                // to strip and to rebuild the all-time comment.
                if (m_Data.GATTAIFLG == 2)
                {
                    RemoveRekidaiCommentForCombine(CM03000KyougishaInf.KYOGISYANO, ref strComment, ref strCommentRyaku);
                }
                else
                {
                    RemoveRekidaiComment(ref strComment, ref strCommentRyaku);
                }

                // Comment rebuilding runs only when OPENFLG is not 1; otherwise neither the
                // stripped comment nor the in-memory comment fields are changed.
                if (CM03000KyougishaInf.OPENFLG != 1)
                {
                    // The stripped comment is saved first, so the stored comment loses the old
                    // all-time text even when no new one is produced.
                    UpdateResultComment(CM03000KyougishaInf.LANE, strComment);


                    if (m_Data.GATTAIFLG == 2)
                    {
                        if (MakeRekidaiCommentForCombine(CM03000KyougishaInf.KYOGISYANO, CM03000KyougishaInf.KIROKU, ref strComment, ref strCommentRyaku, CM03000KyougishaInf))
                        {
                            UpdateResultComment(CM03000KyougishaInf.LANE, strComment);
                        }
                    }
                    else
                    {
                        if (MakeRekidaiComment(CM03000KyougishaInf.KIROKU, ref strComment, ref strCommentRyaku, CM03000KyougishaInf))
                        {
                            UpdateResultComment(CM03000KyougishaInf.LANE, strComment);
                        }
                    }

                    if (m_blnIsUsePBSB)
                    {
                        // blnIsRun is set when the abbreviated comment held before this edit
                        // already contains CS_COMMENTRYAKU_PB, and it is passed to the PB check.
                        blnIsRun = false;
                        if (CM03000KyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
                        {
                            blnIsRun = true;
                        }

                        // PBの確認
                        if (GetCommentForPB(CM03000KyougishaInf.LANE, CM03000KyougishaInf.KYOGISYANO, CM03000KyougishaInf.KIROKU, blnIsRun, ref strComment, ref strCommentRyaku))
                        {
                            UpdateResultComment(CM03000KyougishaInf.LANE, strComment);
                            // When a PB comment is produced, the new record is saved as the
                            // personal best. The cached entry in m_SankaKyogugiExteInf is updated
                            // too, so later PB checks in this session compare against the new
                            // value.
                            UpdatePersonalBest(CM03000KyougishaInf.KYOGISYANO, CM03000KyougishaInf.KIROKU, 0);


                            targetSankaInf = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(CM03000KyougishaInf.KYOGISYANO));

                            if (targetSankaInf != null)
                            {
                                targetSankaInf.PERSONALBESTKIROKU = CM03000KyougishaInf.KIROKU;
                                targetSankaInf.KIROKUFLG_PB = 0;
                            }
                        }

                        // The SB check always passes false where the PB check passes blnIsRun.
                        if (GetCommentForSB(CM03000KyougishaInf.LANE, CM03000KyougishaInf.KYOGISYANO, CM03000KyougishaInf.KIROKU, false, ref strComment, ref strCommentRyaku))
                        {
                            UpdateResultComment(CM03000KyougishaInf.LANE, strComment);
                        }
                    }

                    // 記録コメントと記録コメント略を、画面バッファに反映します。

                    CM03000KyougishaInf.COMMENT = strComment;
                    CM03000KyougishaInf.COMMENTRYAKU = strCommentRyaku;

                }

                // Ranks of all other competitors are saved again because SetJyuni may have moved
                // them; competitors whose rank is 0 are skipped.
                for (iCnt = 0; iCnt < m_List.Count; iCnt++)
                {
                    if (m_List[iCnt].KYOGISYANO != CM03000KyougishaInf.KYOGISYANO)
                    {
                        if (m_List[iCnt].JYUNI != 0)
                        {
                            UpdateResultJyuni(m_List[iCnt].LANE, m_List[iCnt].JYUNI);
                        }
                    }
                }

                // 成績処理状態
                UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                // Commit runs before ExecutePress, so the output step sees the saved results.
                DataAccessClient.Commit();

                // 記録データ/コメント出力処理を実行
                ExecutePress(CM03000.PressType.BeforeRegist, CM03000KyougishaInf.KYOGISYANO);

            }
            finally
            {
                // The scope is disposed whether or not Commit was reached.
                if (scope != null)
                    ((IDisposable)scope).Dispose();
            }

            // Redrawing happens after the scope is closed, and MoveNext then advances the
            // selection for the next entry.
            this.DispMain();

            // 選択セルを後ろにずらす
            MoveNext();
        }

        /// <summary>
        /// 順位の振り直し
        /// </summary>
        private void SetJyuniFurinaoshi(bool blnParamIsInputCheck)
        {
            // Re-saves the selected attempt row unchanged and re-runs the record, rank and comment
            // steps; blnParamIsInputCheck controls whether absent competitors are skipped.
            int intSelRowNo = 0;

            int intSelKyougishaNo = 0;
            int intShigiNo = 0;

            List<CM03000DataUnitSub> lstSigili = null;
            CM03000DataUnitSub tblSigi = null;

            CM03000DataUnit CM03000KyougishaInf = null;


            int intFirstShigiColumnIndex = 0;

            decimal decBestKiroku = 0;
            string strComment = string.Empty;
            string strCommentRyaku = string.Empty;
            if (this.dataGridMain.SelectedCells.Count <= 0)
            {
                return;
            }

            intSelRowNo = dataGridMain.SelectedCells[0].RowIndex;
            intSelKyougishaNo = Convert.ToInt32(dataGridMain.Rows[intSelRowNo].Cells[0].Value);

            // 最初の試技列を取得し、なければ警告を表示。
            intFirstShigiColumnIndex = GetColumnIndex_FirstShigi();
            // A negative index means the grid has no attempt column, so a warning is shown and
            // nothing is recalculated.
            if (intFirstShigiColumnIndex < 0)
            {
                PrimaryGears.ShowWarning("CM03000_MSG00", "試技列を登録してください");
                return;
            }

            // 現在フォーカスされているCell位置を取得し、試技列以外なら、とりあえず一本目にカーソルを合わせる。
            if (!(dataGridMain.Columns[dataGridMain.SelectedCells[0].ColumnIndex].Name.StartsWith("colSigi")))
            {
                dataGridMain.CurrentCell = dataGridMain.Rows[intSelRowNo].Cells[intFirstShigiColumnIndex];

                // 1試技列目を参照させる
                intShigiNo = (intFirstShigiColumnIndex + 1);
            }

            // フォーカスをしてる試技列から試技番号を取得します。
            intShigiNo = GetShigiNoBySelectCell(intSelRowNo, dataGridMain.SelectedCells[0].ColumnIndex);

            // 計算すべき競技者情報
            
            CM03000KyougishaInf =
                    m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);

            if (CM03000KyougishaInf == null)
            {
                CommonMessage.ShowMessageIllegalData();

                return;
            }

            // Rows are filtered and sorted exactly as in EditKiroku_PassKiken, by m_Mode.
            if (this.m_Mode == 0 || this.m_Mode > 1)
            {
                lstSigili = CM03000KyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == 0);

                lstSigili.Sort(CompareSigitiAsc);
            }
            else if (this.m_Mode == 1)
            {

                lstSigili = CM03000KyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == this.textBoxJumpOff.Value);

                lstSigili.Sort((x, y) => x.SIGINO - y.SIGINO);

                m_List.FindAll(n => n.EXTEND1 == this.textBoxJumpOff.Value);
            }

            // 入力チェック時、欠場なら処理しない。
            if (blnParamIsInputCheck
                && CM03000KyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                return;
            }

            TransactionScopeHolder scope = TransactionHelper.Scope;
            try
            {
                tblSigi = lstSigili.Find(n => n.SIGINO == intShigiNo);

                // No attempt slot is changed here: the row's current slots are converted and saved
                // again before the shared recalculation.
                UpdateResultSigi(CM03000KyougishaInf.LANE, tblSigi.SIGINO, tblSigi.ConvertSigiToExtend1(tblSigi.SIGI));

                // 最高記録の設定

                if (this.m_Mode == 0 || this.m_Mode > 1 || textBoxJumpOff.Value == 1)
                {
                    // Same rule as in EditKiroku_PassKiken: the best value comes from all rounds,
                    // and the record is reset to 0 when no positive best exists.
                    decBestKiroku = GetBestShigi(CM03000KyougishaInf.SIGILIST);
                    
                    CM03000KyougishaInf.KIROKU = 0;

                    if (decBestKiroku > 0)
                    {
                        CM03000KyougishaInf.KIROKU = decBestKiroku;
                        
                    }
                    
                    
                }
                
                // Ranks are recomputed before the result row and the other competitors' ranks are
                // saved.
                SetJyuni();



                //----------------------混成---------------


                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {


                    this.SetKonsei(CM03000KyougishaInf);
                }
                //----------------------混成---------------
                UpdateResult(CM03000KyougishaInf.LANE, CM03000KyougishaInf.JYUNI, CM03000KyougishaInf.KIROKU, CM03000KyougishaInf.TOKUTEN, CM03000KyougishaInf.IsManualInputTOKUTEN);

                strComment = CM03000KyougishaInf.COMMENT;
                strCommentRyaku = CM03000KyougishaInf.COMMENTRYAKU;
                if (m_Data.GATTAIFLG == 2)
                {
                    RemoveRekidaiCommentForCombine(CM03000KyougishaInf.KYOGISYANO, ref strComment, ref strCommentRyaku);
                }
                else
                {
                    // 「歴代○回目」を消す
                    RemoveRekidaiComment(ref strComment, ref strCommentRyaku);
                }

                // As above, comments are rebuilt and saved only when OPENFLG is not 1.
                if (CM03000KyougishaInf.OPENFLG != 1)
                {
                    UpdateResultComment(CM03000KyougishaInf.LANE, strComment);

                    if (m_Data.GATTAIFLG == 2)
                    {
                        if (MakeRekidaiCommentForCombine(CM03000KyougishaInf.KYOGISYANO, CM03000KyougishaInf.KIROKU, ref strComment, ref strCommentRyaku, CM03000KyougishaInf))
                        {
                            UpdateResultComment(CM03000KyougishaInf.LANE, strComment);
                        }
                    }
                    else
                    {
                        if (MakeRekidaiComment(CM03000KyougishaInf.KIROKU, ref strComment, ref strCommentRyaku, CM03000KyougishaInf))
                        {
                            UpdateResultComment(CM03000KyougishaInf.LANE, strComment);
                        }
                    }

                    if (m_blnIsUsePBSB)
                    {
                        bool blnIsRun = false;
                        if (CM03000KyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
                        {
                            blnIsRun = true;
                        }

                        // PBの確認
                        if (GetCommentForPB(CM03000KyougishaInf.LANE, CM03000KyougishaInf.KYOGISYANO, CM03000KyougishaInf.KIROKU, blnIsRun, ref strComment, ref strCommentRyaku))
                        {
                            UpdateResultComment(CM03000KyougishaInf.LANE, strComment);
                            UpdatePersonalBest(CM03000KyougishaInf.KYOGISYANO, CM03000KyougishaInf.KIROKU, 0);


                            SQL_SELb722Unit targetSankaInf;

                            targetSankaInf = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(CM03000KyougishaInf.KYOGISYANO));

                            if (targetSankaInf != null)
                            {
                                targetSankaInf.PERSONALBESTKIROKU = CM03000KyougishaInf.KIROKU;
                                targetSankaInf.KIROKUFLG_PB = 0;
                            }

                        }

                        if (GetCommentForSB(CM03000KyougishaInf.LANE, CM03000KyougishaInf.KYOGISYANO, CM03000KyougishaInf.KIROKU, false, ref strComment, ref strCommentRyaku))
                        {
                            UpdateResultComment(CM03000KyougishaInf.LANE, strComment);
                        }
                    }

                    // 記録コメントと記録コメント略を、画面バッファに反映します。

                    CM03000KyougishaInf.COMMENT = strComment;
                    CM03000KyougishaInf.COMMENTRYAKU = strCommentRyaku;

                }

                // Saves every other competitor whose rank is not 0, since SetJyuni may have
                // changed it.
                for (int iCnt = 0; iCnt < m_List.Count; iCnt++)
                {
                    if (m_List[iCnt].KYOGISYANO != CM03000KyougishaInf.KYOGISYANO)
                    {
                        if (m_List[iCnt].JYUNI != 0)
                        {
                            UpdateResultJyuni(m_List[iCnt].LANE, m_List[iCnt].JYUNI);
                        }
                    }
                }

                // 成績処理状態
                UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                // Commits before ExecutePress; unlike EditKiroku_PassKiken, the selection is not
                // advanced afterwards.
                DataAccessClient.Commit();

                // 記録データ/コメント出力処理を実行
                ExecutePress(CM03000.PressType.BeforeRegist, CM03000KyougishaInf.KYOGISYANO);
            }
            finally
            {
                if (scope != null)
                    ((IDisposable)scope).Dispose();
            }

            this.DispMain();

        }

        /// <summary>歴代記録情報の表示</summary>
        private void DispRekidaiKirokuInf()
        {
            // Record-format code passed to EventRecord.ToString. It starts as m_Data.KIROKUKUBUN,
            // and the non-combined branch switches it to SUBKIROKUKUBUN for mixed events.
            int KIROKUKUBUN = 0;

            string strRekidaiName = string.Empty;
            string strRekidaiRecord = string.Empty;

            var sb = new StringBuilder();
            try
            {
                // The label is cleared first, so it stays empty when no all-time list has entries.
                lblRekidaiInf.Text = string.Empty;
                KIROKUKUBUN = m_Data.KIROKUKUBUN;
                // In combined mode only m_RekidaiListEx is read; m_RekidaiList is ignored even
                // when that list is null or empty.
                if (this.m_Data.GATTAIFLG == 2)
                {
                    if (this.m_RekidaiListEx != null && this.m_RekidaiListEx.Count > 0)
                    {
                        // More than one combined list shows a single dash instead of record
                        // values.
                        if (this.m_RekidaiListEx.Count > 1)
                        {
                            sb.Append("－");
                            this.lblRekidaiInf.Text = sb.ToString();
                            return;
                        }

                        // Entries are shown in PRINTNO order; the sort reorders the stored list
                        // itself.
                        this.m_RekidaiListEx[0].LIST.Sort(
                            (a, b) => a.PRINTNO - b.PRINTNO);

                        for (int i = 0; i < this.m_RekidaiListEx[0].LIST.Count; i++)
                        {

                            var record = new EventRecord(this.m_RekidaiListEx[0].LIST[i].REKIDAIKIROKU);
                            strRekidaiName = this.m_RekidaiListEx[0].LIST[i].COMMENTRYAKU;
                            // EventRecord formats the raw all-time value using the record-format
                            // code and the entry's SOKUTEI.
                            strRekidaiRecord = record.ToString(KIROKUKUBUN, this.m_RekidaiListEx[0].LIST[i].SOKUTEI);

                            sb.Append(strRekidaiName + " " + strRekidaiRecord + "    ");

                            // The loop stops after index 5, so at most six entries appear, each as
                            // "name record" followed by four spaces.
                            if (i.Equals(5))
                            {
                                break;
                            }
                        }

                        this.lblRekidaiInf.Text = sb.ToString();
                        return;
                    }

                }
                else if (this.m_RekidaiList != null && this.m_RekidaiList.Count > 0)
                {
                    // Only this non-combined branch uses SUBKIROKUKUBUN for mixed events; the
                    // combined branch keeps the main format code.
                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                    {
                        KIROKUKUBUN = m_Data.SUBKIROKUKUBUN;
                    }

                    this.m_RekidaiList.Sort(
                        (a, b) => a.PRINTNO - b.PRINTNO);

                    for(int i = 0; i< this.m_RekidaiList.Count; i++){

                        var record = new EventRecord(this.m_RekidaiList[i].REKIDAIKIROKU);
                        strRekidaiName = this.m_RekidaiList[i].COMMENTRYAKU;
                        strRekidaiRecord = record.ToString(KIROKUKUBUN, this.m_RekidaiList[i].SOKUTEI);

                        sb.Append(strRekidaiName + " " + strRekidaiRecord + "    ");

                        if (i.Equals(5))
                        {
                            break;
                        }
                    }

                    this.lblRekidaiInf.Text = sb.ToString();
                    
                }

            }
            finally
            {
                // The finally block only drops the builder reference; any text already built has
                // been assigned to the label.
                sb = null;
            }

        }

    }
}
