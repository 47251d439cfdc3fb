/*
 * Orders CM01700DataUnit entries for lane editing using comparison methods whose (x, y) → int
 * shape matches Comparison<CM01700DataUnit>, and declares small nested holder classes and a
 * drawing-control enum. The comparers read shared instance state: m_Data.PREROUNDNO chooses
 * between record-based and seed-based ordering, while m_Data.SYUMOKUKUBUN and m_IsLastKonsei
 * together switch record order to descending. That state must therefore be set before any sort
 * that uses them. UnitComparison2 first splits entries by IsYuukou1 and then applies the same
 * rules as UnitComparison1 inside the registered group.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM01700
{
	/// <summary>
	/// レーン編集
	/// </summary>
	public partial class CM01700 : UserControl, IPage, IHostFunctionClient
	{
        #region 記録ソートメソッド

        /// <summary>
        /// 記録ソートメソッド(個人競技・予選)
        /// </summary>
        /// <param name="x">比較データ１</param>
        /// <param name="y">比較データ２</param>
        /// <returns>比較評価値</returns>
        private int UnitComparison1(CM01700DataUnit x, CM01700DataUnit y)
        {
            // 記録
            int intXKiroku;
            int intYKiroku;

            int result;

            // 前ラウンドがない
            if (this.m_Data.PREROUNDNO <= 0)
            {
                // 記録を比較用データへ変換
                intXKiroku = (x.KIROKU == Decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
                // A record equal to Decimal.MinValue means no record and becomes 0. Any other
                // record is scaled to thousandths and truncated, so 10.4567 becomes 10456.
                // Convert.ToInt32 throws OverflowException when the scaled value leaves the int
                // range, that is, for records above about 2147483.647.
                intYKiroku = (y.KIROKU == Decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

                result = 0;

                // With no previous round, the mixed event code combined with m_IsLastKonsei sorts
                // records descending (y − x). A missing record stays 0 and therefore sorts after
                // every positive record, and no seed-ranking tiebreak is applied in this branch.
                if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code && this.m_IsLastKonsei)
                {
                    // 混合種目の最終編成では記録の逆順で比較する
                    result = intYKiroku - intXKiroku;
                }
                else
                {
                    // 記録なしの場合はMAXに揃える
                    if (intXKiroku == 0) intXKiroku = Int32.MaxValue;
                    // For ascending order a missing record is lifted to Int32.MaxValue so it sorts
                    // last. For example, x = 10456 and y = MaxValue gives a negative result, so x
                    // comes first.
                    if (intYKiroku == 0) intYKiroku = Int32.MaxValue;

                    // 記録で比較
                    result = intXKiroku - intYKiroku;

                    // Equal records fall back to RANKING, and this includes two missing records,
                    // both of which became MaxValue.
                    if (result == 0)
                    {
                        // 記録が同じであればシード順位で比較
                        intXKiroku = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;
                        // A RANKING of 0 counts as unseeded and is mapped to MaxValue, so seeded
                        // entries precede it. Two unseeded entries compare as 0.
                        intYKiroku = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;

                        // シード順位で比較
                        result = intXKiroku - intYKiroku;
                    }
                }

                return result;
            }
            // 前ラウンドがある
            else
            {
                // シード順位を比較用データへ変換
                int intXRanking = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;
                // When a previous round exists, KIROKU is ignored entirely and only the seed
                // ranking decides the order, with 0 mapped to MaxValue as in the tiebreak.
                int intYRanking = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;

                // シード順位で比較
                result = intXRanking - intYRanking;

                return result;
            }
        }

        #endregion

        #region 記録取得済順ソートメソッド

        /// <summary>
        /// 記録取得済順ソートメソッド(個人競技・予選)
        /// </summary>
        /// <param name="x">比較データ１</param>
        /// <param name="y">比較データ２</param>
        /// <returns>比較評価値</returns>
        private int UnitComparison2(CM01700DataUnit x, CM01700DataUnit y)
        {
            // 有効(仮登録or本登録されている)
            if (IsYuukou1(x))
            {
                // 有効(仮登録or本登録されている)
                if (IsYuukou1(y))
                {
                    // 記録
                    int intXKiroku;
                    // This point is reached only when both entries have a non-zero KYOGISYANO.
                    // From here down to the ranking branch the rules are identical to
                    // UnitComparison1.
                    int intYKiroku;

                    int result;

                    // 前ラウンドがない
                    if (this.m_Data.PREROUNDNO <= 0)
                    {
                        // 記録を比較用データへ変換
                        intXKiroku = (x.KIROKU == Decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
                        // Same conversion as UnitComparison1: MinValue becomes 0, otherwise the
                        // record is truncated thousandths, which can overflow int for very large
                        // records.
                        intYKiroku = (y.KIROKU == Decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

                        result = 0;

                        // This reverses the order only for the mixed event code when
                        // m_IsLastKonsei is set. Unrecorded entries (0) then fall to the end.
                        if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code && this.m_IsLastKonsei)
                        {
                            // 混合種目の最終編成では記録の逆順で比較する
                            result = intYKiroku - intXKiroku;
                        }
                        else
                        {
                            // 記録なしの場合はMAXに揃える
                            if (intXKiroku == 0) intXKiroku = Int32.MaxValue;
                            // Unrecorded entries become MaxValue so they follow every recorded one
                            // in ascending order.
                            if (intYKiroku == 0) intYKiroku = Int32.MaxValue;

                            // 記録で比較
                            result = intXKiroku - intYKiroku;

                            // Tied records, including two unrecorded ones, are ordered by seed
                            // ranking with 0 treated as last.
                            if (result == 0)
                            {
                                // 記録が同じであればシード順位で比較
                                intXKiroku = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;
                                intYKiroku = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;

                                // シード順位で比較
                                result = intXKiroku - intYKiroku;
                            }
                        }

                        return result;
                    }
                    // 前ラウンドがある
                    else
                    {
                        // シード順位を比較用データへ変換
                        int intXRanking = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;
                        // With a previous round, only the seed ranking counts among registered
                        // entries.
                        int intYRanking = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;

                        // シード順位で比較
                        result = intXRanking - intYRanking;

                        return result;
                    }
                }
                // 未登録
                else
                {
                    // x is registered and y is not. Returning 1 places x after y, so entries with
                    // KYOGISYANO 0 come before registered ones.
                    return 1;
                }
            }
            // 未登録
            else
            {
                // 有効(仮登録or本登録されている)
                if (IsYuukou1(y))
                {
                    // x is unregistered and y is registered. Returning -1 places x first, which
                    // matches the 163 case in reverse and keeps the comparison antisymmetric.
                    return -1;
                }
                // 未登録
                else
                {
                    // Two unregistered entries compare equal, so their relative order is left to
                    // the sorting algorithm.
                    return 0;
                }
            }
        }

        #endregion

        #region 記録ソートメソッド(リレー・予選)


        /// <summary>
        /// 記録ソートメソッド(リレー・予選)
        /// </summary>
        /// <param name="x">比較データ１</param>
        /// <param name="y">比較データ２</param>
        /// <returns>比較評価値</returns>
        private int UnitComparison3(CM01700DataUnit x, CM01700DataUnit y)
        {
            // 記録
            int intXKiroku;
            // The logic matches UnitComparison1 step for step. None of the fields read here are
            // relay-specific.
            int intYKiroku;

            int result;

            // 前ラウンドがない
            if (this.m_Data.PREROUNDNO <= 0)
            {
                // 記録を比較用データへ変換
                intXKiroku = (x.KIROKU == Decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
                // A missing record (Decimal.MinValue) becomes 0. Any other record is truncated to
                // thousandths, so 9.9999 becomes 9999.
                intYKiroku = (y.KIROKU == Decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

                result = 0;

                // For the mixed event code with m_IsLastKonsei set, the order is descending and
                // there is no ranking tiebreak.
                if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code && this.m_IsLastKonsei)
                {
                    // 混合種目の最終編成では記録の逆順で比較する
                    result = intYKiroku - intXKiroku;
                }
                else
                {
                    // 記録なしの場合はMAXに揃える
                    if (intXKiroku == 0) intXKiroku = Int32.MaxValue;
                    // Missing records are moved to MaxValue so they sort after recorded ones.
                    if (intYKiroku == 0) intYKiroku = Int32.MaxValue;

                    // 記録で比較
                    result = intXKiroku - intYKiroku;

                    // On a record tie the seed ranking decides, with unseeded (0) entries last.
                    if (result == 0)
                    {
                        // 記録が同じであればシード順位で比較
                        intXKiroku = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;
                        intYKiroku = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;

                        // シード順位で比較
                        result = intXKiroku - intYKiroku;
                    }
                }

                return result;
            }
            // 前ラウンドがある
            else
            {
                // シード順位を比較用データへ変換
                int intXRanking = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;
                // With a previous round the record is ignored and only the seed ranking is
                // compared.
                int intYRanking = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;

                // シード順位で比較
                result = intXRanking - intYRanking;

                return result;
            }
        }

        #endregion

        #region 記録取得済順ソートメソッド(リレー・予選)

        /// <summary>
        /// 仮登録 or 本登録されているか判別する(個人競技向け)
        /// </summary>
        /// <param name="u">要素</param>
        /// <returns>判定値</returns>
        private static bool IsYuukou1(CM01700DataUnit u)
        {
            // KYOGISYANO 0 marks an entry with no competitor assigned. Any non-zero number counts
            // as registered, whether provisional or final.
            return (u.KYOGISYANO != 0);
        }

        /// <summary>
        /// 仮登録 or 本登録されているか判別する(リレー競技向け)
        /// </summary>
        /// <param name="u">要素</param>
        /// <returns>判定値</returns>
        private static bool IsYuukou2(CM01700DataUnit u)
        {
            // Same test as IsYuukou1: a non-zero KYOGISYANO counts as registered.
            return (u.KYOGISYANO != 0);
        }

        /// <summary>
        /// 仮登録 or 本登録されているか判別する
        /// </summary>
        /// <param name="u">要素</param>
        /// <returns>判定値</returns>
        private static bool IsYuukou3(CM01700DataUnit u)
        {
            // Same non-zero KYOGISYANO test as IsYuukou1.
            return (u.KYOGISYANO != 0);
        }

        /// <summary>
        /// 仮登録 or 本登録されているか判別する
        /// </summary>
        /// <param name="u">要素</param>
        /// <returns>判定値</returns>
        private static bool IsYuukou4(CM01700DataUnit u)
        {
            // Same non-zero KYOGISYANO test as IsYuukou1.
            return (u.KYOGISYANO != 0);
        }

        #endregion

        /// <summary>
        /// チームの競技者番号と組番号のリストを対応付けるクラス
        /// </summary>
        private class TEAM_ORDER_INFO
        {
            // 競技者番号
            public int TEAM_KYOGISYANO
            {
                get;
                set;
            }

            // 対応する組番号のリスト
            public List<int> ORDERLIST
            {
                // This auto-property starts as null, so a List<int> must be assigned before heat
                // numbers can be added.
                get;
                set;
            }
        }

        /// <summary>
        /// 組編より新たに編集した組情報を格納するクラス
        /// </summary>
        private class ADD_KUMI_INFO
        {
            // 組番号
            public int KUMI
            {
                // The time and place values are held as plain strings, and no format is checked in
                // this class.
                get;
                set;
            }

            // 決勝開始時刻
            public string KAISI
            {
                get;
                set;
            }

            // 決勝集合時刻
            public string SYOSYU
            {
                get;
                set;
            }

            // 場内集合場所
            public string BASYO
            {
                get;
                set;
            }
        }

        /// <summary>
        /// 最終ｸﾞﾙｰﾌﾟ編成F10画面より編集した組情報を格納するクラス
        /// </summary>
        private class LAST_KUMI_INFO
        {
            // 組番号
            public int KUMI
            {
                // This class has the same four members as ADD_KUMI_INFO but is a separate type, so
                // values move between the two only by copying each property.
                get;
                set;
            }

            // 決勝開始時刻
            public string KAISI
            {
                get;
                set;
            }

            // 決勝集合時刻
            public string SYOSYU
            {
                get;
                set;
            }

            // 場内集合場所
            public string BASYO
            {
                get;
                set;
            }
        }

        /// <summary>
        /// レーン審判員の競技者番号と割り当てる担当情報を格納するクラス
        /// </summary>
        private class LaneShingaiKyogisyaInfo
        {
            // 競技者番号
            public int KYOGISYANO
            {
                // Pairs a competitor number with the lane-official assignment text kept in
                // EXTEND7.
                get;
                set;
            }

            // 割り当て情報
            public string EXTEND7
            {
                get;
                set;
            }
        }

        /// <summary>
        /// カード審判員の競技者番号と割り当てる担当情報を格納するクラス
        /// </summary>
        private class YellowCardKyogisyaInfo
        {
            // 競技者番号
            public int KYOGISYANO
            {
                get;
                set;
            }

            // 割り当て情報
            public string EXTEND8
            {
                // The card-official assignment text is kept in EXTEND8, while lane officials use
                // EXTEND7.
                get;
                set;
            }
        }


        /// <summary>
        /// Holds one placement: heat, lane, competitor, affiliation, affiliation region and record.
        /// </summary>
        private class GROUP_B_INFO
        {
            // 組番号
            public int KUMINO
            {
                get;
                set;
            }

            // レーン番号
            public int LANE
            {
                get;
                set;
            }

            // 競技者番号
            public int KYOGISYANO
            {
                get;
                set;
            }

            // 所属番号
            public int SYOZOKUNO
            {
                get;
                set;
            }

            // 所属地区番号
            public int SYOZOKUTINO
            {
                get;
                set;
            }

            // 記録
            public decimal KIROKU
            {
                // KIROKU here is the raw decimal, not the truncated thousandths int used by the
                // comparers.
                get;
                set;
            }
        }

        /// <summary>
        /// Same six members as GROUP_B_INFO, held as a separate type.
        /// </summary>
        private class GROUP_C_INFO
        {
            // 組番号
            public int KUMINO
            {
                get;
                set;
            }

            // レーン番号
            public int LANE
            {
                get;
                set;
            }

            // 競技者番号
            public int KYOGISYANO
            {
                get;
                set;
            }

            // 所属番号
            public int SYOZOKUNO
            {
                get;
                set;
            }

            // 所属地区番号
            public int SYOZOKUTINO
            {
                get;
                set;
            }

            // 記録
            public decimal KIROKU
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Records one competitor's move from an old heat and lane to a new heat and lane.
        /// </summary>
        private class DISPERSION_INFO
        {
            // 競技者番号
            public int KYOGISYANO
            {
                get;
                set;
            }

            // 旧組番号
            public int OLD_KUMINO
            {
                get;
                set;
            }

            // 旧レーン番号
            public int OLD_LANE
            {
                get;
                set;
            }

            // 新組番号
            public int NEW_KUMINO
            {
                get;
                set;
            }

            // 新レーン番号
            public int NEW_LANE
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Maps a heat and lane pair to a finishing rank.
        /// </summary>
        private class RANKING_INFO
        {
            // 組番号
            public int KUMINO
            {
                get;
                set;
            }

            // レーン番号
            public int LANE
            {
                get;
                set;
            }

            // 順位
            public int RANKING
            {
                get;
                set;
            }
        }
    }

    /// <summary>
    /// 描画制御区分
    /// </summary>
    internal enum ByougaSeigyoKB
    {
        /// <summary>
        /// The values start at 1, so default(ByougaSeigyoKB) is 0, which matches no named member.
        /// </summary>
        Yokushi = 1,
        Yokushi_Saikai = 2,
    }
}
