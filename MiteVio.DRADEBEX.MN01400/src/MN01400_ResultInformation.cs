/*
 * Builds per-school scores for one event column of the contest grid rDGV from ranked results, then
 * saves or clears the contest totals. Each result unit is matched by its affiliation name to a
 * grid row's SyukeiNo, and a row is added if none exists. Counts per rank are summed,
 * TokutenBunpai turns the rank point table into per-person shares for ties, and
 * SetKyogiTokutenCell writes each school's total and rank-count list into the column. Toroku later
 * saves those cells and row values in one transaction. The contest being worked on is taken from
 * the current row of kDGV.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN01400
{
    /// <summary>
    /// 対抗戦集計結果入力
    /// </summary>
    public partial class MN01400 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 対抗戦 個人所属校集計結果作成
        /// </summary>
        /// <param name="TaikaiNo"></param>
        /// <param name="KyogiNo"></param>
        /// <param name="ColIdx"></param>
        private void TaikosenSyukeiByKojinSyozokutiForTimerace(int TaikaiNo, int KyogiNo, int ColIdx)
        {
            // Makes three passes over one query result. The first registers every affiliation as a
            // grid row and sums counts per scored rank. The second turns the rank points into tie
            // shares, and the third collects counts per school. The distribution sits between the
            // loops because it needs complete counts, and SetTaikoList relies on the per-person
            // shares it writes back into TokutenList.
            try
            {
                // 得点データ取得
                Hashtable TokutenList = GetTokutenList();

                // 人数カウント用配列準備
                List<int> cntJyuniArr = ClearJyuniCnt();

                // 戻り値構造体
                ResultItem ResultUnit;

                // 対抗戦表行とのリンク用
                int MaxSyukeiNo = int.MinValue;
                // Maps an affiliation name to the SyukeiNo of its grid row;
                // TaikosenByKojinSyozokutiRow fills it and the last loop reads it.
                Hashtable SyukeiHash = new Hashtable();
                // Holds SyukeiNo values in the order first seen, which is the order in which
                // SetTaikoList writes rows.
                List<int> SyukeiList = new List<int>();
                // Maps a SyukeiNo to its per-rank count list, indexed like cntJyuniArr.
                Hashtable RowHash = new Hashtable();

                // 対抗戦所属校のデータ取得
                // （必要なのは個人戦、リレーの混合と学校対抗そのまま競技結果情報）
                SQL_SEL101c SQLResult
                    = OppositionTotal.ExecuteSQL_SEL101c(new SQL_SEL101cParameters()
                    {
                        TAIKAINO = TaikaiNo,
                        KYOGINO = KyogiNo,
                        SYUMOKUKUBUN_MIXED = GenericCodeMap.GroupOf("AthleticEvents").GetValue("Mixed").Code,
                        // 得点リストに存在しない順位は 
                        JYUNI = TokutenList.Count // ※順位の取得は 順位リストの1Start
                    });

                // With no rows, both loops and the distribution are skipped and SetTaikoList gets
                // an empty list, so no cell of the column is written.
                if (0 < SQLResult.Items.Length)
                {
                    foreach (SQL_SEL101cUnit Unit in SQLResult)
                    {
                        // Only ranks that carry points are counted; units at other ranks still
                        // register their school below. The count is added, so two schools each
                        // with one person at 3rd give cntJyuniArr[3] = 2, which TokutenBunpai
                        // treats as a tie.
                        if (TokutenList.Contains(Unit.JYUNI))
                        {
                            // 得点が与えられた順位なら
                            // 人数をカウント
                            cntJyuniArr[Unit.JYUNI] += Unit.CNT;
                        }

                        // 結果のうち所属のみ個人情報用構造体（自校のチーム名と学校名はすべて同じ）に格納
                        ResultUnit.NO = int.MinValue;
                        // ResultUnit is declared without initialisation, so every field must be
                        // assigned before it can be passed. NAME and TIMEI both carry the
                        // affiliation name, and NO is int.MinValue.
                        ResultUnit.NAME = Unit.KOJINSYOZOKUTIMEI;
                        ResultUnit.JYUNI = Unit.JYUNI;
                        ResultUnit.CNT = Unit.CNT;
                        ResultUnit.TIMEI = Unit.KOJINSYOZOKUTIMEI;
                        // PRINTNO becomes the sort value of any grid row added for a new school.
                        ResultUnit.SORT = Unit.PRINTNO;
                        ResultUnit.KANA = string.Empty;

                        // 集計テーブルに登録（学校名情報存在テーブルに所属校情報が無ければ 単純に + 1）
                        // 行番号は個々に与えるのでなく、所属校（教育委員会・区分）で統一が取れるように修正
                        TaikosenByKojinSyozokutiRow(SyukeiHash, ResultUnit, ref MaxSyukeiNo);
                    }

                    // 得点分配

                    // 得点分配
                    TokutenBunpai(TokutenList, cntJyuniArr);

                    // 各所属校の順位人数をセット
                    foreach (SQL_SEL101cUnit Unit in SQLResult)
                    {
                        // Empty names were never put into SyukeiHash, so skipping them keeps the
                        // lookup below from returning null, which the int cast cannot take.
                        if (string.IsNullOrEmpty(Unit.KOJINSYOZOKUTIMEI))
                        {
                            // 所属名が無い場合集計しない
                        }
                        else
                        {
                            // 所属毎に順位人数をセット
                            SetJyuniCntList((int)SyukeiHash[Unit.KOJINSYOZOKUTIMEI], SyukeiList, RowHash, TokutenList, Unit.JYUNI, Unit.CNT);

                        }
                    }

                }

                // 対抗戦表へセット
                SetTaikoList(SyukeiList, RowHash, TokutenList, ColIdx);

            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller carries on with whatever rows
                // and cells were already written.
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 対抗戦 個人所属校集計結果作成 タイムレース種目以外
        /// </summary>
        /// <param name="intParamTaikaiNo"></param>
        /// <param name="intParamSyukeiNo"></param>
        /// <param name="intParamColumnIndex"></param>
        private void TaikosenSyukeiByKojinSyozokutiForAnyTimerace(int intParamTaikaiNo, int intParamSyukeiNo, int intParamColumnIndex)
        {
            // Follows the same three-pass flow as TaikosenSyukeiByKojinSyozokutiForTimerace. Only
            // the query differs: it selects by SYUKEINO with no mixed-event code, and the target
            // column comes in as intParamColumnIndex.
            try
            {
                // 得点データ取得
                Hashtable TokutenList = GetTokutenList();

                // 人数カウント用配列準備
                List<int> cntJyuniArr = ClearJyuniCnt();

                // 戻り値構造体
                ResultItem ResultUnit;

                // 対抗戦表行とのリンク用
                int MaxSyukeiNo = int.MinValue;
                Hashtable SyukeiHash = new Hashtable();
                List<int> SyukeiList = new List<int>();
                Hashtable RowHash = new Hashtable();

                // 対抗戦所属校のデータ取得
                // （必要なのは個人戦、リレーの混合と学校対抗そのまま競技結果情報）
                SQL_SEL1020 SQLResult = OppositionTotal.ExecuteSQL_SEL1020(new SQL_SEL1020Parameters()
                    {
                        TAIKAINO = intParamTaikaiNo,
                        SYUKEINO = intParamSyukeiNo,

                        // 得点リストに存在しない順位は 
                        JYUNI = TokutenList.Count // ※順位の取得は 順位リストの1Start
                    });

                // An empty result skips counting and distribution, and SetTaikoList then writes
                // nothing.
                if (0 < SQLResult.Items.Length)
                {
                    foreach (SQL_SEL1020Unit Unit in SQLResult)
                    {
                        // Counts are summed per scored rank across all schools, so ties are known
                        // before points are shared.
                        if (TokutenList.Contains(Unit.JYUNI))
                        {
                            // 得点が与えられた順位なら
                            // 人数をカウント
                            cntJyuniArr[Unit.JYUNI] += Unit.CNT;
                        }

                        // 結果のうち所属のみ個人情報用構造体（自校のチーム名と学校名はすべて同じ）に格納
                        ResultUnit.NO = int.MinValue;
                        ResultUnit.NAME = Unit.KOJINSYOZOKUTIMEI;
                        ResultUnit.JYUNI = Unit.JYUNI;
                        ResultUnit.CNT = Unit.CNT;
                        ResultUnit.TIMEI = Unit.KOJINSYOZOKUTIMEI;
                        ResultUnit.SORT = Unit.PRINTNO;
                        ResultUnit.KANA = string.Empty;

                        // 集計テーブルに登録（学校名情報存在テーブルに所属校情報が無ければ 単純に + 1）
                        // 行番号は個々に与えるのでなく、所属校（教育委員会・区分）で統一が取れるように修正
                        TaikosenByKojinSyozokutiRow(SyukeiHash, ResultUnit, ref MaxSyukeiNo);
                    }

                    // 得点分配

                    // 得点分配
                    TokutenBunpai(TokutenList, cntJyuniArr);

                    // 各所属校の順位人数をセット
                    foreach (SQL_SEL1020Unit Unit in SQLResult)
                    {
                        // Names skipped here are the ones TaikosenByKojinSyozokutiRow ignored, so
                        // every name that reaches the lookup has a SyukeiNo.
                        if (string.IsNullOrEmpty(Unit.KOJINSYOZOKUTIMEI))
                        {
                            // 所属名が無い場合集計しない
                        }
                        else
                        {
                            // 所属毎に順位人数をセット
                            SetJyuniCntList((int)SyukeiHash[Unit.KOJINSYOZOKUTIMEI], SyukeiList, RowHash, TokutenList, Unit.JYUNI, Unit.CNT);

                        }
                    }

                }

                // 対抗戦表へセット
                SetTaikoList(SyukeiList, RowHash, TokutenList, intParamColumnIndex);

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 集計テーブルに値セット
        /// </summary>
        /// <param name="SyukeiHash"></param>
        /// <param name="ResultUnit"></param>
        private void TaikosenByKojinSyozokutiRow(Hashtable SyukeiHash, ResultItem ResultUnit, ref int MaxSyukeiNo)
        {
            // Resolves an affiliation name to a SyukeiNo once per name. The first call for a name
            // finds or creates its grid row. Later calls do nothing because the name is already a
            // key.
            try
            {
                if (string.IsNullOrEmpty(ResultUnit.NAME)) { return; }

                if (!SyukeiHash.Contains(ResultUnit.NAME))
                {
                    // Stays true only when no grid row carries this affiliation name, which is the
                    // case that adds a row.
                    bool IsTourokuZumi = true;

                    // データを見に行く
                    foreach (DataGridViewRow gr in rDGV.Rows)
                    {
                        RowData Row = (RowData)(gr.Tag);

                        // Tracks the largest SyukeiNo seen. MaxSyukeiNo is shared by ref across
                        // calls and starts at int.MinValue. The scan stops at a match, but a new
                        // number is only drawn after a full scan with no match. Example: rows
                        // numbered 1, 2 and 3 and an unknown name give MaxSyukeiNo 3, and the new
                        // row gets 4.
                        if (MaxSyukeiNo < Row.SyukeiNo) { MaxSyukeiNo = Row.SyukeiNo; }

                        // Matching uses exact string equality between the unit's name and the
                        // row's SyozokutiMei.
                        if (ResultUnit.NAME == Row.SyozokutiMei)
                        {
                            SyukeiHash.Add(ResultUnit.NAME, Row.SyukeiNo);
                            IsTourokuZumi = false;
                            break;
                        }
                    }

                    // なければ追加
                    if (IsTourokuZumi)
                    {
                        // This test repeats the empty-name return above, so the add-row call is
                        // reached for any named school.
                        if (!string.IsNullOrEmpty(ResultUnit.NAME))
                        {
                            // The new row is created with the name in two argument positions,
                            // zeros, int.MinValue, empty strings and the unit's SORT value.
                            MaxSyukeiNo++;
                            AddShuukeiKekkaRow
                                (
                                ResultUnit.NAME,
                                0, 0, 0, 0,
                                MaxSyukeiNo,
                                int.MinValue,
                                string.Empty,
                                ResultUnit.NAME,
                                ResultUnit.SORT,
                                string.Empty
                                );
                        }

                        // Registering the number here means the next unit for the same school
                        // finds the name in SyukeiHash and skips the grid scan.
                        SyukeiHash.Add(ResultUnit.NAME, MaxSyukeiNo);
                    }
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 人数カウント用配列初期化
        /// </summary>
        private List<int> ClearJyuniCnt()
        {
            try
            {
                // Holds cMaxJyuni + 1 zeros so that a rank can be used directly as the index; the
                // rank loops start at 1, so index 0 stays unused. Example: cMaxJyuni 8 gives
                // indexes 0 to 8.
                List<int> Result = new List<int>();

                for (int i = 0; i <= cMaxJyuni; i++)
                {
                    Result.Add(0);
                }

                return Result;
            }
            catch (Exception ex)
            {
                // On failure null is returned after logging.
                LogSender.SendTraceLog(TraceType.ERROR, ex);
                return null;
            }
        }

        /// <summary>
        /// 得点分配
        /// </summary>
        /// <param name="TokutenHash"></param>
        /// <param name="JyuniPintList"></param>
        private void TokutenBunpai(Hashtable TokutenHash, List<int> JyuniPintList)
        {
            // For each rank that has points and at least one counted person, replaces the rank's
            // point value with the per-person share of the tie. A tie at rank i with n people
            // takes the points of ranks i to i+n-1 and divides them by n.
            try
            {
                decimal TotalTokuten;

                // Ranks are processed upward, and a rank is only overwritten after its own sum. So
                // the ranks above i still hold their original points when rank i is summed.
                for (int i = 1; i <= cMaxJyuni; i++)
                {
                    if (TokutenHash.Contains(i) && 0 < JyuniPintList[i])
                    {
                        // 分配得点の累積を初期化
                        TotalTokuten = new decimal(0);

                        // Example: points 3→6 and 4→5, with two people at 3rd and none at 4th. j=1
                        // adds 6, and rank 4 is empty, so the loop goes on. j=2 adds 5, and 11
                        // divided by 2 gives 5.5 for rank 3.
                        for (int j = 1; j <= JyuniPintList[i]; j++)
                        {
                            // 分配得点の累積
                            if (TokutenHash.Contains(i))
                            {
                                int SumIdx = i + j - 1;

                                // Ranks past the end of the point table add nothing, so a tie near
                                // the last scored rank shares fewer points.
                                if (TokutenHash.ContainsKey(SumIdx))
                                {
                                    TotalTokuten += To_Decimal(TokutenHash[i + j - 1]);
                                }
                            }

                            // The first test short-circuits, so JyuniPintList[i + j] is only read
                            // while i + j is within cMaxJyuni. A count at the next rank ends the
                            // sum early: two people at 3rd and one at 4th sum only rank 3's
                            // points.
                            if (cMaxJyuni < i + j || 0 < JyuniPintList[i + j])
                            {
                                // 最大順位を超える場合、または次の順位に人数がいる場合
                                break;
                            }
                        }

                        if (0 < JyuniPintList[i])
                        {
                            // 分配
                            TotalTokuten = TotalTokuten / To_Decimal(JyuniPintList[i]);
                        }
                        else
                        {
                            TotalTokuten = JyuniPintList[i];
                        }
                        // The share is passed through DecimalToStriing and back, so it keeps only
                        // the precision that string form holds.
                        TotalTokuten = To_Decimal(DecimalToStriing(TotalTokuten));

                        // 得点記録
                        TokutenHash[i] = TotalTokuten;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }

        }

        /// <summary>
        /// 個人所属校作成 順位人数セット
        /// </summary>
        /// <param name="SyukeiNo"></param>
        /// <param name="SyukeiList"></param>
        /// <param name="RowHash"></param>
        /// <param name="TokutenHash"></param>
        /// <param name="Jyuni"></param>
        /// <param name="Cnt"></param>
        private void SetJyuniCntList(int SyukeiNo, List<int> SyukeiList, Hashtable RowHash, Hashtable TokutenHash, int Jyuni, int Cnt)
        {
            try
            {

                List<int> tmpList;

                // Keeps one per-rank count list per SyukeiNo and adds each SyukeiNo to SyukeiList
                // the first time it is seen. Counts are assigned, not added, so a second unit for
                // the same school and rank replaces the first. Ranks without points are ignored
                // and their slot stays 0.
                if (SyukeiList.Contains(SyukeiNo))
                {

                    tmpList = (List<int>)RowHash[SyukeiNo];
                    if (TokutenHash.Contains(Jyuni))
                    {
                        tmpList[Jyuni] = Cnt;
                    }

                    RowHash[SyukeiNo] = tmpList;
                }
                else
                {
                    SyukeiList.Add(SyukeiNo);
                    // A fresh list of cMaxJyuni + 1 zeros means every rank slot exists before it
                    // is indexed.
                    tmpList = ClearJyuniCnt();
                    if (TokutenHash.Contains(Jyuni))
                    {
                        tmpList[Jyuni] = Cnt;
                    }
                    RowHash.Add(SyukeiNo, tmpList);
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 対抗戦表に集計人数をセット
        /// </summary>
        /// <param name="SyukeiList"></param>
        /// <param name="RowHash"></param>
        /// <param name="TokutenHash"></param>
        /// <param name="ColIdx"></param>
        private void SetTaikoList(List<int> SyukeiList, Hashtable RowHash, Hashtable TokutenHash, int ColIdx)
        {
            try
            {
                RowData RowUnit;

                // Schools are taken in first-seen order, and only the first grid row whose
                // SyukeiNo matches is written. A school with no matching row is passed over, and
                // rows of schools not in the list keep their current cell.
                for (int i = 0; i < SyukeiList.Count; i++)
                {
                    foreach (DataGridViewRow dr in rDGV.Rows)
                    {
                        RowUnit = (RowData)(dr.Tag);
                        if (RowUnit.SyukeiNo == SyukeiList[i])
                        {
                            SetKyogiTokutenCell(RowHash, TokutenHash, ColIdx, dr.Index, RowUnit.SyukeiNo);
                            break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        private void SetKyogiTokutenCell(Hashtable RowHash, Hashtable TokutenHash, int ColIdx, int RowIndex, int SyukeiNo)
        {
            try
            {
                // 現在データ有無確認
                List<int> Result = (List<int>)RowHash[SyukeiNo];

                // Finds the highest rank with a count, scanning down. If no rank has one, Jyuni
                // stays cMaxJyuni and the list becomes all zeros.
                int Jyuni = cMaxJyuni;
                for (int i = cMaxJyuni; 0 < i; i--)
                {
                    if (0 < Result[i])
                    {
                        Jyuni = i;
                        break;
                    }
                }

                decimal TotalTokuten = new decimal(0);
                decimal EachTokuten;
                string JyuniList = string.Empty;
                // Each counted rank adds its count times the per-person share. Example: counts 0,
                // 2 and 1 at ranks 1 to 3, with shares 5.5 and 4 at ranks 2 and 3, give 2×5.5 + 4
                // = 15 and the list "0,2,1".
                for (int j = 1; j <= Jyuni; j++)
                {
                    if (0 < Result[j])
                    {
                        // A counted rank always has a key in TokutenHash, because SetJyuniCntList
                        // only stores counts for ranks that have points.
                        EachTokuten = Result[j] * To_Decimal(TokutenHash[j]);
                        TotalTokuten += EachTokuten;
                        JyuniList += To_Char(Result[j]) + ",";
                    }
                    else
                    {
                        JyuniList += "0,";
                    }
                }
                // Drops the trailing comma the loop leaves.
                JyuniList = JyuniList.Substring(0, JyuniList.Length - 1);

                // 記録
                DataGridViewCell cel = rDGV[ColIdx, RowIndex];
                // The tag keeps the rank-count list that Toroku saves as JYUNILIST; the cell value
                // is the formatted total that Toroku saves as TOKUTEN.
                cel.Tag = JyuniList;
                cel.Value = DecimalToStriing(TotalTokuten);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }

        }

        /// <summary>
        /// Timeraceの取得
        /// </summary>
        /// <param name="intParamTaikaiNo"></param>
        /// <param name="intParamKyougiNo"></param>
        /// <returns></returns>
        private bool IsShhumokuKB_TrackByKyougiNo(int intParamTaikaiNo, int intParamKyougiNo)
        {
            // Looks up the event class of one event and judges it with IsShhumokuKB_Track; returns
            // false when the query gives no row.
            bool ReturnFlag = false;
            SQL_SELf152 query = new SQL_SELf152(new SQL_SELf152Parameters());

            query.Parameters.TAIKAINO = intParamTaikaiNo;
            query.Parameters.KYOGINO = intParamKyougiNo;

            DataAccessClient.Evaluate(query);

            if (query.ResultSet.Tables[0].Rows.Count > 0)
            {
                // Only the first row's SYUMOKUKUBUN is used. Because 0 is passed as the sub
                // number, a mixed event is judged by code 0.
                int intSyumokuKB = Convert.ToInt32(query.ResultSet.Tables[0].Rows[0]["SYUMOKUKUBUN"]);

                ReturnFlag = IsShhumokuKB_Track(intSyumokuKB, 0);
            }

            return ReturnFlag;
        }

        /// <summary>
        /// Timeraceの取得
        /// </summary>
        /// <param name="intParamShumokuKB"></param>
        /// <param name="intParamSubNo"></param>
        /// <returns></returns>
        private bool IsShhumokuKB_Track(int intParamShumokuKB, int intParamSubNo)
        {
            bool ReturnFlag = false;

            int intShumokuKBCodeForJudg = intParamShumokuKB;

            // For the mixed code, the sub number stands in for the class, and the Track check is
            // made on it instead.
            if (intParamShumokuKB.Equals(AthleticEventMap.GetValue("Mixed").Code))
            {
                intShumokuKBCodeForJudg = intParamSubNo;
            }

            // Returns true as soon as the code equals any value in the Track category.
            foreach (AthleticEventValue Val in AthleticEventMap.GetValuesOfCategory("Track"))
            {
                if (intShumokuKBCodeForJudg.Equals(Val.Code))
                {
                    ReturnFlag = true;
                    break;
                }

            }
            return ReturnFlag;
        }

        /// <summary>
        /// 集計結果登録
        /// </summary>
        private void Toroku()
        {
            try
            {
                // There is nothing to save without grid rows, and the user must confirm before
                // anything is deleted.
                if (rDGV.Rows.Count < 1) { return; }

                if (PrimaryGears.ShowQuestion("MN01400_MSG01", "集計された情報をデータベースに登録します", MessageBoxButtons.YesNo) != DialogResult.Yes) { return; }

                int TaikaiNo = m_Taikaino;
                // The selected row of kDGV decides which contest number every saved row is stored
                // under.
                int JuugouNo = To_Int(kDGV.CurrentRow.Cells["TaikosenNo"].Value);

                int KyogiNo;
                decimal Tokuten;
                int Syukei;
                RowData syRow;

                string Jyuni;
                bool IsKojinSyozokuti = false;
                // In the per-affiliation method each row is stored under its affiliation name;
                // otherwise it is stored under its Code as a string.
                if (To_Int(kDGV.CurrentRow.Cells["HouHou"].Value) == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code)
                {
                    IsKojinSyozokuti = true;
                }

                // トランザクション
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    // テーブルの初期化
                    SQL_DeleteTaikou_KobetuSyukei(TaikaiNo, JuugouNo);
                    // Existing rows for this meet and contest are deleted first, so saving again
                    // replaces them rather than adding duplicates. Each delete helper logs and
                    // keeps its own errors, so the inserts still run if a delete fails.
                    SQL_DeleteTaikou_Kekka(TaikaiNo, JuugouNo);

                    // 集計結果レコード
                    foreach (DataGridViewRow dr in rDGV.Rows)
                    {
                        syRow = (RowData)(dr.Tag);
                        Syukei = syRow.SyukeiNo;

                        // 対抗戦集計結果テーブル
                        SQL_INS1004Parameters resultParameters = new SQL_INS1004Parameters();

                        resultParameters.TAIKAINO = TaikaiNo;
                        resultParameters.TAIKOSENNO = JuugouNo;
                        resultParameters.SYUKEINO = Syukei;

                        // 所属（学校出身母体の教育委員会、区分）
                        if (IsKojinSyozokuti)
                        {
                            resultParameters.SYOZOKU = syRow.SyozokutiMei;
                        }
                        else
                        {
                            resultParameters.SYOZOKU = To_Char(syRow.Code);
                        }

                        // int.MinValue and decimal.MinValue read from the cells are stored as 0.
                        resultParameters.JYUNI = MinValueToZero(To_Int(dr.Cells["jyuni"].Value));
                        resultParameters.TOKUTEN = MinValueToZero(To_Decimal(dr.Cells["TotalTokuten"].Value));
                        resultParameters.BONUS = MinValueToZero(To_Decimal(dr.Cells["BonusTokuten"].Value));
                        resultParameters.SANKA = MinValueToZero(To_Decimal(dr.Cells["SankaTokuten"].Value));

                        LogSender.SendTraceLog(TraceType.DEBUG, "▼▼▼ デバッグ ▼▼▼");
                        LogSender.SendTraceLog(TraceType.DEBUG, "・TAIKAINO = " + TaikaiNo);
                        LogSender.SendTraceLog(TraceType.DEBUG, "・TAIKOSENNO = " + JuugouNo);
                        LogSender.SendTraceLog(TraceType.DEBUG, "・SYUKEINO = " + Syukei);
                        LogSender.SendTraceLog(TraceType.DEBUG, "・JYUNI = " + resultParameters.JYUNI);
                        LogSender.SendTraceLog(TraceType.DEBUG, "・TOKUTEN = " + resultParameters.TOKUTEN);
                        LogSender.SendTraceLog(TraceType.DEBUG, "・BONUS = " + resultParameters.BONUS);
                        LogSender.SendTraceLog(TraceType.DEBUG, "・SANKA = " + resultParameters.SANKA);

                        // INSERT
                        OppositionTotal.ExecuteSQL_INS1004(resultParameters);

                        // 本選試合結果テーブル
                        foreach (DataGridViewCell cel in dr.Cells)
                        {
                            // Only columns whose Tag converts to a positive event number produce
                            // per-event records.
                            KyogiNo = To_Int(rDGV.Columns[cel.ColumnIndex].Tag);

                            if (0 < KyogiNo)
                            {
                                Tokuten = MinValueToZero(To_Decimal(cel.Value));

                                // Event cells with zero or no points get no record.
                                if (Tokuten <= 0) { continue; }

                                // The cell tag holds the comma list written by
                                // SetKyogiTokutenCell.
                                Jyuni = To_Char(cel.Tag);
                                OppositionTotal.ExecuteSQL_INS1002(new SQL_INS1002Parameters()
                                {
                                    TAIKAINO = TaikaiNo,
                                    TAIKOSENNO = JuugouNo,
                                    KYOGINO = KyogiNo,
                                    SYUKEINO = Syukei,
                                    TOKUTEN = Tokuten,
                                    JYUNILIST = Jyuni
                                });
                            }
                        }
                    }

                    // テーブル確定
                    DataAccessClient.Commit();

                    //出力
                    ExecExcelPrint(UtilityEfml.BaseInfo.prFlgItem.ON);

                    // 対抗戦　集計結果出力
                    ExecutePress(JuugouNo, To_Int(kDGV.CurrentRow.Cells["HouHou"].Value));

                    // 記録集 対抗戦 作成
                    ExtraImageRecorder.RequestToCreateMHtml(RequestType.StoreToMHtml, 0, 0, 0, 0, Convert.ToInt32(kDGV.CurrentRow.Cells["TaikosenNo"].Value));

                    // 記録集 対抗戦集計結果 作成
                    ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.StoreToMHtml);
                }

                // Shown only when no exception reached the catch. The outputs and image requests
                // above run inside the transaction scope, after the commit.
                PrimaryGears.ShowInformation("MN01400_MSG02", "集計結果を登録しました。");
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        private int MinValueToZero(int Value)
        {
            try
            {
                // Only int.MinValue itself meets this test; every other value is returned
                // unchanged.
                if (Value <= int.MinValue) { Value = 0; }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return Value;
        }

        private decimal MinValueToZero(decimal Value)
        {
            // Only decimal.MinValue is turned into 0; every other value is returned unchanged.
            if (Value <= decimal.MinValue) { Value = new decimal(0); }

            return Value;
        }

        /// <summary>
        /// 集計結果削除
        /// </summary>
        private void SyukeiClear()
        {
            try
            {
                // Clearing works on the contest selected in kDGV.
                if (kDGV.Rows.Count < 1) { return; }

                int StatusCode = To_Int(kDGV.CurrentRow.Cells["StatusCode"].Value);
                int JuugouNo = To_Int(kDGV.CurrentRow.Cells["TaikosenNo"].Value);

                // Only a contest whose status is NowModifing or AllCompleted can be cleared; any
                // other status gets a warning.
                if (StatusCode == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("NowModifing").Code
                    || StatusCode == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code)
                {
                    if (PrimaryGears.ShowQuestion("MN01400_MSG04", "集計された情報をデータベースから削除します", MessageBoxButtons.YesNo) != DialogResult.Yes) { return; }

                    // Runs DEL1003 and then UPD1002 for the same meet and contest, and refreshes
                    // kDGV before the image requests.
                    SQL_DeleteTaikou_KobetuSyukei(m_Taikaino, JuugouNo);
                    OppositionTotal.ExecuteSQL_UPD1002(new SQL_UPD1002Parameters()
                    {
                        TAIKAINO = m_Taikaino,
                        TAIKOSENNO = JuugouNo
                    });

                    // 変更後、画面更新
                    SetKDGV();

                    // 記録集 対抗戦 作成
                    ExtraImageRecorder.RequestToCreateMHtml(RequestType.StoreToMHtml, 0, 0, 0, 0, Convert.ToInt32(kDGV.CurrentRow.Cells["TaikosenNo"].Value));

                    // 記録集 対抗戦集計結果 作成
                    ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.StoreToMHtml);

                    // (3)-4. 「集計された対抗戦情報をデータベースから削除しました。」と表示する。
                    PrimaryGears.ShowInformation("MN01400_MSG05", "集計結果を削除しました。");
                }
                else
                {
                    PrimaryGears.ShowWarning("MN01400_MSG06", "集計されていない対抗戦は集計クリアできません");
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 対抗戦個人集計結果を削除
        /// </summary>
        /// <param name="TaikaiNo"></param>
        /// <param name="TaikosenNo"></param>
        private void SQL_DeleteTaikou_KobetuSyukei(int TaikaiNo, int TaikosenNo)
        {
            try
            {
                // Errors are logged and not rethrown, so the caller carries on.
                OppositionTotal.ExecuteSQL_DEL1003(new SQL_DEL1003Parameters()
                {
                    TAIKAINO = TaikaiNo,
                    TAIKOSENNO = TaikosenNo
                });
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 対抗戦競技結果を削除
        /// </summary>
        /// <param name="TaikaiNo"></param>
        /// <param name="TaikosenNo"></param>
        private void SQL_DeleteTaikou_Kyogi(int TaikaiNo, int TaikosenNo)
        {
            try
            {
                // Runs DEL1001 keyed by meet and contest number; errors are only logged.
                OppositionTotal.ExecuteSQL_DEL1001(new SQL_DEL1001Parameters()
                {
                    TAIKAINO = TaikaiNo,
                    TAIKOSENNO = TaikosenNo
                });
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 対抗戦集計結果を削除
        /// </summary>
        /// <param name="TaikaiNo"></param>
        /// <param name="TaikosenNo"></param>
        private void SQL_DeleteTaikou_Kekka(int TaikaiNo, int TaikosenNo)
        {
            try
            {
                // Runs DEL1002 keyed by meet and contest number; errors are only logged.
                OppositionTotal.ExecuteSQL_DEL1002(new SQL_DEL1002Parameters()
                {
                    TAIKAINO = TaikaiNo,
                    TAIKOSENNO = TaikosenNo
                });
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 対抗戦管理を削除
        /// </summary>
        /// <param name="TaikaiNo"></param>
        /// <param name="TaikosenNo"></param>
        private void SQL_DeleteTaikou(int TaikaiNo, int TaikosenNo)
        {
            try
            {
                // Runs DEL1005 keyed by meet and contest number; errors are only logged.
                OppositionTotal.ExecuteSQL_DEL1005(new SQL_DEL1005Parameters()
                {
                    TAIKAINO = TaikaiNo,
                    TAIKOSENNO = TaikosenNo
                });
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        // -------------------------------------------
        // 順位編集
        // -------------------------------------------
        #region 順位編集
        /// <summary>
        /// 順位編集ボタンクリック
        /// （集計対象であった所属校の）対抗戦集計の時からの変更をする
        /// 対抗戦実施学校の変更や順位変更を行う。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonJyuniEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs at least one row in rDGV. The current row's rank is offered to dialog
                // CM02500 as its starting value.
                if (rDGV.Rows.Count < 1) { PrimaryGears.ShowWarning("MN01400_MSG09", "画面右で行を選択してください"); return; }

                int intJyuni = To_Int(rDGV.CurrentRow.Cells["jyuni"].Value);

                // A rank of 0 or less is not handed over, so this code leaves the shared JYUNI
                // value unchanged.
                if (0 < intJyuni)
                {
                    SharedData taiSharedData =  PrimaryGears.GetSharedData("CM02500");
                    taiSharedData.Volatilly.SetValue("JYUNI", intJyuni);
                }

                DialogResult Result = PrimaryGears.ShowDialog("CM02500");

                switch (Result)
                {
                    case DialogResult.OK:
                        SharedData sharedData = PrimaryGears.GetSharedData("CM02500");

                        // The dialog returns its rank under the same shared-data key.
                        int syukeiJyuni = To_Int(sharedData.Volatilly["JYUNI"]);

                        if (0 < syukeiJyuni)
                        {
                            rDGV.CurrentRow.Cells["jyuni"].Value = syukeiJyuni;
                        }

                        // The grid is re-sorted on OK even when no positive rank came back.
                        SortCustmJyuni();
                        break;
                    case DialogResult.Cancel:
                        break;
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// 得点編集ボタンクリック
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGeneralScoreEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires a selected row. The dialog starts from the current row's total, its
                // result replaces that total, and SetJyuni then recomputes the ranks.
                if (rDGV.SelectedRows.Count <= 0) { PrimaryGears.ShowWarning("MN01400_MSG09", "画面右で行を選択してください"); return; }

                rDGV.CurrentRow.Cells["TotalTokuten"].Value = OpenTokutenDialog(rDGV.CurrentRow.Cells["TotalTokuten"].Value);

                SetJyuni();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }

        }

        /// <summary>
        /// 賞点編集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BonusScoreEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (rDGV.SelectedRows.Count <= 0) { PrimaryGears.ShowWarning("MN01400_MSG09", "画面右で行を選択してください"); return; }

                rDGV.CurrentRow.Cells["BonusTokuten"].Value = OpenTokutenDialog(rDGV.CurrentRow.Cells["BonusTokuten"].Value);

                // A bonus change alters the row total, so SetTotalTokutenOneRow runs before
                // SetJyuni ranks the rows again.
                SetTotalTokutenOneRow(rDGV.CurrentRow);

                SetJyuni();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }

        }
        #endregion
    }
}
