/*
 * Chooses which attempt cell of the results grid to select next, and supplies the checks that
 * decide whether a competitor or an attempt is finished. Each Move method finds the row's
 * competitor in m_List by the number in cell 0 and skips absent competitors. It then sorts that
 * competitor's attempt entries by SIGINO and selects the first cell "colSigi_<SIGINO>" whose
 * attempt has no Clear, Pass or Abstention result and still has a NotYet slot. The methods differ
 * in scan order (attempt by attempt across all rows, or row by row) and in reading regular entries
 * (EXTEND2 == 0) or the jump-off entries that match textBoxJumpOff. IsEndShigi drops finished
 * competitors in the three regular Move methods, and every result is compared with codes from
 * GenericCodeMap's AttemptResult group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    ///競技結果入力メイン画面
    /// </summary>
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 通常のマイク移動
        /// </summary>
        private void MoveNormal()
        {
            // 空欄の次の記号にマイクを移動する
            // 次の試技で空いた空欄に移っても次の選手で空欄があるなら、次の選手(次空欄)にマイクを移動する

            bool blnIsFind = false;
            
            // The scan is column-major: for each height index, then each of the three slots, every
            // row is checked from top to bottom. With two competitors whose first height is
            // undecided, A's first slot is chosen over B's first slot, and B's first slot over A's
            // second.
            for (int intKyougishaShigiCnt = 0; intKyougishaShigiCnt < m_Sigisu; intKyougishaShigiCnt++)
            {                    
                for (int intShigiShokaiCnt = 0; intShigiShokaiCnt < 3; intShigiShokaiCnt++)
                {
                    foreach (DataGridViewRow dtrKyougishaInfRow in dataGridMain.Rows)
                    {
                        // Assumes colComment always holds a value; a null Value would throw here.
                        string strComment = dtrKyougishaInfRow.Cells["colComment"].Value.ToString();

                        // コメント欄が番組の要件の場合は対象外
                        if (strComment.StartsWith(m_CommentStr2)) continue;

                        // Each row's cell 0 must hold a competitor number present in m_List,
                        // otherwise Find returns null and the next line throws.
                        CM03000DataUnit lstParamKyougishaInf = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(dtrKyougishaInfRow.Cells[0].Value));

                        //欠席の選手は除外
                        if (lstParamKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) continue;
                    
                        // EXTEND2 == 0 keeps only the regular attempts, leaving out jump-off
                        // entries; the list is a new list, so sorting it leaves SIGILIST's order
                        // untouched.
                        List<CM03000DataUnitSub> lstParamKyougisha_ShigiInf = lstParamKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == 0);

                        // SIGINOの昇順にソートする
                        lstParamKyougisha_ShigiInf.Sort(CompareSigitiAsc);

                        // 終了かどうか
                        if (IsEndShigi(lstParamKyougisha_ShigiInf, -1)) continue;

                        // Requires at least m_Sigisu regular entries per competitor. A height that
                        // already has a Clear, Pass or Abstention is skipped even if other slots
                        // are still NotYet.
                        if (!IsOKorPASSorGIVEUP(lstParamKyougisha_ShigiInf[intKyougishaShigiCnt].SIGI) &&
                            lstParamKyougisha_ShigiInf[intKyougishaShigiCnt].SIGI[intShigiShokaiCnt] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                        {
                            // Grid columns are named by SIGINO, not by list position, so the name
                            // is rebuilt from the entry found.
                            dtrKyougishaInfRow.Cells["colSigi_" + lstParamKyougisha_ShigiInf[intKyougishaShigiCnt].SIGINO.ToString()].Selected = true;
                            blnIsFind = true;
                            // Only this row loop ends here; blnIsFind then stops the slot loop and
                            // the height loop in turn.
                            break;
                        }
                    }
                    
                    // 既に見つけている場合は終了
                    if (blnIsFind) break;
                }
                
                // 既に見つけている場合は終了
                if (blnIsFind) break;      
            }            
        }

        /// <summary>
        /// 通常のマイク移動一括入力Ver.NEW
        /// 一括入力では選択してるセルの記号にマイクを移動するが、そこが○または×だったら空欄の記号にマイクを移動する
        /// </summary>
        private void MoveNoramlBatchInputVerNew()
        {
            // Batch order: starting at the current cell's row and column, rows go downward with
            // every height of a competitor checked before the next row; if nothing is found, rows
            // above the current one are searched.
            bool blnIsFind = false;

            // 一括入力モードでは試技1回目↓2回目↓3回目↓競技者2明↓競技者2回目…競技者最後まで入力
            // グリッドビューで選択されている列を考慮しながら、全競技者の試技情報を確認する
            // つまり上から下へ移動すると選択された列より前にあるセルのチェックはしない(競技者1・2回目、競技者2・1回目など)
            // また、次の列または競技者入りするまでは以前の行に入力ができるようにするため、チェック対象となる行を切り替えるための変数を用意
            // チェック対象となる行を切り替えるための変数…一つの列の空欄がない場合は次の列の空欄を探すまでの間、前行を入力可能とするためのフラグ
            bool blnCheckFlg = true;

            // 試技の列名は「colSigi_(試技番号)」の形で保持されている
            DataGridViewColumn column = dataGridMain.Columns[dataGridMain.CurrentCell.ColumnIndex];
            // The attempt number is the text after the first underscore, so "colSigi_5" yields 5.
            int intWk = column.Name.IndexOf("_");

            // A column without an underscore (such as colComment) is not an attempt column, and
            // the method stops after logging.
            if (intWk == -1)
            {
                LogSender.SendTraceLog(TraceType.Error, column.Name + ":グリッド試技列情報の取得に失敗しました。");
                return;
            }
            // Throws if the text after the underscore is not a number.
            int intSigiNo = Convert.ToInt32(column.Name.Substring(intWk + 1));

            // グリッドビューの行に関して、指定されているセルより下の行と指定されている競技者がまず対象となる
            foreach (DataGridViewRow row in dataGridMain.Rows)
            {
                // Rows above the current row are left for the fallback loop below.
                if (dataGridMain.CurrentCell.RowIndex <= row.Index)
                {

                    // 全競技者の中から行に対応している競技者情報を取得する
                    CM03000DataUnit lstParamKyougishaInf = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(row.Cells[0].Value));

                    //欠席の選手は除外
                    if (lstParamKyougishaInf.SYUKKETU != GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        // 競技者の全試技情報の中から確定試技の試技情報を取得する
                        List<CM03000DataUnitSub> lstParamKyougisha_ShigiInf = lstParamKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == 0);

                        // SIGINOの昇順にソートする
                        lstParamKyougisha_ShigiInf.Sort(CompareSigitiAsc);

                        // 終了かどうか
                        if (!(IsEndShigi(lstParamKyougisha_ShigiInf, -1)))
                        {                                     
                            // This is -1 when the selected column is not among this competitor's
                            // regular entries; in that case the column test below always passes.
                            int intShigiListCount = lstParamKyougisha_ShigiInf.FindIndex(n => n.SIGINO == intSigiNo);
                            
                            // For the first active competitor, heights before the selected column
                            // are skipped; once blnCheckFlg is false, later rows are searched from
                            // their first height.
                            for (int intShigiCnt = 0; intShigiCnt < m_Sigisu; intShigiCnt++)
                            {
                                // OK・PASS・棄権の時は記号をスキップするが、選択した試技を起点として前方もスキップする対象とする
                                if ((blnCheckFlg == false || intShigiListCount <= intShigiCnt) && !IsOKorPASSorGIVEUP(lstParamKyougisha_ShigiInf[intShigiCnt].SIGI))
                                {
                                    for (int intRecordCnt = 0; intRecordCnt < 3; intRecordCnt++)
                                    {
                                        if (lstParamKyougisha_ShigiInf[intShigiCnt].SIGI[intRecordCnt] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                                        {
                                            row.Cells["colSigi_" + lstParamKyougisha_ShigiInf[intShigiCnt].SIGINO.ToString()].Selected = true;
                                            blnIsFind = true;
                                            break;
                                        }
                                    }
                                    if (blnIsFind)
                                        break;
                                }
                            }
                            if (blnIsFind)
                                break;

                            // Reached only after a non-absent, unfinished competitor gave no cell,
                            // so the column limit applies to one competitor only. For example,
                            // current cell at row 2, column index 2: row 2 is checked from index
                            // 2, rows 3 and on from index 0.
                            blnCheckFlg = false;
                        }
                    }
                }
            }
            
            // 空欄が見つからない場合…選択したセルよりも前のセルでの空欄を触る
            if (!(blnIsFind))
            {
                // Fallback: runs over the rows above the current row, from the top, until it
                // reaches the current row.
                foreach (DataGridViewRow row in dataGridMain.Rows)
                {
                    if (dataGridMain.CurrentCell.RowIndex <= row.Index)
                        break;
                    CM03000DataUnit lstParamKyougishaInf = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(row.Cells[0].Value));

                    //欠席の選手は除外
                    if (lstParamKyougishaInf.SYUKKETU != GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        List<CM03000DataUnitSub> lstParamKyougisha_ShigiInf = lstParamKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == 0);

                        // SIGINOの昇順にソートする
                        lstParamKyougisha_ShigiInf.Sort(CompareSigitiAsc);

                        // 終了かどうか
                        if (IsEndShigi(lstParamKyougisha_ShigiInf, -1)) continue;
                        {
                            // Here every height is checked, with no column limit.
                            for (int intShigiCnt = 0; intShigiCnt < m_Sigisu; intShigiCnt++)
                            {
                                if (!IsOKorPASSorGIVEUP(lstParamKyougisha_ShigiInf[intShigiCnt].SIGI))
                                {
                                    for (int intRecordCnt = 0; intRecordCnt < 3; intRecordCnt++)
                                    {
                                        if (lstParamKyougisha_ShigiInf[intShigiCnt].SIGI[intRecordCnt] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                                        {
                                            row.Cells["colSigi_" + lstParamKyougisha_ShigiInf[intShigiCnt].SIGINO.ToString()].Selected = true;
                                            blnIsFind = true;
                                            break;
                                        }
                                    }
                                    if (blnIsFind)
                                        break;
                                }
                            }
                            if (blnIsFind)
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 通常のマイク移動一括入力Ver.Old
        /// </summary>
        private void MoveNoramlBatchInputVerOld()
        {
            bool blnIsFind = false;

            // Strict row-major search from the top with no starting cell. Unlike MoveNormal, rows
            // whose comment starts with m_CommentStr2 are not skipped.
            foreach (DataGridViewRow row in dataGridMain.Rows)
            {
                CM03000DataUnit lstParamKyougishaInf  = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(row.Cells[0].Value));

                //欠席の選手は除外
                if (lstParamKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) continue;

                    
                List<CM03000DataUnitSub> lstParamKyougisha_ShigiInf = lstParamKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == 0);

                // SIGINOの昇順にソートする
                lstParamKyougisha_ShigiInf.Sort(CompareSigitiAsc);

                // 終了かどうか
                if (IsEndShigi(lstParamKyougisha_ShigiInf, -1)) continue;
                {
                    for (int intShigiCnt = 0; intShigiCnt < m_Sigisu; intShigiCnt++)
                    {
                        // The first undecided height with any NotYet slot wins; later heights of
                        // the same competitor are not checked.
                        if (!IsOKorPASSorGIVEUP(lstParamKyougisha_ShigiInf[intShigiCnt].SIGI))
                        {
                            for (int intRecordCnt = 0; intRecordCnt < 3; intRecordCnt++)
                            {
                                if (lstParamKyougisha_ShigiInf[intShigiCnt].SIGI[intRecordCnt] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                                {
                                    row.Cells["colSigi_" + lstParamKyougisha_ShigiInf[intShigiCnt].SIGINO.ToString()].Selected = true;
                                    blnIsFind = true;
                                    break;
                                }
                            }

                            if (blnIsFind)
                                break;
                        }
                    }

                    if (blnIsFind)
                        break;
                }
            }
        }

        /// <summary>
        /// 競技者跳躍種目モードのマイク移動
        /// </summary>
        private void MoveJumpOff()
        {
            // 空欄の次の記号にマイクを移動する
            // 次の試技で空いた空欄に移っても次の選手で空欄があるなら、次の選手(次空欄)にマイクを移動する
            
            bool blnIsFind = false;

            // Same column-major order as MoveNormal, but over jump-off entries only: for each
            // jump-off attempt index, the rows are checked from top to bottom. Finished
            // competitors are not filtered out here.
            for (int intShigiCnt = 0; intShigiCnt < m_Sigisu; intShigiCnt++)
            {
                foreach (DataGridViewRow dtrKyougishaInfRow in dataGridMain.Rows)
                {
                    string strComment = dtrKyougishaInfRow.Cells["colComment"].Value.ToString();

                    // コメント欄が番組の要件の場合は対象外
                    if (strComment.StartsWith(m_CommentStr2)) continue;

                    List<CM03000DataUnit> lstParamKyougisha_ShigiInf = m_List;
                    // Same null rule as in MoveNormal: the row's number must exist in m_List.
                    CM03000DataUnit lstParamKyougishaInf = lstParamKyougisha_ShigiInf.Find(n => n.KYOGISYANO == Convert.ToInt32(dtrKyougishaInfRow.Cells[0].Value));

                    //欠席の選手は除外
                    if (lstParamKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) continue;

                    // 指定競技名跳躍の競技者の試技情報を取得
                    List<CM03000DataUnitSub> lstKyougisha_ShigiInf = lstParamKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == this.textBoxJumpOff.Value);

                    // SIGINOの昇順にソートする
                    lstKyougisha_ShigiInf.Sort(delegate(CM03000DataUnitSub x, CM03000DataUnitSub y)
                                          {
                                              // Subtraction gives ascending SIGINO order. Each
                                              // competitor must have at least m_Sigisu matching
                                              // jump-off entries for the indexing below.
                                              return x.SIGINO - y.SIGINO;
                                          });
                    
                    // OK・PASSの場合は記号をスキップする
                    if (!IsOKorPASSorGIVEUP(lstKyougisha_ShigiInf[intShigiCnt].SIGI) &&
                        lstKyougisha_ShigiInf[intShigiCnt].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                    {
                        // Reached when the attempt is undecided and its slot 0 is NotYet; only
                        // slot 0 is read for jump-off attempts.
                        dtrKyougishaInfRow.Cells["colSigi_" + lstKyougisha_ShigiInf[intShigiCnt].SIGINO.ToString()].Selected = true;
                        blnIsFind = true;
                        break;
                    }
                }
                if (blnIsFind)
                    break;
            }
        }

        /// <summary>
        /// 競技者跳躍種目モードのマイク移動一括入力モード
        /// </summary>
        private void MoveJumpOffBatchInput()
        {
            // 空欄の次の記号にマイクを移動する
            // 次の試技で空いた空欄に移っても次の選手で空欄があるなら、次の選手(次空欄)にマイクを移動する

            bool blnIsFind = false;

            // Row-major over jump-off entries: the first competitor from the top with an undecided
            // jump-off attempt whose slot 0 is NotYet gets the selection. Comment rows are not
            // skipped.
            foreach (DataGridViewRow row in dataGridMain.Rows)
            {
                List<CM03000DataUnit> lstParamKyougisha_ShigiInf = m_List;
                CM03000DataUnit lstParamKyougishaInf  = lstParamKyougisha_ShigiInf.Find(n => n.KYOGISYANO == Convert.ToInt32(row.Cells[0].Value));
                
                //欠席の選手は除外
                if (lstParamKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) continue;

                // 指定競技名跳躍の競技者の試技情報を取得
                List<CM03000DataUnitSub> lstKyougisha_ShigiInf = lstParamKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == this.textBoxJumpOff.Value);

                // SIGINOの昇順にソートする
                lstKyougisha_ShigiInf.Sort(delegate(CM03000DataUnitSub x, CM03000DataUnitSub y)
                                      {
                                        return x.SIGINO - y.SIGINO;
                                      });

                // Indexes up to m_Sigisu - 1, so each competitor needs that many jump-off entries.
                for (int intShigiCnt = 0; intShigiCnt < m_Sigisu; intShigiCnt++)
                {
                    // OK・PASSの場合は記号をスキップする
                    if (!IsOKorPASSorGIVEUP(lstKyougisha_ShigiInf[intShigiCnt].SIGI))
                    {
                        // 選手の試技情報の中で、記録のない試技運の結果が「未」の場合
                        if (lstKyougisha_ShigiInf[intShigiCnt].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                        {
                            row.Cells["colSigi_" + lstKyougisha_ShigiInf[intShigiCnt].SIGINO.ToString()].Selected = true;
                            blnIsFind = true;
                            break;
                        }
                    }
                }
                if (blnIsFind)
                    break;
            }
        }

        /// <summary>
        /// 指定した競技者にレコード(試技)が存在するかチェック
        /// </summary>
        /// <returns>記録が存在する=True</returns>
        private bool ExistsKiroku(CM03000DataUnit lstParamKyougishaInf, int intParamShigiNo)
        {
            // Searches the whole SIGILIST, regular and jump-off entries alike, by SIGINO.
            CM03000DataUnitSub lstKyougishaShigi = lstParamKyougishaInf.SIGILIST.Find(n => n.SIGINO == intParamShigiNo);

            if (lstKyougishaShigi == null)
            {
                return false;
            }

            // A slot counts as recorded when it holds anything other than 0; only the first three
            // slots are read, so SIGI needs at least three elements.
            if (lstKyougishaShigi.SIGI[0] != 0 || lstKyougishaShigi.SIGI[1] != 0 || lstKyougishaShigi.SIGI[2] != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 跳躍可かどうか
        /// </summary>
        private bool IsJumpOk(int[] aryParamShigi)
        {
            // True as soon as any slot holds the Clear code; an empty array gives false.
            for (int intShigiCnt = 0; intShigiCnt < aryParamShigi.Length; intShigiCnt++)
            {
                if (aryParamShigi[intShigiCnt] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// 終了かどうか
        /// </summary>
        private bool IsEndShigi(List<CM03000DataUnitSub> lstParamKyougisha_ShigiInf, int intParamShigiNo)
        {
            // failcnt counts failures in a row across slots and heights, in SIGINO order; Clear
            // resets it, while Pass and NotYet leave it unchanged, so failures carry over a passed
            // height.
            int failcnt = 0;
            int shigicnt = lstParamKyougisha_ShigiInf.Count;
            
            // With a SIGINO given, only the entries before it are judged. With -1, or with a
            // SIGINO not in the list, all entries are judged.
            if (intParamShigiNo != -1)
            {
                for (int intShigiCnt = 0; intShigiCnt < lstParamKyougisha_ShigiInf.Count; intShigiCnt++)
                {
                    if (lstParamKyougisha_ShigiInf[intShigiCnt].SIGINO == intParamShigiNo)
                    {
                        shigicnt = intShigiCnt;
                        break;
                    }
                }
            }

            // Example in mode 0: [Failure, Clear, NotYet], [Failure, Failure, NotYet], [Failure,
            // ...] counts 1, 0, 1, 2, 3 and returns true at the third consecutive failure.
            for (int intShigiCnt = 0; intShigiCnt < shigicnt; intShigiCnt++)
            {
                for (int intShigiKaisuu = 0; intShigiKaisuu < lstParamKyougisha_ShigiInf[intShigiCnt].SIGI.Length; intShigiKaisuu++)
                {
                    if (lstParamKyougisha_ShigiInf[intShigiCnt].SIGI[intShigiKaisuu] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                    {
                        // A clearance wipes out earlier failures, so [Failure, Failure, Clear]
                        // leaves the competitor active.
                        failcnt = 0;
                    }

                    if (lstParamKyougisha_ShigiInf[intShigiCnt].SIGI[intShigiKaisuu] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        failcnt++;
                    }
                    // An Abstention in any judged slot ends the competitor at once, whatever the
                    // mode.
                    if (lstParamKyougisha_ShigiInf[intShigiCnt].SIGI[intShigiKaisuu] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
                    {
                        return true;
                    }
                    // The limit is checked after every slot, so the method returns at the slot
                    // that reaches it. A negative m_Mode matches neither branch, and then only an
                    // Abstention ends the competitor.
                    if (this.m_Mode == 0 || this.m_Mode > 1)
                    {
                        //小学生合同の場合は2回の失敗で終了とする
                        if (this.m_blnIsShougakuseiCombineKyougi && failcnt >= 2)
                        {
                            return true;
                        }
                        else if (failcnt >= 3)
                        {
                            return true;
                        }
                    }
                    else if (this.m_Mode == 1)
                    {
                        // Mode 1 ends the competitor at the first failure.
                        if (failcnt >= 1)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 終了かどうか　＋　最後の競技者かどうか
        /// </summary>
        private bool IsEndShigiJumpOff(List<CM03000DataUnit> lstParamKyougisha_ShigiInf, CM03000DataUnit lstParamKyougishaInf, int intParamShigiNo)
        {
            // 現在選択されている試技より前の試技で棄権していれば終了
            // その他競技者が残っていれば再跳躍

            List<CM03000DataUnitSub> lstTarget = lstParamKyougishaInf.SIGILIST.FindAll(n => n.EXTEND2 == this.textBoxJumpOff.Value);
            // lstTarget is this competitor's jump-off entries in ascending SIGINO order.
            lstTarget.Sort(delegate(CM03000DataUnitSub x, CM03000DataUnitSub y)
                          {
                            return x.SIGINO - y.SIGINO;
                          });
            // Holds the SIGINO of the latest failed jump-off attempt found; -1 means none.
            int failsigino = -1;
            // By default the search starts at the last jump-off entry.
            int intShigiCnt = lstTarget.Count - 1;

            if (intParamShigiNo != -1)
            {
                for (int intWk = 0; intWk < lstTarget.Count; intWk++)
                {
                    if (lstTarget[intWk].SIGINO == intParamShigiNo)
                    {
                        // Starts one entry before the given attempt. If the given attempt is the
                        // first entry this is -1, the loop below does not run, and the method
                        // returns false.
                        intShigiCnt = intWk - 1;
                        break;
                    }
                }
            }
            
            // 現在選択されている試技より前の試技
            for (int intWk = intShigiCnt; intWk >= 0; intWk--)
            {
                List<CM03000DataUnitSub> lstWork = lstTarget;
                // Walks backward and stops at the most recent Failure; only slot 0 is read.
                if (lstWork[intWk].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                {
                    failsigino = lstWork[intWk].SIGINO;
                    break;
                }

                // 棄権であれば終了
                if (lstWork[intWk].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
                {
                    // An Abstention seen before any later Failure ends the competitor.
                    return true;
                }
            }

            // Failureが出ていないとき
            if (failsigino == -1)
                return false;

            // その他競技者が残っていれば再跳躍
            for (int intKyougishaCnt = 0; intKyougishaCnt < lstParamKyougisha_ShigiInf.Count; intKyougishaCnt++)
            {
                // Each other competitor is compared with this one at the failed attempt.
                if (lstParamKyougisha_ShigiInf[intKyougishaCnt].KYOGISYANO == lstParamKyougishaInf.KYOGISYANO)
                    continue;

                // Every other competitor must have an entry with this SIGINO, otherwise work is
                // null and the next check throws.
                CM03000DataUnitSub work = lstParamKyougisha_ShigiInf[intKyougishaCnt].SIGILIST.Find(n => n.SIGINO == failsigino);

                // Failureが出ている試技で記録が存在しないとき
                if (work.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                {
                    List<CM03000DataUnitSub> lstWork = lstTarget;
                    // The position is taken from this competitor's list and reused as a position
                    // in the other competitor's list, so both must store their jump-off entries in
                    // the same order.
                    int intIdx = lstWork.FindIndex(n => work.SIGINO == n.SIGINO);

                    // 前の試技がない場合は終了しない
                    if (intIdx - 1 < 0)
                        return false;

                    // 前の試技でFailureが出ているかどうか
                    List<CM03000DataUnitSub> lstWork2 = lstParamKyougisha_ShigiInf[intKyougishaCnt].SIGILIST;
                    // lstTar is not sorted, so its order is the order in which the entries are
                    // stored in SIGILIST.
                    List<CM03000DataUnitSub> lstTar = lstWork2.FindAll(n => n.EXTEND2 == this.textBoxJumpOff.Value);
                    bool blnIsFail = false;
                    // Checks the other competitor's earlier jump-off attempts for any Failure.
                    for (intIdx--; intIdx >= 0; intIdx--)
                    {
                        // Failureがでているとき
                        if (lstTar[intIdx].SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                        {
                            blnIsFail = true;
                        }
                    }

                    if (blnIsFail == false)
                    {
                        // The other competitor has not jumped the failed attempt yet and has no
                        // earlier failure, so this competitor is out.
                        return true;
                    }
                }
                else
                {
                    // The other competitor has a result other than Failure at that attempt (for
                    // example Clear), so this competitor is out. If both failed, the loop moves on
                    // to the next competitor.
                    if (work.SIGI[0] != GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        return true;
                    }
                }
            }

            // Every other competitor also failed, or is still waiting after an earlier failure, so
            // the competitor stays in for another jump.
            return false;
        }

        /// <summary>
        /// 最新の試技かどうか
        /// </summary>
        private bool IsSaishinShigi(List<CM03000DataUnitSub> lstParamKyougisha_ShigiInf, int intParamShigiNo)
        {
            // 現在注目している試技後に記録が無く、未記入の黒塗りの場合は再試技とする
            List<CM03000DataUnitSub> lstShigiInf = new List<CM03000DataUnitSub>();

            // The entries are copied into a new list so that sorting leaves the caller's list
            // order unchanged.
            int intShigiCnt;
            for (intShigiCnt = 0; intShigiCnt < lstParamKyougisha_ShigiInf.Count; intShigiCnt++)
            {
                lstShigiInf.Add(lstParamKyougisha_ShigiInf[intShigiCnt]);
            }

            // SIGINO昇順にソートする
            lstShigiInf.Sort(CompareSigitiAsc);


            int intKaisi = 0;

            // The search runs from the end, so the last entry with this SIGINO is used; if none
            // matches, intKaisi stays 0 and checking starts at the second entry.
            for (int intWk = lstShigiInf.Count - 1; intWk >= 0; intWk--)
            {
                if (lstShigiInf[intWk].SIGINO == intParamShigiNo)
                {
                    intKaisi = intWk;
                    break;
                }
            }

            // Only entries after the given attempt are examined.
            for (int intWk = intKaisi + 1; intWk < lstShigiInf.Count; intWk++)
            {
                for (int intRecordCnt = 0; intRecordCnt < lstShigiInf[intWk].SIGI.Length; intRecordCnt++)
                {
                    // Any nonzero slot in a later entry means a later attempt already has data.
                    if (lstShigiInf[intWk].SIGI[intRecordCnt] != 0)
                    {
                        // 未記入以外あれば再挑戦ではない
                        return false;
                    }
                }
            }
            
            // Also true when the given attempt is the last entry. Example: entries 1, 2, 3 with 3
            // all zero and SIGINO 2 given gives true.
            return true;
        }

        /// <summary>
        /// 記録がないかどうか
        /// </summary>
        private bool IsNoRecord(int[] aryParamShigi)
        {
            // An empty array gives true.
            for (int intRecordCnt = 0; intRecordCnt < aryParamShigi.Length; intRecordCnt++)
            {
                if (aryParamShigi[intRecordCnt] != GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// OK・PASS・棄権かどうか
        /// </summary>
        private bool IsOKorPASSorGIVEUP(int[] aryParamShigi)
        {
            // True if any slot holds Clear, Pass or Abstention, so one such slot decides the whole
            // height; an empty array gives false.
            for (int intRecordCnt = 0; intRecordCnt < aryParamShigi.Length; intRecordCnt++)
            {
                if (aryParamShigi[intRecordCnt] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code ||
                    aryParamShigi[intRecordCnt] == GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code ||
                    aryParamShigi[intRecordCnt] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
