/*
 * Works out the attempt state for one athlete's list of attempt entries: which try is current, how
 * many tries are left after failures, the best accepted value and the failure counts. It also
 * supplies Comparison delegates that order athletes and attempt entries for List.Sort, and decides
 * personal-best and season-best comment tags from rows loaded for the event. GetSankaKyougiInf
 * fills m_SankaKyogugiExteInf, which IsPersonalBest and IsSeasonBest then scan, so it must run
 * before them. Whether a smaller or larger record counts as better comes from m_Data.SYUMOKUKUBUN.
 * IsShigiValueModified compares the first athlete's on-screen attempt values with the stored ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities;
using SQL_SEL0643Unit = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0643Unit;
using SQL_SELb722Unit = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb722Unit;
using SQL_SELb722 = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb722;
using SQL_SELb722Parameters = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb722Parameters;
using AthleticEventMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap;
using ResultRegistration = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration;
using SharedDataSchema = MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// CM03000 競技結果入力画面
    /// </summary>
    public partial class CM03000 : UserControl, IPage , IHostFunctionClient
    {
        #region 判定ボタン活性非活性用メソッド

        /// <summary>
        /// 現在の試技回数の取得
        /// </summary>
        /// <param name="aryParamShigi"></param>
        /// <returns></returns>
        private int GetCurrentShigi(int[] aryParamShigi)
        {
            // Reads a three-slot array of attempt result codes, indexes 0 to 2, so the array needs
            // at least three elements. It looks at the last slot first and works back. Any code
            // other than NotYet in slot 2 makes the third try current. Examples: [Failure, NotYet,
            // NotYet] gives 2, [Clear, NotYet, NotYet] gives 1, and all NotYet gives 1.
            if (aryParamShigi[2] != GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
            {
                return 3;
            }
            //未試技チェック
            if (aryParamShigi[1] != GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code
                && aryParamShigi[1] != GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                // A result in slot 1 that is neither NotYet nor Failure keeps the second try as
                // current.
                return 2;
            }
            else if (aryParamShigi[1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                // This is reached with two failures and slot 2 still NotYet, since any other
                // slot-2 value returned above. Setting m_blnIsShougakuseiCombineKyougi gives 2
                // here instead of 3.
                if (m_blnIsShougakuseiCombineKyougi)
                {
                    return 2;
                }
                else
                {
                    return 3;
                }
            }
            //未試技チェック
            if (aryParamShigi[0] != GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code
                && aryParamShigi[0] != GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                // From here slot 1 is NotYet. A result in slot 0 other than NotYet or Failure
                // keeps the first try current.
                return 1;
            }
            else if (aryParamShigi[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
            {
                // A single failure in slot 0 moves on to the second try.
                return 2;
            }
            else
            {
                // Slot 0 not yet tried gives 1.
                return 1;
            }

        }

        /// <summary>
        /// 反則回数から残り試技数を取得
        /// </summary>
        /// <param name="lstParamKyougisha_ShigiInf"></param>
        /// <param name="intParamShigiNo"></param>
        /// <returns></returns>
        private int GetShigiCountByFoulCount(List<SharedDataSchema.CM03000DataUnitSub> lstParamKyougisha_ShigiInf, int intParamShigiNo)
        {
            // Counts Failure codes backwards, starting with the entry before the one whose SIGINO
            // equals intParamShigiNo. It stops at the first entry holding a Clear and returns 3
            // minus the count. "Before" means an earlier list index, so the list must already be
            // in attempt order. Example: the match is at index 3, index 2 holds [Failure, Failure,
            // NotYet] and index 1 holds [Failure, Clear, NotYet]. Index 2 adds 2, index 1 meets
            // Clear before its Failure and stops, so the result is 1.
            int ShigiCount = 0;

            //記録に設定されている試技を現在試技番号以下で探す
            int i = lstParamKyougisha_ShigiInf.Count - 1;
            // The search runs from the end, so a duplicate SIGINO matches its last occurrence. If
            // nothing matches, i ends at -1, the counting loop never runs and the result is 3.
            for (; i >= 0; i--)
            {
                if (intParamShigiNo == lstParamKyougisha_ShigiInf[i].SIGINO)
                {
                    break;
                }
            }

            //前の試技から反則を数える
            i--;
            for (; i >= 0; i--)
            {
                //前回試技以前で成功があるかどうか
                bool blnIsShigiCountReady = false;
                // Slots are scanned from last to first. Failures in slots after a Clear are
                // counted before the Clear ends the scan; failures before it are not.
                for (int j = lstParamKyougisha_ShigiInf[i].SIGI.Length - 1; j >= 0; j--)
                {
                    //成功
                    if (lstParamKyougisha_ShigiInf[i].SIGI[j] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                    {
                        blnIsShigiCountReady = true;
                        break;
                    }
                    //失敗の場合は試技数を加算
                    else if (lstParamKyougisha_ShigiInf[i].SIGI[j] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        ShigiCount++;
                    }
                }
                // A Clear ends the whole count, so failures on entries earlier than that clearance
                // do not reduce the remaining tries.
                if (blnIsShigiCountReady)
                {
                    break;
                }
            }

            // The result is not clamped, so four counted failures give -1.
            return (3 - ShigiCount);

        }
        /// <summary>
        /// 現在の記録取得
        /// </summary>
        /// <param name="lstParamKyougisha_ShigiInf"></param>
        /// <returns></returns>
        private decimal GetBestShigi(List<SharedDataSchema.CM03000DataUnitSub> lstParamKyougisha_ShigiInf)
        {
            // Copies the entries into a new list so the descending Sort below does not reorder the
            // caller's list.
            List<SharedDataSchema.CM03000DataUnitSub> lstTClone = new List<SharedDataSchema.CM03000DataUnitSub>();
            for (int i = 0; i < lstParamKyougisha_ShigiInf.Count; i++)
            {
                lstTClone.Add(lstParamKyougisha_ShigiInf[i]);
            }

            //記録の高い順に並び変える
            lstTClone.Sort(CompareSigitiDesc);
            // After sorting with CompareSigitiDesc, the first entry whose SIGI array IsJumpOk
            // accepts holds the highest accepted value. Example: entries 1.60, 1.55 and 1.50, with
            // only the last two accepted, return 1.55.
            for (int i = 0; i < lstTClone.Count; i++)
            {
                if (IsJumpOk(lstTClone[i].SIGI))
                {
                    return lstTClone[i].SIGITI;
                }
            }
            // Returns 0 for an empty list or when IsJumpOk accepts no entry.
            return 0;
        }

        /// <summary>
        /// 最高記録の試技の反則回数を取得
        /// </summary>
        /// <param name="lstParamKyougisha_ShigiInf"></param>
        /// <returns></returns>
        private int GetFoulCount_Last(List<SharedDataSchema.CM03000DataUnitSub> lstParamKyougisha_ShigiInf)
        {

            // Among the entries IsJumpOk accepts, picks the one with the strictly largest SIGITI
            // and counts the Failure codes in its first three slots. The start value is 0 and the
            // test is strict, so values of zero or below are never picked and the first of equal
            // values wins; if nothing is picked, 0 is returned. Example: 1.50 [Clear, ...] and
            // 1.55 [Failure, Failure, Clear] return 2.
            decimal decBestShigi = 0;
            int resultCount = 0;
            foreach (SharedDataSchema.CM03000DataUnitSub shigiInfo in lstParamKyougisha_ShigiInf)
            {
                int tmpCount = 0;
                if (IsJumpOk(shigiInfo.SIGI))
                {
                    // Slots 0 to 2 are read directly, so every SIGI array must have at least three
                    // elements.
                    if (shigiInfo.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        tmpCount++;
                    }
                    if (shigiInfo.SIGI[1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        tmpCount++;
                    }
                    if (shigiInfo.SIGI[2] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        tmpCount++;
                    }
                    if (shigiInfo.SIGITI > decBestShigi)
                    {
                        decBestShigi = shigiInfo.SIGITI;
                        // The count is stored together with the new best, so it always belongs to
                        // the entry finally chosen.
                        resultCount = tmpCount;
                    }
                }
            }
            return resultCount;
        }

        /// <summary>
        /// 最高記録未満の試技の反則回数の合計を取得
        /// </summary>
        /// <param name="lstParamKyougisha_ShigiInf"></param>
        /// <returns></returns>
        private int GetFoulCount_Total(List<SharedDataSchema.CM03000DataUnitSub> lstParamKyougisha_ShigiInf)
        {
            // The first pass finds the largest SIGITI among the entries IsJumpOk accepts. The
            // second pass sums Failure codes in slots 0 to 2 of every entry below that value,
            // accepted or not. Example: 1.45 [Failure, Clear, ...], 1.50 [Failure, Failure, Clear]
            // and 1.55 [Failure, Failure, Failure] with best 1.50 give 1. Failures at 1.50 itself
            // are left to GetFoulCount_Last.
            decimal decBestShigi = 0;
            int resultCount = 0;
            foreach (SharedDataSchema.CM03000DataUnitSub shigiInfo in lstParamKyougisha_ShigiInf)
            {
                if (IsJumpOk(shigiInfo.SIGI) && decBestShigi < shigiInfo.SIGITI)
                {
                    decBestShigi = shigiInfo.SIGITI;
                }
            }
            foreach (SharedDataSchema.CM03000DataUnitSub shigiInfo in lstParamKyougisha_ShigiInf)
            {
                // If no entry is accepted, the best stays 0, so only entries with a negative
                // SIGITI, such as -1 or -2, are counted.
                if (shigiInfo.SIGITI < decBestShigi)
                {
                    if (shigiInfo.SIGI[0] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        resultCount++;
                    }
                    if (shigiInfo.SIGI[1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        resultCount++;
                    }
                    if (shigiInfo.SIGI[2] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        resultCount++;
                    }
                }
            }
            return resultCount;
        }
        #endregion

        #region ソート用比較メソッド

        /// <summary>記録比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareSigitiAsc(SharedDataSchema.CM03000DataUnitSub x, SharedDataSchema.CM03000DataUnitSub y)
        {
            // Turns each SIGITI into truncated thousandths, treats -1 as 0 and returns the
            // difference, so smaller values sort first. Example: 1.855 against 1.8509 gives 1855 -
            // 1850 = 5. A value of -2 becomes -2000 and sorts below -1.
            return (x.SIGITI == -1 ? 0 : Convert.ToInt32(Math.Truncate(x.SIGITI * 1000)))
                        - (y.SIGITI == -1 ? 0 : Convert.ToInt32(Math.Truncate(y.SIGITI * 1000)));
        }

        /// <summary>記録比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        /// <remarks>
        /// -1:入力なし
        /// -2:記録不正
        /// という仮想コードも比較に盛り込んでいる。
        /// </remarks>
        private Int32 CompareSigitiDesc(SharedDataSchema.CM03000DataUnitSub x, SharedDataSchema.CM03000DataUnitSub y)
        {
            // Uses the same keys as CompareSigitiAsc with the operands swapped, so larger values
            // come first. -1 maps to 0, so it sorts above -2 (-2000) but below every positive
            // value.
            return (y.SIGITI == -1 ? 0 : Convert.ToInt32(Math.Truncate(y.SIGITI * 1000)))
                                - (x.SIGITI == -1 ? 0 : Convert.ToInt32(Math.Truncate(x.SIGITI * 1000)));
        }

        /// <summary>記録比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        /// <remarks>
        /// -1:入力なし
        /// -2:記録不正
        /// という仮想コードも比較に盛り込んでいる。
        /// </remarks>
        private Int32 CompareKirokuDesc(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            // Builds the same truncated-thousandths key from KIROKU, larger record first. The rank
            // and judgement comparers use it as a tie-breaker.
            int intSum_X = x.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            int intSum_Y = y.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));
            return intSum_Y - intSum_X;
        }

        /// <summary>順位比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareJyuni(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            // Rank 0 becomes Int32.MaxValue, so athletes without a rank come after all ranked ones
            // and two unranked athletes compare equal. Example: ranks 3 and 0 give 3 - MaxValue, a
            // negative value, so rank 3 comes first.
            Int32 intSum_X = x.JYUNI;
            Int32 intSum_Y = y.JYUNI;
            if (intSum_X == 0)
            {
                intSum_X = Int32.MaxValue;
            }
            if (intSum_Y == 0)
            {
                intSum_Y = Int32.MaxValue;
            }
            return intSum_X - intSum_Y;
        }

        /// <summary>順位比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareJyuniAsc(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            // Chains keys and returns at the first one that differs: attendance code, then rank
            // with unranked last, then record above zero before none, then OPENFLG ascending, then
            // record descending, then lane ascending.
            Int32 rtnValue = 0;

            //欠場の選手は下
            Int32 intSum_X = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
            Int32 intSum_Y = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;
            // Present athletes are ordered by their attendance code number. Absence becomes
            // Int32.MaxValue, so absent athletes sort after everyone else.
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            rtnValue = CompareJyuni(x, y);
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            //記録がない選手は下
            intSum_X = x.KIROKU <= 0 ? Int32.MaxValue : 0;
            intSum_Y = y.KIROKU <= 0 ? Int32.MaxValue : 0;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            // OPENFLG is compared as a plain number, smaller first, before records are looked at.
            intSum_X = x.OPENFLG;
            intSum_Y = y.OPENFLG;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            rtnValue = CompareKirokuDesc(x, y);
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            intSum_X = x.LANE;
            intSum_Y = y.LANE;
            return intSum_X - intSum_Y;
        }

        /// <summary>試技値比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareSigiti(SharedDataSchema.CM03000DataUnitSub x, SharedDataSchema.CM03000DataUnitSub y)
        {
            // When both entries have EXTEND2 == 0 they are ordered by value in thousandths. Unlike
            // the other comparers, this uses Convert.ToInt32 on the scaled decimal, which rounds
            // to nearest with ties to even rather than truncating, and -1 is not mapped to 0.
            // Example: 1.8555 becomes 1856.
            if (x.EXTEND2 == 0 && y.EXTEND2 == 0)
            {
                return Convert.ToInt32(x.SIGITI * 1000) - Convert.ToInt32(y.SIGITI * 1000);
            }

            //通常の試技以外は試技番号で比較する
            Int32 intSum_X = x.EXTEND2 == 0 ? 0 : x.SIGINO;
            Int32 intSum_Y = y.EXTEND2 == 0 ? 0 : y.SIGINO;
            return intSum_X - intSum_Y;
        }

        /// <summary>判定比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareHantei(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            // Chain for the judged order: OPENFLG ascending, then record descending, then
            // CompareSigi, then CompareSigiEndType. CompareSigi puts fewer failures at the best
            // value first, then fewer failures below it. CompareSigiEndType puts an athlete with
            // an Abstention above their record after one without.
            Int32 rtnValue = 0;

            rtnValue = x.OPENFLG - y.OPENFLG;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            rtnValue = CompareKirokuDesc(x, y);
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            rtnValue = CompareSigi(x, y);
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            rtnValue = CompareSigiEndType(x, y);
            return rtnValue;
        }

        /// <summary>試技終了種別比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareSigiEndType(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            // Each key is 0 or Int32.MaxValue, so the difference is 0, MaxValue or -MaxValue and
            // cannot overflow.
            Int32 intSum_X = CompareSigiEndType_GetValue(x);
            Int32 intSum_Y = CompareSigiEndType_GetValue(y);
            return intSum_X - intSum_Y;
        }

        /// <summary>
        /// 記録より上の試技でパスがあれば最大値を返す
        /// </summary>
        /// <param name="w">競技者</param>
        /// <returns></returns>
        private Int32 CompareSigiEndType_GetValue(SharedDataSchema.CM03000DataUnit w)
        {
            // Checks only entries with EXTEND2 == 0 and a SIGITI above the athlete's KIROKU. The
            // first Abstention code in any of their slots returns Int32.MaxValue; otherwise the
            // result is 0.
            Int32 rtnValue = 0;
            List<SharedDataSchema.CM03000DataUnitSub> lstShigi = w.SIGILIST.FindAll(n => n.EXTEND2 == 0);
            for (int i = 0; i < lstShigi.Count; i++)
            {
                if (lstShigi[i].SIGITI > w.KIROKU)
                {
                    for (int j = 0; j < lstShigi[i].SIGI.Length; j++)
                    {
                        if (lstShigi[i].SIGI[j] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
                        {
                            rtnValue = Int32.MaxValue;
                            return rtnValue;
                        }
                    }
                }
            }
            return rtnValue;
        }

        /// <summary>反則回数比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareSigi(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            //最高記録の試技の反則回数
            Int32 intFoul_X = GetFoulCount_Last(x.SIGILIST.FindAll(c => c.EXTEND2 == 0));
            // Both counts come only from entries with EXTEND2 == 0 and are returned as -1, 1 or 0,
            // so fewer failures sort first. Example: failures at the best value of 1 against 2
            // return -1 without looking at totals. Equal counts fall through to the totals.
            Int32 intFoul_Y = GetFoulCount_Last(y.SIGILIST.FindAll(c => c.EXTEND2 == 0));
            if (intFoul_X < intFoul_Y)
            {
                return -1;
            }
            if (intFoul_X > intFoul_Y)
            {
                return 1;
            }

            //反則回数の合計
            intFoul_X = GetFoulCount_Total(x.SIGILIST.FindAll(c => c.EXTEND2 == 0));
            // Totals count failures on entries below each athlete's own best accepted value.
            intFoul_Y = GetFoulCount_Total(y.SIGILIST.FindAll(c => c.EXTEND2 == 0));
            if (intFoul_X < intFoul_Y)
            {
                return -1;
            }
            if (intFoul_X > intFoul_Y)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// 現在試技を上に持ってくる
        /// </summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareSigiYuukouFlagAsc(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            // The current-attempt flag goes first: SHIGI_YUUKOU_FLAG is converted to an integer
            // and subtracted as y - x, so the larger value, 1 for a set flag, comes first. Then
            // athletes with a record above zero come before those without, then attendance code
            // ascending, then lane ascending.
            Int32 rtnValue = 0;
            Int32 intSum_X = Convert.ToInt32(x.SHIGI_YUUKOU_FLAG);
            Int32 intSum_Y = Convert.ToInt32(y.SHIGI_YUUKOU_FLAG);
            rtnValue = intSum_Y - intSum_X;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            //記録がない選手は下
            intSum_X = x.KIROKU <= 0 ? Int32.MaxValue : 0;
            intSum_Y = y.KIROKU <= 0 ? Int32.MaxValue : 0;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }



            intSum_X = x.SYUKKETU;
            intSum_Y = y.SYUKKETU;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            return x.LANE - y.LANE;
        }
        /// <summary>
        /// 現在試技を上に持ってくる
        /// </summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareSigiYuukouFlagDesc(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            // Uses the same keys as CompareSigiYuukouFlagAsc except that the final lane order is
            // descending.
            Int32 rtnValue = 0;
            Int32 intSum_X = Convert.ToInt32(x.SHIGI_YUUKOU_FLAG);
            Int32 intSum_Y = Convert.ToInt32(y.SHIGI_YUUKOU_FLAG);
            rtnValue = intSum_Y - intSum_X;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            //記録がない選手は下
            intSum_X = x.KIROKU <= 0 ? Int32.MaxValue : 0;
            intSum_Y = y.KIROKU <= 0 ? Int32.MaxValue : 0;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            intSum_X = x.SYUKKETU;
            intSum_Y = y.SYUKKETU;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            return y.LANE - x.LANE;
        }

        /// <summary>順位比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareJyuniSigiYuukouFlagAsc(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            // Chain: set current-attempt flag first, then record above zero before none, then
            // attendance code ascending, then rank ascending with unranked last, then OPENFLG,
            // then record descending, then lane ascending. Here Absence is not pushed last the way
            // CompareJyuniAsc does it.
            Int32 rtnValue = 0;

            //現在試技を優先させる
            Int32 intSum_X = Convert.ToInt32(x.SHIGI_YUUKOU_FLAG);
            Int32 intSum_Y = Convert.ToInt32(y.SHIGI_YUUKOU_FLAG);
            rtnValue = intSum_Y - intSum_X;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            //記録がない選手は下
            intSum_X = x.KIROKU <= 0 ? Int32.MaxValue : 0;
            intSum_Y = y.KIROKU <= 0 ? Int32.MaxValue : 0;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }



            // Attendance is compared by raw code number here, before rank.
            intSum_X = x.SYUKKETU;
            intSum_Y = y.SYUKKETU;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            rtnValue = CompareJyuni(x, y);
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            intSum_X = x.OPENFLG;
            intSum_Y = y.OPENFLG;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            rtnValue = CompareKirokuDesc(x, y);
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            intSum_X = x.LANE;
            intSum_Y = y.LANE;
            return intSum_X - intSum_Y;
        }

        /// <summary>順位比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareJyuniSigiYuukouFlagDesc(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            // Uses the same chain as CompareJyuniSigiYuukouFlagAsc, but the rank step calls
            // CompareJyuniDesc, so unranked athletes come first, followed by higher rank numbers.
            Int32 rtnValue = 0;
            //現在試技を優先させる
            Int32 intSum_X = Convert.ToInt32(x.SHIGI_YUUKOU_FLAG);
            Int32 intSum_Y = Convert.ToInt32(y.SHIGI_YUUKOU_FLAG);
            rtnValue = intSum_Y - intSum_X;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            //記録がない選手は下
            intSum_X = x.KIROKU <= 0 ? Int32.MaxValue : 0;
            intSum_Y = y.KIROKU <= 0 ? Int32.MaxValue : 0;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            intSum_X = x.SYUKKETU;
            intSum_Y = y.SYUKKETU;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            rtnValue = CompareJyuniDesc(x, y);
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            intSum_X = x.OPENFLG;
            intSum_Y = y.OPENFLG;
            rtnValue = intSum_X - intSum_Y;
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            rtnValue = CompareKirokuDesc(x, y);
            if (rtnValue != 0)
            {
                return rtnValue;
            }

            intSum_X = x.LANE;
            intSum_Y = y.LANE;
            return intSum_X - intSum_Y;
        }

        /// <summary>順位比較関数</summary>
        /// <param name="x">比較対象Ａ</param>
        /// <param name="y">比較対象Ｂ</param>
        /// <returns></returns>
        private Int32 CompareJyuniDesc(SharedDataSchema.CM03000DataUnit x, SharedDataSchema.CM03000DataUnit y)
        {
            // Rank 0 still maps to Int32.MaxValue, but the difference is y - x, so unranked
            // athletes sort first. Example: ranks 2 and 5 give 5 - 2 = 3, so rank 5 comes first.
            Int32 intSum_X = x.JYUNI;
            Int32 intSum_Y = y.JYUNI;
            if (intSum_X == 0)
            {
                intSum_X = Int32.MaxValue;
            }
            if (intSum_Y == 0)
            {
                intSum_Y = Int32.MaxValue;
            }
            return intSum_Y - intSum_X;
        }


        /// <summary>
        /// 競技参加大会額外情報を取得する。
        /// </summary>
        /// <remarks>
        /// 各参加大会の個人ベストと今季ベストを取得する
        /// </remarks>
        private void GetSankaKyougiInf()
        {
            // Reuses one list object, creating it only when it is null and clearing it on every
            // call, so rows from an earlier load never survive. If the query throws, the exception
            // propagates and the list stays empty after the Clear.
            if (m_SankaKyogugiExteInf == null)
            {
                m_SankaKyogugiExteInf = new List<SQL_SELb722Unit>();
            }
            m_SankaKyogugiExteInf.Clear();

            List<SQL_SELb722Unit> wkList = new List<SQL_SELb722Unit>();
            SQL_SELb722Parameters wkArg = new SQL_SELb722Parameters();

            try
            {
                // The query is keyed by m_Taikaino and this event's m_Data.KYOGINO.
                wkArg.TAIKAINO = m_Taikaino;
                wkArg.KYOGINO = m_Data.KYOGINO;
                SQL_SELb722 wkQuery = ResultRegistration.ExecuteSQL_SELb722(wkArg);
                // All rows are copied into wkList first, so reading the query result finishes
                // before anything is added to the shared list.
                foreach (SQL_SELb722Unit item in wkQuery)
                {
                    wkList.Add(item);
                }

                // Every query row for this event is kept, whatever its KYOGISYANO, so later
                // lookups can match by athlete number.
                for (int i = 0; i < wkList.Count; i++)
                {
                    SQL_SELb722Unit item = wkList[i];
                    // Null rows are dropped, so IsPersonalBest and IsSeasonBest can read item
                    // fields without checks.
                    if (item != null)
                    {
                        m_SankaKyogugiExteInf.Add(item);
                    }
                }


            }
            finally
            {
                wkList = null;
                wkArg = null;
            }
        }
        #endregion

        #region コメント関係

        #region コメントNO 取得関数群

        /// <summary>
        /// 個人ベスト記録のコメントNO
        /// </summary>
        /// <param name="intParamLaneNo">コース</param>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <param name="intParamKiroku">記録</param>
        /// <param name="blnParamIsTieFlag">True:タイ記録</param>
        /// <param name="strParamCommentNo">設定されたコメントNO</param>
        /// <param name="strParamCommentRyaku">設定されたコメント略称</param>
        /// <returns></returns>
        private bool GetCommentForPB(
            int intParamLaneNo
            , int intParamKyougishaNo
            , decimal intParamKiroku
            , bool blnParamIsTieFlag
            , ref string strParamCommentNo
            , ref string strParamCommentRyaku)
        {
            // IsPersonalBest returns 1 for an improvement, or 2 for a tie when blnParamIsTieFlag
            // is set. Either result appends every master entry whose COMMENTRYAKU equals
            // CS_COMMENTRYAKU_PB to the two ref strings. Both strings must be non-null because
            // their Length is read. The method returns true only if something was appended.
            bool blnIsSetIcon = false;

            if (IsPersonalBest(intParamKyougishaNo, intParamKiroku, blnParamIsTieFlag) > 0)
            {
                foreach (SQL_SEL0643Unit item in this.m_RekidaiKirokuCommentMasterList)
                {
                    if (item.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_PB))
                    {
                        // A comma is added only when the string already has content, so an
                        // existing X and a new Y give X,Y and a first append has no leading
                        // separator.
                        if (0 < strParamCommentNo.Length)
                        {
                            strParamCommentNo = strParamCommentNo + ",";
                        }
                        strParamCommentNo = strParamCommentNo + item.COMMENTNO;

                        if (0 < strParamCommentRyaku.Length)
                        {
                            strParamCommentRyaku = strParamCommentRyaku + ",";
                        }
                        strParamCommentRyaku = strParamCommentRyaku + item.COMMENTRYAKU;
                        blnIsSetIcon = true;
                    }
                }
            }
            return blnIsSetIcon;
        }
        /// <summary>
        /// 今季ベスト記録のコメントNO
        /// </summary>
        /// <param name="intParamLaneNo">コース</param>
        /// <param name="intParamKyougishaNo">競技者NO</param>
        /// <param name="intParamKiroku">記録</param>
        /// <param name="blnParamIsTieFlag">True:タイ記録</param>
        /// <param name="strParamCommentNo">設定されたコメントNO</param>
        /// <param name="strParamCommentRyaku">設定されたコメント略称</param>
        /// <returns></returns>
        private bool GetCommentForSB(
            int intParamLaneNo
            , int intParamKyougishaNo
            , decimal intParamKiroku
            , bool blnParamIsTieFlag
            , ref string strParamCommentNo
            , ref string strParamCommentRyaku)
        {
            // Works like GetCommentForPB but is driven by IsSeasonBest and matches
            // CS_COMMENTRYAKU_SB. Passing the same ref strings to both methods collects both tags
            // in one comma-separated list.
            bool blnIsSetIcon = false;

            if (IsSeasonBest(intParamKyougishaNo, intParamKiroku, blnParamIsTieFlag) > 0)
            {
                foreach (SQL_SEL0643Unit item in this.m_RekidaiKirokuCommentMasterList)
                {
                    if (item.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_SB))
                    {
                        if (0 < strParamCommentNo.Length)
                        {
                            strParamCommentNo = strParamCommentNo + ",";
                        }
                        strParamCommentNo = strParamCommentNo + item.COMMENTNO;

                        if (0 < strParamCommentRyaku.Length)
                        {
                            strParamCommentRyaku = strParamCommentRyaku + ",";
                        }
                        strParamCommentRyaku = strParamCommentRyaku + item.COMMENTRYAKU;
                        blnIsSetIcon = true;
                    }
                }
            }
            return blnIsSetIcon;
        }
        #endregion


        /// <summary>個人ベストか？</summary>
        /// <param name="kyogisyaNo">競技者NO</param>
        /// <param name="kiroku">記録</param>
        /// <param name="tieFlg">True:タイ記録</param>
        /// <returns></returns>
        private int IsPersonalBest(int kyogisyaNo, decimal kiroku, Boolean tieFlg)
        {
            // Returns 0 for no best, 1 for an improvement and 2 for a tie with tieFlg set. Track,
            // lap and relay event codes count a smaller record as better, and the JumpOfHeight,
            // JumpOfLength and Throwing codes count a larger one as better. Any other SYUMOKUKUBUN
            // returns 0 at once.
            int rtnValue = 0;

            //記録の大小判定フラグ
            decimal pksKiroku = 0;  //個人ベストを格納する
            bool ascFlag = false;
            bool descFlag = false;

            //記録の大小判定方法を決定する。
            //トラック、周回、リレーの場合
            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.TrackInWindy)).Code
            || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.TrackInWindless)).Code
            || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.TrackWithLap)).Code
            || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.TrackLapSeparate)).Code
            || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.Relay)).Code
            )
            {
                ascFlag = true;
            }
            //フィールド跳躍高、跳躍距離、投てきの場合
            else if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.JumpOfHeight)).Code
             || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.JumpOfLength)).Code
             || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.Throwing)).Code
            )
            {
                descFlag = true;
            }
            else
            {
                //アスリート種目が不明
                return rtnValue;
            }

            //競技参加大会額外情報から同一選手の個人ベストを取得する
            foreach (SQL_SELb722Unit item in m_SankaKyogugiExteInf)
            {
                // Several rows can belong to the same athlete. While the running value is zero or
                // less, the row's value is taken as it is. After that, for smaller-is-better
                // events a larger row value replaces it, and for larger-is-better events a smaller
                // one does.
                if (item.KYOGISYANO == kyogisyaNo)
                {
                    if (pksKiroku <= 0)
                    {
                        pksKiroku = item.PERSONALBESTKIROKU;
                    }
                    else
                    {
                        if (ascFlag && pksKiroku < item.PERSONALBESTKIROKU)
                        {
                            pksKiroku = item.PERSONALBESTKIROKU;
                        }
                        if (descFlag && item.PERSONALBESTKIROKU < pksKiroku)
                        {
                            pksKiroku = item.PERSONALBESTKIROKU;
                        }
                    }
                }
            }

            //記録が更新されていたら1、タイ記録なら2
            if (0 < pksKiroku)
            {
                // Smaller-is-better example: stored 10.85 and record 10.72 give 1.
                // Larger-is-better example: stored 7.10 and record 7.25 give 1. A stored value of
                // zero or below leaves 0.
                if (ascFlag && kiroku < pksKiroku)
                {
                    rtnValue = 1;
                }
                if (descFlag && pksKiroku < kiroku)
                {
                    rtnValue = 1;
                }

                // A tie replaces the earlier result only when tieFlg is set; an equal record
                // without it returns 0.
                if (tieFlg && pksKiroku == kiroku)
                {
                    rtnValue = 2;
                }
            }
            return rtnValue;
        }
        /// <summary>今季ベストか？</summary>
        /// <param name="kyogisyaNo">競技者NO</param>
        /// <param name="kiroku">記録</param>
        /// <param name="tieFlg">True:タイ記録</param>
        /// <returns></returns>
        private int IsSeasonBest(int kyogisyaNo, decimal kiroku, Boolean tieFlg)
        {
            // Applies the same rules as IsPersonalBest to SEASONBESTKIROKU and returns 0, 1 or 2
            // in the same way.
            int rtnValue = 0;

            //記録の大小判定フラグ
            decimal pksKiroku = 0;  //今季ベストを格納する
            bool ascFlag = false;
            bool descFlag = false;

            //記録の大小判定方法を決定する。
            //トラック、周回、リレーの場合
            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.TrackInWindy)).Code
           || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.TrackInWindless)).Code
           || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.TrackWithLap)).Code
           || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.TrackLapSeparate)).Code
           || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.Relay)).Code
           )
            {
                ascFlag = true;
            }
            //フィールド跳躍高、跳躍距離、投てきの場合
            else if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.JumpOfHeight)).Code
             || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.JumpOfLength)).Code
             || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(nameof(AthleticEventMap.Throwing)).Code
           )
            {
                descFlag = true;
            }
            else
            {
                //アスリート種目が不明
                return rtnValue;
            }

            //競技参加大会額外情報から同一選手の今季ベストを取得する
            foreach (SQL_SELb722Unit item in m_SankaKyogugiExteInf)
            {
                if (item.KYOGISYANO == kyogisyaNo)
                {
                    if (pksKiroku <= 0)
                    {
                        pksKiroku = item.SEASONBESTKIROKU;
                    }
                    else
                    {
                        if (ascFlag && pksKiroku < item.SEASONBESTKIROKU)
                        {
                            pksKiroku = item.SEASONBESTKIROKU;
                        }
                        if (descFlag && item.SEASONBESTKIROKU < pksKiroku)
                        {
                            pksKiroku = item.SEASONBESTKIROKU;
                        }
                    }
                }
            }

            //記録が更新されていたら1、タイ記録なら2
            if (0 < pksKiroku)
            {
                if (ascFlag && kiroku < pksKiroku)
                {
                    rtnValue = 1;
                }
                if (descFlag && pksKiroku < kiroku)
                {
                    rtnValue = 1;
                }

                if (tieFlg && pksKiroku == kiroku)
                {
                    rtnValue = 2;
                }
            }
            return rtnValue;
        }

        /// <summary>
        /// 試技情報が変更されたかチェックする
        /// </summary>
        /// <returns></returns>
        private bool IsShigiValueModified()
        {
            // Only the first athlete in m_List is compared, so m_List and its first SIGILIST must
            // be non-empty. The lane read from that first entry is passed to GetShigiInf_DB to
            // load the stored rows.
            bool blnIsShigiValueModified = false;

            int intLaneNo = this.m_List[0].SIGILIST[0].LANE;

            DataTable table = GetShigiInf();
            table.Select(string.Empty, nameof(SharedDataSchema.CM03000DataUnitSub.SIGINO));

            DataSet SIGIds = GetShigiInf_DB(intLaneNo);


            // A different column count between the table from GetShigiInf and the first stored
            // table counts as a change, without comparing any values.
            if (table.Columns.Count != SIGIds.Tables[0].Columns.Count)
            {
                blnIsShigiValueModified = true;
            }
            else
            {

                // Entries are paired by index, SIGILIST[i] with stored row i, so both must be in
                // the same order and the stored table needs at least as many rows. A KIROKU that
                // is DBNull makes Convert.ToDecimal throw.
                for (int i = 0; i < (this.m_List[0].SIGILIST.Count); i++)
                {
                    //画面用
                    Decimal decSIGITI = this.m_List[0].SIGILIST[i].SIGITI;
                    //DB用
                    Decimal decKIROKU = Convert.ToDecimal(SIGIds.Tables[0].Rows[i]["KIROKU"]);

                    // The first differing value ends the scan with true.
                    if (decSIGITI != decKIROKU)
                    {
                        blnIsShigiValueModified = true;
                        break;
                    }
                }
            }
            return blnIsShigiValueModified;
        }

        #endregion
    }
}
