/*
 * Enters and re-evaluates jump attempt results on the CM02300 page. SetJyuniFurinaoshi and
 * EditKiroku_PassKiken find the competitor from the selected grid row and write a record into one
 * SIGILIST entry. They then run a fixed sequence inside a transaction: GetKouninKiroku recomputes
 * the bests, SetKonsei and SetJyuni refresh points and ranks, and UpdateResultAndResultShigi
 * stores the attempt and result. Advancement and comments are rebuilt next, the other ranks are
 * saved, the event state is set and the work is committed before DispMain redraws. Comments are
 * handled in a set order: GetAndUpdateComment strips historical-record comments, GetRekidaiKiroku
 * picks which mark to judge by wind, and GetAndUpdateCommentByRekidaiKiroku adds historical, PB
 * and SB comments back. The methods share m_List, m_Data and dataGridMain with the rest of the
 * class, and two lookups fetch a combined-event number and load historical records into
 * m_RekidaiList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM02300
{
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.ClientUtilities;
    using System.Linq;

    /// <summary>
    /// 競技結果入力(走高跳 / 走幅・三段跳 / 棒高跳) のクラスです
    /// </summary>
    public partial class CM02300 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 合体種目における競技者の競技Noを取得します
        /// </summary>
        /// <param name="intParamTaikaino">大会No</param>
        /// <param name="intParamGaiitaiNo">合体No</param>
        /// <param name="intParamKyogisyaNo">競技者No</param>
        /// <returns>競技No(見つからない場合は -1)</returns>
        private int GetKyogiNoForKyogiGattai(int intParamTaikaino, int intParamGaiitaiNo, int intParamKyogisyaNo)
        {
            // Looks up the competitor's KYOGINO in a combined event by running SEL0640 filtered on
            // tournament, competitor and GATTAINO; -1 stays as the result when the query returns
            // no rows.
            var iteintParamKyogiNo = -1;
            var iteParamResult = ResultRegistration.ExecuteSQL_SEL0640(new SQL_SEL0640Parameters()
            {
                TAIKAINO = intParamTaikaino,
                KYOGISYANO = intParamKyogisyaNo,
                GATTAINO = intParamGaiitaiNo
            });
            // Only the first returned row is used; any further rows for the same key are ignored.
            if (iteParamResult.Items.Length > 0)
            {
                iteintParamKyogiNo = iteParamResult.Items[0].KYOGINO;
            }
            return iteintParamKyogiNo;
        }

        /// <summary>
        /// 競技Noに対応する歴代記録を設定します
        /// </summary>
        /// <param name="intParamKyogiiNo">競技No</param>
        private void SetRekidaiDataByKyogiNo(int intParamKyogiiNo)
        {
            // Picks the historical-record set for the given KYOGINO out of m_RekidaiListEx; when
            // no entry exists or its LIST is null, m_RekidaiList is left exactly as it was and may
            // still hold another event's records.
            var iteuntParamRekidaiData = m_RekidaiListEx.Find(n => n.KYOGINO == intParamKyogiiNo);
            if (iteuntParamRekidaiData == null || iteuntParamRekidaiData.LIST == null)
            {
                return;
            }
            // An empty LIST yields an empty m_RekidaiList, created when null, so later lookups
            // find no records rather than the previous ones.
            if (iteuntParamRekidaiData.LIST.Count <= 0)
            {
                if (m_RekidaiList == null)
                {
                    m_RekidaiList = new List<CM02600DataUnit>();
                }
                else
                {
                    m_RekidaiList.Clear();
                }
            }
            else
            {
                // A non-empty LIST is copied into a fresh array and then a new list, so
                // m_RekidaiList is a separate List object and clearing or adding to it does not
                // change the LIST kept in m_RekidaiListEx.
                var iteParamRekidaiArray = new CM02600DataUnit[iteuntParamRekidaiData.LIST.Count];
                iteuntParamRekidaiData.LIST.CopyTo(iteParamRekidaiArray);
                // The previous list object is emptied before being replaced, so any other holder
                // of that old list sees it cleared.
                if (m_RekidaiList != null)
                {
                    m_RekidaiList.Clear();
                    m_RekidaiList = null;
                }
                m_RekidaiList = new List<CM02600DataUnit>(iteParamRekidaiArray);
            }
        }

        /// <summary>
        /// 選択された試技列に該当する試技結果結果列を取得
        /// </summary>
        /// <returns>試技結果結果列</returns>
        private int GetTargetShigiKekkaColumnIndex()
        {
            // Maps the current grid column to an attempt index. Attempt-result columns sit at
            // every second column from 5, so 5→0, 7→1, 9→2, 11→3, 13→4, 15→5; any other column,
            // including 6, 8 and so on, returns -1, which callers treat as no attempt column
            // selected. dataGridMain.CurrentCell must be set.
            var iteintParamShigiKekkaColumnIndex = -1;
            if (dataGridMain.CurrentCell.ColumnIndex == 5)
            {
                iteintParamShigiKekkaColumnIndex = 0;
            }
            else if (dataGridMain.CurrentCell.ColumnIndex == 7)
            {
                iteintParamShigiKekkaColumnIndex = 1;
            }
            else if (dataGridMain.CurrentCell.ColumnIndex == 9)
            {
                iteintParamShigiKekkaColumnIndex = 2;
            }
            else if (dataGridMain.CurrentCell.ColumnIndex == 11)
            {
                iteintParamShigiKekkaColumnIndex = 3;
            }
            else if (dataGridMain.CurrentCell.ColumnIndex == 13)
            {
                iteintParamShigiKekkaColumnIndex = 4;
            }
            else if (dataGridMain.CurrentCell.ColumnIndex == 15)
            {
                iteintParamShigiKekkaColumnIndex = 5;
            }
            return iteintParamShigiKekkaColumnIndex;
        }

        /// <summary>
        /// 公認記録と最高記録を取得します
        /// </summary>
        /// <param name="blnParamIsKazeAri">風力有無</param>
        /// <param name="untPramaKyougishaInf">競技者情報</param>
        /// <param name="dcmParamKiroku">記録</param>
        /// <param name="strParamKaze">風力</param>
        private void GetKouninKiroku(bool blnParamIsKazeAri, CM02300DataUnit untPramaKyougishaInf, ref decimal dcmParamKiroku, ref string strParamKaze )
        {
            // Scans all attempts and derives two bests: the overall best distance with its wind
            // (held in the Min variables) and, when wind applies, the best distance whose wind is
            // 2.0 or less (held in the Max variables). Both start at 0, so only positive records
            // can win, and a competitor with no valid mark ends with 0 and an empty wind.
            var iteintParamHihyoji = 0;
            var iteintParamShigiCount =untPramaKyougishaInf.SIGILIST.Count;
            var itedcmParamKouninMaxkiroku = 0M;
            var itedcmParamKouninMinkiroku = 0M;
            var itestrParamKouninMinkaze = string.Empty;
            var itestrParamKouninMaxkaze = string.Empty;

            if (blnParamIsKazeAri)
            {
                // The RecordJudgment/JumpOfLength setting controls tie handling: any value other
                // than 1 enables the lower-wind tie-break below.
                iteintParamHihyoji = Convert.ToInt32(PrimaryGears.MissionSettings["RecordJudgment"]["JumpOfLength"].Value);
                for (var itei = 0; itei < iteintParamShigiCount; itei++)
                {
                    // The sentinel records -1 to -4 are skipped; EditKiroku_PassKiken writes -2
                    // for a pass and -3 for an abstention.
                    if (untPramaKyougishaInf.SIGILIST[itei].KIROKU.Equals(-2) == false &&
                        untPramaKyougishaInf.SIGILIST[itei].KIROKU.Equals(-1) == false && 
                        untPramaKyougishaInf.SIGILIST[itei].KIROKU.Equals(-3) == false && 
                        untPramaKyougishaInf.SIGILIST[itei].KIROKU.Equals(-4) == false)
                    {
                        // An attempt becomes the wind-legal best only when it is strictly longer
                        // and its wind converts to 2.0 or less. Convert.ToDecimal turns a null
                        // wind into 0 but throws on text that is not a number, including an empty
                        // string, so a positive record must carry a parseable wind here.
                        if (itedcmParamKouninMaxkiroku < untPramaKyougishaInf.SIGILIST[itei].KIROKU &&
                            Convert.ToDecimal(untPramaKyougishaInf.SIGILIST[itei].KAZE) <= 2.0M)
                        {
                            itedcmParamKouninMaxkiroku = untPramaKyougishaInf.SIGILIST[itei].KIROKU;
                            itestrParamKouninMaxkaze = untPramaKyougishaInf.SIGILIST[itei].KAZE;
                        }
                        // On an equal distance the wind decides. Both winds are scaled by 1000 to
                        // integers (null → int.MaxValue, empty → 0), and the attempt replaces the
                        // kept values when the wind held in itestrParamKouninMinkaze is larger.
                        // Example: stored 1.5 → 1500, current 0.8 → 800, so the 0.8 attempt is
                        // kept.
                        if (itedcmParamKouninMaxkiroku == untPramaKyougishaInf.SIGILIST[itei].KIROKU &&
                            iteintParamHihyoji != 1)
                        {
                            var itestrParamKaze = untPramaKyougishaInf.SIGILIST[itei].KAZE;
                            var itestrParamTESTKaze = itestrParamKouninMinkaze;
                            var iteintParamKaze = (itestrParamKaze == null ? int.MaxValue : itestrParamKaze == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(itestrParamKaze) * 1000));
                            var iteintParamINT = (itestrParamTESTKaze == null ? int.MaxValue : itestrParamTESTKaze == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(itestrParamTESTKaze) * 1000));
                            if (iteintParamINT > iteintParamKaze)
                            {
                                itedcmParamKouninMaxkiroku = untPramaKyougishaInf.SIGILIST[itei].KIROKU;
                                itestrParamKouninMaxkaze = untPramaKyougishaInf.SIGILIST[itei].KAZE;
                            }
                        }
                        // The overall best ignores the 2.0 limit; ties on it use the same
                        // lower-wind rule against its own stored wind.
                        if (itedcmParamKouninMinkiroku < untPramaKyougishaInf.SIGILIST[itei].KIROKU)
                        {
                            itedcmParamKouninMinkiroku = untPramaKyougishaInf.SIGILIST[itei].KIROKU;
                            itestrParamKouninMinkaze = untPramaKyougishaInf.SIGILIST[itei].KAZE;
                        }
                        if (itedcmParamKouninMinkiroku == untPramaKyougishaInf.SIGILIST[itei].KIROKU &&
                            iteintParamHihyoji != 1)
                        {
                            var itestrParamKaze = untPramaKyougishaInf.SIGILIST[itei].KAZE;
                            var itestrParamTESTKaze = itestrParamKouninMinkaze;
                            var iteintParamKaze = (itestrParamKaze == null ? int.MaxValue : itestrParamKaze == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(itestrParamKaze) * 1000));
                            var iteintParamINT = (itestrParamTESTKaze == null ? int.MaxValue : itestrParamTESTKaze == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(itestrParamTESTKaze) * 1000));
                            if (iteintParamINT > iteintParamKaze)
                            {
                                itedcmParamKouninMinkiroku = untPramaKyougishaInf.SIGILIST[itei].KIROKU;
                                itestrParamKouninMinkaze = untPramaKyougishaInf.SIGILIST[itei].KAZE;
                            }
                        }
                    }
                }
                // Worked case: attempts of 7.10 (wind 2.5) and 6.95 (wind 1.2) give the caller
                // 6.95 with wind 1.2 through the ref parameters, while the competitor's own KIROKU
                // and KAZE become 7.10 and 2.5.
                dcmParamKiroku = itedcmParamKouninMaxkiroku;
                strParamKaze = itestrParamKouninMaxkaze;
                untPramaKyougishaInf.KIROKU = itedcmParamKouninMinkiroku;
                untPramaKyougishaInf.KAZE = itestrParamKouninMinkaze;
            }
            else
            {
                // Without wind, the ref outputs and the competitor's KIROKU/KAZE all receive the
                // longest valid attempt with whatever wind string it holds. On a tie the earlier
                // attempt stays, because only a strictly longer mark replaces it.
                for (var iteintParamShigi = 0; iteintParamShigi < iteintParamShigiCount; iteintParamShigi++)
                {
                    if (untPramaKyougishaInf.SIGILIST[iteintParamShigi].KIROKU.Equals(-2) == false &&
                        untPramaKyougishaInf.SIGILIST[iteintParamShigi].KIROKU.Equals(-1) == false && 
                        untPramaKyougishaInf.SIGILIST[iteintParamShigi].KIROKU.Equals(-3) == false &&
                        untPramaKyougishaInf.SIGILIST[iteintParamShigi].KIROKU.Equals(-4) == false)
                    {
                        if (itedcmParamKouninMinkiroku < untPramaKyougishaInf.SIGILIST[iteintParamShigi].KIROKU)
                        {
                            itedcmParamKouninMinkiroku = untPramaKyougishaInf.SIGILIST[iteintParamShigi].KIROKU;
                            itestrParamKouninMinkaze = untPramaKyougishaInf.SIGILIST[iteintParamShigi].KAZE;
                        }
                    }
                }
                dcmParamKiroku = itedcmParamKouninMinkiroku;
                strParamKaze = itestrParamKouninMinkaze;
                untPramaKyougishaInf.KIROKU = itedcmParamKouninMinkiroku;
                untPramaKyougishaInf.KAZE = itestrParamKouninMinkaze;
            }
        }

        /// <summary>
        /// 歴代記録の判定対象かどうかを取得します
        /// </summary>
        /// <param name="untPramaKyougishaInf">競技者インフ</param>
        /// <param name="blnParamIsRekidaiKiroku">歴代記録</param>
        /// <param name="blnParamIsKouninRekidaiKiroku">歴代記録公認</param>
        private void GetRekidaiKiroku(CM02300DataUnit untPramaKyougishaInf, ref bool blnParamIsRekidaiKiroku ,ref bool blnParamIsKouninRekidaiKiroku)
        {
            // Changes the caller's flags only for events whose main or sub category is
            // JumpOfLength; for other events both flags keep the values passed in, which the
            // callers set to true and false.
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code ||
                m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                // A missing wind, or a wind above 2.0, rules out the standard historical-record
                // check on the competitor's own KIROKU.
                if (string.IsNullOrEmpty(untPramaKyougishaInf.KAZE))
                {
                    blnParamIsRekidaiKiroku = false;
                }
                else if (Convert.ToDecimal(untPramaKyougishaInf.KAZE) >  2.0M)
                {
                    blnParamIsRekidaiKiroku = false;
                }
                // A wind above 2.0 also turns on the second flag, so
                // GetAndUpdateCommentByRekidaiKiroku judges the wind-legal best from
                // GetKouninKiroku instead. Example: wind 2.3 gives false/true, wind 1.8 leaves
                // true/false, and an empty wind gives false/false.
                if (string.IsNullOrEmpty(untPramaKyougishaInf.KAZE) == false &&
                    Convert.ToDecimal(untPramaKyougishaInf.KAZE) > 2.0M)
                {
                    blnParamIsKouninRekidaiKiroku = true;
                }
            }
        }

        /// <summary>
        /// 競技者の記録が通過記録以上であればtrueを返す
        /// </summary>
        /// <param name="untParamKyougishaInf">競技者情報</param>
        /// <returns>通過記録以上：true　それ以外：false</returns>
        private bool IsOverTsuukaKiroku(CM02300DataUnit untParamKyougishaInf)
        {
            // Compares the competitor's best KIROKU against the round's passing mark
            // m_Data.TUKAKIROKU inclusively: with a mark of 7.50, a best of exactly 7.50
            // qualifies. A competitor whose OPENFLG is not 0 never qualifies, whatever the mark.
            bool blnIsOverTsuukaKiroku = false;
            if ((untParamKyougishaInf.KIROKU >= m_Data.TUKAKIROKU) && (untParamKyougishaInf.OPENFLG == 0))
            {
                blnIsOverTsuukaKiroku = true;
            }
            return blnIsOverTsuukaKiroku;
        }

        /// <summary>
        /// 競技者の競技結果と試技結果を更新します
        /// </summary>
        /// <param name="intParamShigiIndex">試技Index</param>
        /// <param name="untParamKyougishaInf">競技者情報</param>
        private void UpdateResultAndResultShigi(int intParamShigiIndex, CM02300DataUnit untParamKyougishaInf )
        {
            // First tries to update the stored attempt row for this lane and attempt number; a
            // return of 0 is taken to mean nothing was updated, and the attempt row is then
            // inserted instead.
            if (UpdateResultSigiKiroku
                ( untParamKyougishaInf.LANE
                , untParamKyougishaInf.SIGILIST[intParamShigiIndex].SIGINO
                , untParamKyougishaInf.SIGILIST[intParamShigiIndex].KIROKU
                , untParamKyougishaInf.SIGILIST[intParamShigiIndex].KAZE) == 0)
            {
                // A missing result row for the lane is created before the attempt row is inserted,
                // so both exist afterwards.
                if (IsExistResult(untParamKyougishaInf.LANE) == false)
                {
                    this.InsertResult(untParamKyougishaInf.LANE);
                }
                InsertResultSigi
                ( untParamKyougishaInf.LANE
                , untParamKyougishaInf.SIGILIST[intParamShigiIndex].SIGINO
                , untParamKyougishaInf.SIGILIST[intParamShigiIndex].KIROKU
                , untParamKyougishaInf.SIGILIST[intParamShigiIndex].KAZE);
            }
            // Whether the attempt was updated or inserted, the result row is always rewritten with
            // rank, best record, wind, points and the manual-points flag. Those fields must
            // therefore be recalculated (GetKouninKiroku, SetKonsei, SetJyuni) before this call.
            UpdateResultKiroku
            ( untParamKyougishaInf.LANE
            , untParamKyougishaInf.JYUNI
            , untParamKyougishaInf.KIROKU
            , untParamKyougishaInf.KAZE
            , untParamKyougishaInf.TOKUTEN
            , untParamKyougishaInf.IsManualInputTOKUTEN);
        }

        /// <summary>
        /// 選択された試技の記録から公認記録・順位・コメントを再設定して登録します
        /// </summary>
        /// <param name="blnParamIsInputCheck">入力チェック</param>
        private void SetJyuniFurinaoshi(bool blnParamIsInputCheck)
        {
            // Re-evaluates one competitor from the attempt in the selected column and stores what
            // follows from it: bests, combined-event points, everyone's ranks, advancement,
            // comments and the event state.
            var iteintParamHihyojiflg = false;
            var iteintParamCellIndex = 0;
            var iteintParamSigiheader = 0;
            var iteintParamShigeIndex = 0;
            var itedcmParamKouninMinkiroku = 0M;
            var itedcmParamKouninMaxkiroku = 0M;
            var itestrParamKouninMaxkaze = string.Empty;
            var itestrParamKouninMinkaze = string.Empty;

            if (dataGridMain.SelectedCells.Count == 0)
            {
                // セレクトしてない状態に実施できない
                return;
            }
            // The column just right of colSyozoku is the fallback cell to select when the current
            // cell is not an attempt column.
            iteintParamCellIndex = dataGridMain.Rows[0].Cells["colSyozoku"].ColumnIndex + 1;
            iteintParamSigiheader = GetTargetShigiKekkaColumnIndex();
            // With no attempt column selected, the first cell after the affiliation column is
            // selected and the first attempt is then used as the attempt index.
            if (iteintParamSigiheader < 0)
            {
                dataGridMain.Rows[0].Cells[iteintParamCellIndex].Selected = true;
                iteintParamSigiheader = 0;
            }
            // The row comes from the first selected cell, and column 0 of that row holds the
            // competitor number used to find the entry in m_List; a null cell converts to 0.
            iteintParamShigeIndex = dataGridMain.SelectedCells[0].RowIndex;
            var iteintParamSelKyougishaNo = Convert.ToInt32(dataGridMain.Rows[iteintParamShigeIndex].Cells[0].Value);
            var iteuntParamKyougishaInf = m_List.Find(n => n.KYOGISYANO == iteintParamSelKyougishaNo);
            // 選択された競技者が見つからない場合
            if (iteuntParamKyougishaInf == null)
            {
                PrimaryGears.ShowError("CM02300_MSG00", "選択されている競技者は不正データです");
                return;
            }
            // Absent competitors are skipped only when the caller asks for input checking; with
            // blnParamIsInputCheck false, an absent competitor is still recalculated.
            if (blnParamIsInputCheck)
            {
                if (iteuntParamKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    return;
                }
            }
            using(var scope = TransactionHelper.Scope)
            {
                // For length-jump events (main or sub category), the wind flag is set and the
                // attempt's current wind is taken as the starting value.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code ||
                    m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                {
                    iteintParamHihyojiflg = true;
                    itestrParamKouninMaxkaze = iteuntParamKyougishaInf.SIGILIST[iteintParamSigiheader].KAZE;
                }
                // The attempt's stored record is reused unless the competitor's overall KIROKU is
                // -1, in which case 0 is written back into the attempt.
                if (iteuntParamKyougishaInf.KIROKU != -1)
                {
                    itedcmParamKouninMinkiroku = iteuntParamKyougishaInf.SIGILIST[iteintParamSigiheader].KIROKU;
                }
                if (iteintParamHihyojiflg)
                {
                    // A record of 0 also leaves the attempt with an empty wind.
                    if (itedcmParamKouninMinkiroku == 0)
                    {
                        itestrParamKouninMaxkaze = string.Empty;
                    }
                    if (itedcmParamKouninMinkiroku == -2 || itedcmParamKouninMinkiroku == -1 || itedcmParamKouninMinkiroku == -3 || itedcmParamKouninMinkiroku == -4)
                    {   // 記録が無効記録か棄権の場合は風力未記入
                        itestrParamKouninMaxkaze = string.Empty;
                    }
                }
                // The possibly adjusted record and wind are written back before GetKouninKiroku
                // reads the whole attempt list, so the recalculated bests include this change.
                iteuntParamKyougishaInf.SIGILIST[iteintParamSigiheader].KIROKU = itedcmParamKouninMinkiroku;
                iteuntParamKyougishaInf.SIGILIST[iteintParamSigiheader].KAZE = itestrParamKouninMaxkaze;
                // Afterwards itedcmParamKouninMaxkiroku holds the wind-legal best, or the plain
                // best when wind does not apply; it is later the mark judged for historical
                // records.
                GetKouninKiroku(iteintParamHihyojiflg, iteuntParamKyougishaInf, ref itedcmParamKouninMaxkiroku, ref itestrParamKouninMinkaze);
                //混成競技の場合、得点を取得する
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    SetKonsei(iteuntParamKyougishaInf);
                }
                // 競技順位設定
                SetJyuni();
                // Storage is written only after SetJyuni, so the saved rank matches the
                // recalculated order.
                UpdateResultAndResultShigi(iteintParamSigiheader, iteuntParamKyougishaInf);
                // 決勝以外で通過記録を越えた場合は通過区分を設定する
                if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code)
                {
                    // PLUS is reset first, so a competitor who no longer reaches the passing mark
                    // loses a previously set advancing type.
                    iteuntParamKyougishaInf.PLUS = 0;
                    if (IsOverTsuukaKiroku(iteuntParamKyougishaInf) == true)
                    {
                        iteuntParamKyougishaInf.PLUS = GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code;
                    }
                    UpdatePlus(iteuntParamKyougishaInf.LANE, iteuntParamKyougishaInf.PLUS);
                }
                // The comment is rebuilt in two passes on local copies: historical-record comments
                // are removed and then re-added from the new marks, and only the final strings are
                // copied back to the competitor.
                var strParamCommentNo = iteuntParamKyougishaInf.COMMENT;
                var strParamCommentRyaku = iteuntParamKyougishaInf.COMMENTRYAKU;

                GetAndUpdateComment(iteuntParamKyougishaInf, ref strParamCommentNo, ref strParamCommentRyaku);
                // The flags start as true and false; GetRekidaiKiroku may change them for length
                // jumps.
                var iteblnParamIsRekidaiKiroku = true;
                var iteblnParam_IsKouninRekidaiKiroku = false;
                GetRekidaiKiroku(iteuntParamKyougishaInf, ref iteblnParamIsRekidaiKiroku, ref iteblnParam_IsKouninRekidaiKiroku);
                GetAndUpdateCommentByRekidaiKiroku(itedcmParamKouninMaxkiroku, iteuntParamKyougishaInf, iteblnParamIsRekidaiKiroku, iteblnParam_IsKouninRekidaiKiroku,ref strParamCommentNo,ref strParamCommentRyaku);
                iteuntParamKyougishaInf.COMMENT = strParamCommentNo;
                iteuntParamKyougishaInf.COMMENTRYAKU = strParamCommentRyaku;
                // SetJyuni can move other competitors, so every other competitor with a non-zero
                // rank has that rank saved too; rank 0 entries are not written.
                for (var itei = 0; itei < m_List.Count; itei++)
                {
                    if (m_List[itei].KYOGISYANO != iteuntParamKyougishaInf.KYOGISYANO && m_List[itei].JYUNI != 0)
                    {
                        UpdateResultJyuni(m_List[itei].LANE, m_List[itei].JYUNI);
                    }
                }
                // The event is marked as under discussion and the data committed before
                // ExecutePress is called.
                UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
                DataAccessClient.Commit();
                ExecutePress(PressType.BeforeRegist, iteuntParamKyougishaInf.KYOGISYANO);
            }
            // DispMain redraws from outside the transaction scope, after it has been disposed.
            DispMain();
        }

        /// <summary>
        /// 指定した試技より前に試技が終了しているかを判定します
        /// </summary>
        /// <param name="intParamShigiKekkaColumnIndex">試技結果列(0|1|2|3|4|5)</param>
        /// <param name="untParamShigiKekka">競技者情報</param>
        /// <returns>試技終了：true　試技可能：false</returns>
        private bool IsEndShigi(int intParamShigiKekkaColumnIndex, CM02300DataUnit untParamShigiKekka)
        {
            // Returns true when an attempt earlier than the requested one already closes the
            // series. Example: requesting index 4 when index 1 holds -3 gives true; a -3 at the
            // requested index or later does not count.
            var iteblnIsEndShigi = false;
            int itei;

            // The loop runs up to m_Sigisuu, so SIGILIST must hold at least that many entries.
            for (itei = 0; itei < m_Sigisuu; ++itei)
            {
                if (untParamShigiKekka.SIGILIST[itei].KIROKU == -3
                    && itei < intParamShigiKekkaColumnIndex)
                {
                    iteblnIsEndShigi = true;
                    break;
                }

                // When m_SensyutuMode is 1, a competitor whose TOP8SIGIJYUN3 is 0 is stopped for
                // every attempt from index 3 on, because the check fires at index 2 only when the
                // requested index is above it.
                if (m_SensyutuMode == 1)
                {
                    if (itei == 2 &&
                        untParamShigiKekka.TOP8SIGIJYUN3 == 0
                        && itei < intParamShigiKekkaColumnIndex)
                    {
                        iteblnIsEndShigi = true;
                        break;
                    }
                }
            }
            return iteblnIsEndShigi;
        }

        /// <summary>
        /// 選択された試技にパスまたは棄権を記録します
        /// </summary>
        /// <param name="intParamShigiKekka">試技結果</param>
        private void EditKiroku_PassKiken(int intParamShigiKekka)
        {
            // Writes a pass or an abstention into the selected attempt, runs the same
            // recalculation and storage sequence as SetJyuniFurinaoshi, and then moves to the next
            // cell.
            var iteintParamShigeIndex = 0;
            int iteintParamSelKyougishaNo = 0;
            var iteintParamCellIndex = 0;
            var itedcmParamKiroku = 0M;
            var itedcmParamKouninMaxkiroku = 0M;
            var iteintParamHihyojiflg = false;
            var itestrParamKouninMinkaze = string.Empty;
            if (dataGridMain.SelectedCells.Count == 0)
            {
                // セレクトしてない状態に実施できない
                return;
            }
            iteintParamShigeIndex = dataGridMain.SelectedCells[0].RowIndex;
            iteintParamSelKyougishaNo = Convert.ToInt32(dataGridMain.Rows[iteintParamShigeIndex].Cells[0].Value);
            var iteuntParamKyougishaInf = m_List.Find(n => n.KYOGISYANO == iteintParamSelKyougishaNo);
            // 選択された競技者が見つからない場合
            if (iteuntParamKyougishaInf == null)
            {
                PrimaryGears.ShowError("CM02300_MSG00", "選択されている競技者は不正データです");
                return;
            }
            // Unlike SetJyuniFurinaoshi, absent competitors are always skipped here, and a real
            // attempt column is required rather than a fallback to the first attempt.
            if (iteuntParamKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                return;
            }
            iteintParamCellIndex = GetTargetShigiKekkaColumnIndex();
            if (iteintParamCellIndex < 0)
            {
                PrimaryGears.ShowWarning("CM02300_MSG00", "試技列を選択してください");
                return;
            }
            // Attempts after an abstention, or after the third for competitors excluded in
            // m_SensyutuMode 1, cannot be edited; the call returns without a message.
            if (IsEndShigi(iteintParamCellIndex, iteuntParamKyougishaInf) == true)
            {
                return;
            }
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code ||
                    m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                iteintParamHihyojiflg = true;
            }
            using (var scope = TransactionHelper.Scope)
            {
                // Any code other than Abstention records -2, and Abstention records -3. The wind
                // is set to an empty string because itestrParamKouninMinkaze is still empty at
                // this point.
                itedcmParamKiroku = -2;
                if (intParamShigiKekka.Equals(GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code))
                {
                    itedcmParamKiroku = -3;
                }
                iteuntParamKyougishaInf.SIGILIST[iteintParamCellIndex].KIROKU = itedcmParamKiroku;
                iteuntParamKyougishaInf.SIGILIST[iteintParamCellIndex].KAZE = itestrParamKouninMinkaze;

                // GetKouninKiroku runs after the sentinel is written, so overwriting the previous
                // best attempt lowers the competitor's best to the next valid mark.
                GetKouninKiroku(iteintParamHihyojiflg, iteuntParamKyougishaInf, ref itedcmParamKouninMaxkiroku, ref itestrParamKouninMinkaze);

                //混成競技の場合、得点を取得する
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    SetKonsei(iteuntParamKyougishaInf);
                }
                // 競技順位設定
                SetJyuni();
                UpdateResultAndResultShigi(iteintParamCellIndex, iteuntParamKyougishaInf);
                // 決勝以外で通過記録を越えた場合は通過区分を設定する
                if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode").GetValue("Final").Code)
                {
                    iteuntParamKyougishaInf.PLUS = 0;
                    if (IsOverTsuukaKiroku(iteuntParamKyougishaInf) == true)
                    {
                        iteuntParamKyougishaInf.PLUS = GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code;
                    }
                    UpdatePlus(iteuntParamKyougishaInf.LANE, iteuntParamKyougishaInf.PLUS);
                }
                var strParamCommentNo = iteuntParamKyougishaInf.COMMENT;
                var strParamCommentRyaku = iteuntParamKyougishaInf.COMMENTRYAKU;
                GetAndUpdateComment(iteuntParamKyougishaInf, ref strParamCommentNo, ref strParamCommentRyaku);
                var iteblnParamIsRekidaiKiroku = true;
                var iteblnParamIsKouninRekidaiKiroku = false;
                GetRekidaiKiroku(iteuntParamKyougishaInf, ref iteblnParamIsRekidaiKiroku, ref iteblnParamIsKouninRekidaiKiroku);
                GetAndUpdateCommentByRekidaiKiroku(itedcmParamKouninMaxkiroku, iteuntParamKyougishaInf, iteblnParamIsRekidaiKiroku, iteblnParamIsKouninRekidaiKiroku, ref strParamCommentNo, ref strParamCommentRyaku);
                iteuntParamKyougishaInf.COMMENT = strParamCommentNo;
                iteuntParamKyougishaInf.COMMENTRYAKU = strParamCommentRyaku;
                // As in SetJyuniFurinaoshi, every other ranked competitor's rank is saved again
                // because SetJyuni may have changed it.
                for (var itei = 0; itei < m_List.Count; itei++)
                {
                    if (m_List[itei].KYOGISYANO != iteuntParamKyougishaInf.KYOGISYANO && m_List[itei].JYUNI != 0)
                    {
                        UpdateResultJyuni(m_List[itei].LANE, m_List[itei].JYUNI);
                    }
                }
                UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
                DataAccessClient.Commit();
                ExecutePress(PressType.BeforeRegist, iteuntParamKyougishaInf.KYOGISYANO);
            }
            // The grid is redrawn after the scope closes, and only then does the selection move
            // on.
            DispMain();
            // 次へ移動
            MoveNext();
        }

        /// <summary>
        /// 指定した試技の記録が入力済みであればtrueを返す
        /// </summary>
        /// <param name="intParamShigiIndex">試技Index</param>
        /// <param name="lstParamShigichi">競技者試技情報リスト</param>
        /// <returns>入力済み：true　未入力：false</returns>
        private bool IsKirokuNyuryokuZumi(int intParamShigiIndex, List<CM02300DataUnitSub> lstParamShigichi)
        {
            // Counts an attempt as entered when it holds one of the sentinels -1 to -4 or a
            // positive record; 0 and any other negative value count as not entered. Example:
            // KIROKU 0 → false, -2 → true, 6.42 → true.
            var iteblnIsEnableKiroku = false;
            var itedcmParamKiroku = 0M;

            // intParamShigiIndex must be a valid index into the list, since it is used without a
            // bounds check.
            itedcmParamKiroku = lstParamShigichi[intParamShigiIndex].KIROKU;
            if (itedcmParamKiroku.Equals(-2))
            {
                iteblnIsEnableKiroku = true;
            }
            else if (itedcmParamKiroku.Equals(-3))
            {
                iteblnIsEnableKiroku = true;
            }
            else if (itedcmParamKiroku.Equals(-1))
            {
                iteblnIsEnableKiroku = true;
            }
            else if (itedcmParamKiroku.Equals(-4))
            {
                iteblnIsEnableKiroku = true;
            }
            else if (itedcmParamKiroku > 0)
            {
                iteblnIsEnableKiroku = true;
            }
            return iteblnIsEnableKiroku;
        }

        /// <summary>
        /// 歴代記録・PB・SBのコメントを作成して更新します
        /// </summary>
        /// <param name="dcmParamKiroku_KouninMax">（内部的には）公認記録（最高記録）</param>
        /// <param name="untPramaKyougishaInf">競技者情報</param>
        /// <param name="blnParamIsRekidaiKiroku">歴代記録</param>
        /// <param name="blnParamIsKouninRekidaiKiroku">歴代記録公認</param>
        /// <param name="strParamCommentNo">コメント番号</param>
        /// <param name="strParamCommentRyaku">コメント略称</param>
        private void GetAndUpdateCommentByRekidaiKiroku(decimal dcmParamKiroku_KouninMax, CM02300DataUnit untPramaKyougishaInf, bool blnParamIsRekidaiKiroku, bool blnParamIsKouninRekidaiKiroku, ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // Adds historical-record, PB and SB comments to the strings passed by reference and
            // saves the comment number after each successful addition. Callers strip old
            // historical comments with GetAndUpdateComment before calling it.
            bool blnIsPB;
            SQL_SELb722Unit KyogisyaJyoho;
            bool blnIsSB;
            SQL_SELb722Unit KyogisyaJyoho2;

			// Both flags are value parameters, so clearing them for OPENFLG 1 only affects this
			// call; such competitors get no historical, PB or SB comment.
			if (untPramaKyougishaInf.OPENFLG == 1)
			{
				// OPENFLGが1の場合は歴代記録の判定を行わない
				blnParamIsRekidaiKiroku = false;
				blnParamIsKouninRekidaiKiroku = false;
			}

			// This path judges the competitor's own best KIROKU.
			if (blnParamIsRekidaiKiroku)
            {
                // For GATTAIFLG 2 only the combined comment is made; on success the method returns
                // at once, and PB and SB checks never run on this path.
                if (m_Data.GATTAIFLG == 2)
                {   
                    //合算種目の場合
                    if (MakeRekidaiCommentForCombine(untPramaKyougishaInf.KYOGISYANO, untPramaKyougishaInf.KIROKU, ref strParamCommentNo, ref strParamCommentRyaku, untPramaKyougishaInf) == true)
                    {
                        UpdateResultComment(untPramaKyougishaInf.LANE, strParamCommentNo);
                        return;
                    }
                }
                else
                {
                    if (MakeRekidaiComment(untPramaKyougishaInf.KIROKU, ref strParamCommentNo, ref strParamCommentRyaku, untPramaKyougishaInf) == true)
                    {
                        // コメントを更新
                        UpdateResultComment(untPramaKyougishaInf.LANE, strParamCommentNo);
                    }
                    // PB and SB comments are considered only when m_blnIsUsePBSB is true.
                    if (m_blnIsUsePBSB == true)
                    {
                        blnIsPB = false;
                        // This reads the COMMENTRYAKU still held on the competitor, which callers
                        // overwrite only after this method returns, so it reflects the
                        // abbreviation from before the rebuild.
                        if (untPramaKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
                        {
                            //PBゲット済みなら更新しない
                            blnIsPB = true;
                        }
                        //PB
                        if (GetCommentForPB(untPramaKyougishaInf.LANE, untPramaKyougishaInf.KYOGISYANO, untPramaKyougishaInf.KIROKU, blnIsPB, ref strParamCommentNo, ref strParamCommentRyaku) == true)
                        {
                            // コメントを更新
                            UpdateResultComment(untPramaKyougishaInf.LANE, strParamCommentNo);
                            // A new PB is saved, and the cached entry in m_SankaKyogugiExteInf is
                            // updated so that later checks in this session compare against the new
                            // mark.
                            UpdatePersonalBest(untPramaKyougishaInf.KYOGISYANO, untPramaKyougishaInf.KIROKU, 0);
                            KyogisyaJyoho = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(untPramaKyougishaInf.KYOGISYANO));
                            // PB状況を再設定
                            if (KyogisyaJyoho != null)
                            {
                                KyogisyaJyoho.PERSONALBESTKIROKU = untPramaKyougishaInf.KIROKU;
                                KyogisyaJyoho.KIROKUFLG_PB = 0;
                            }
                        }
                        //SB
                        blnIsSB = false;

                        // blnIsSB is always false here, so an existing SB comment never suppresses
                        // the SB check.
                        if (GetCommentForSB(untPramaKyougishaInf.LANE, untPramaKyougishaInf.KYOGISYANO, untPramaKyougishaInf.KIROKU, blnIsSB, ref strParamCommentNo, ref strParamCommentRyaku) == true)
                        {
                            // コメントを更新
                            UpdateResultComment(untPramaKyougishaInf.LANE, strParamCommentNo);
                        }
                    }
                }
            }
            else if (blnParamIsKouninRekidaiKiroku)
            {
                // This path runs only when the first flag is false and a wind above 2.0 set the
                // second one. Historical and PB checks then use dcmParamKiroku_KouninMax, the best
                // mark with a wind of 2.0 or less. Example: a best of 7.10 at wind 2.5 with a
                // legal best of 6.95 means 6.95 is judged.
                if (m_Data.GATTAIFLG == 2)
                {   
                    //合算種目の場合
                    if (MakeRekidaiCommentForCombine(untPramaKyougishaInf.KYOGISYANO, dcmParamKiroku_KouninMax, ref strParamCommentNo, ref strParamCommentRyaku, untPramaKyougishaInf) == true)
                    {
                        // コメントを更新
                        UpdateResultComment(untPramaKyougishaInf.LANE, strParamCommentNo);
                    }
                }
                else
                {
                    if (MakeRekidaiComment(dcmParamKiroku_KouninMax, ref strParamCommentNo, ref strParamCommentRyaku, untPramaKyougishaInf) == true)
                    {
                        // コメントを更新
                        UpdateResultComment(untPramaKyougishaInf.LANE, strParamCommentNo);
                    }
                    if (m_blnIsUsePBSB == true)
                    {
                        blnIsPB = false;
                        if (untPramaKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
                        {
                            //PBゲット済みなら更新しない
                            blnIsPB = true;
                        }
                        //PB
                        if (GetCommentForPB(untPramaKyougishaInf.LANE, untPramaKyougishaInf.KYOGISYANO, dcmParamKiroku_KouninMax, blnIsPB, ref strParamCommentNo, ref strParamCommentRyaku) == true)
                        {
                            // コメントを更新
                            UpdateResultComment(untPramaKyougishaInf.LANE, strParamCommentNo);
                            UpdatePersonalBest(untPramaKyougishaInf.KYOGISYANO, dcmParamKiroku_KouninMax, 0);
                            KyogisyaJyoho2 = m_SankaKyogugiExteInf.Find(n => n.KYOGISYANO.Equals(untPramaKyougishaInf.KYOGISYANO));
                            // PB状況を再設定
                            if (KyogisyaJyoho2 != null)
                            {
                                KyogisyaJyoho2.PERSONALBESTKIROKU = dcmParamKiroku_KouninMax;
                                KyogisyaJyoho2.KIROKUFLG_PB = 0;
                            }
                        }
                        //SB
                        blnIsSB = false;
                        // The SB check still uses the competitor's overall KIROKU, not the
                        // wind-legal mark.
                        if (GetCommentForSB(untPramaKyougishaInf.LANE, untPramaKyougishaInf.KYOGISYANO, untPramaKyougishaInf.KIROKU, blnIsSB, ref strParamCommentNo, ref strParamCommentRyaku) == true)
                        {
                            // コメントを更新
                            UpdateResultComment(untPramaKyougishaInf.LANE, strParamCommentNo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 競技者選手単位のコメント　略称を取得
        /// </summary>
        /// <param name="untPramaKyougishaInf">競技者情報</param>
        /// <param name="strParamCommentNo">コメント番号</param>
        /// <param name="strParamCommentRyaku">コメント略称</param>

        private void GetAndUpdateComment(CM02300DataUnit untPramaKyougishaInf, ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // コメントの再構築
            if (m_Data.GATTAIFLG == 2)
            {   //合算種目の場合
                // For combined events (GATTAIFLG 2) the per-competitor removal is used, otherwise
                // the general one; both edit the ref strings, which callers then pass on to
                // GetAndUpdateCommentByRekidaiKiroku, and the stripped comment number is saved
                // straight away.
                RemoveRekidaiCommentForCombine(untPramaKyougishaInf.KYOGISYANO, ref strParamCommentNo, ref strParamCommentRyaku);
            }
            else
            {
                RemoveRekidaiComment(ref strParamCommentNo, ref strParamCommentRyaku);
            }
            // コメント（略称）表示
            UpdateResultComment(untPramaKyougishaInf.LANE, strParamCommentNo);
        }
    }
}
