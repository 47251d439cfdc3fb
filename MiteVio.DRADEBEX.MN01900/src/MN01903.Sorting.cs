/*
 * Supplies the ordering rules for the result grids on this control, plus a few helpers used when
 * results are reloaded. Each SortCompare handler reads a key cell (KYOGISYANO or TeamNo) to map a
 * grid row back to its data object in the matching in-memory list. It then passes the pair to a
 * comparer chosen by column position. For ResultDGV, most columns fall through to
 * CompareDefaultSwitcher, which picks one of the CompareOrder_ chains from whichever radio button
 * in _radioButtonList is checked; CompareInnerListSwitcher reuses the same chains to sort the list
 * directly, following the grid's sorted column and direction. Most chains read SelectedRound to
 * find the event code, so it must be set before any sort runs. The remaining methods build a
 * status label from a query, compose the displayed comment, and fetch the result list for the
 * current page.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.MN01900.Util;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN01900
{
    public partial class MN01903 : UserControl
    {
        #region イベント管理

        private void ResultDGV_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                // Columns are identified by position: index 1 sorts by group and lane (or the
                // rdoTop8 ordering), index 5 by record, and any other column by the radio-selected
                // default order. Each row is found in resultList through its KYOGISYANO cell, and
                // List.Find returns null when no unit has that number.
                if (e.Column.Equals((sender as DataGridView).Columns[1]))
                {
                    e.SortResult = CompareSigiNoSwitcher(resultList.Find(unit => { return unit.KYOGISYANO == Convert.ToInt32(ResultDGV.Rows[e.RowIndex1].Cells[kyogisyano.Index].Value); }),
                                                         resultList.Find(unit => { return unit.KYOGISYANO == Convert.ToInt32(ResultDGV.Rows[e.RowIndex2].Cells[kyogisyano.Index].Value); }));
                }
                else if (e.Column.Equals((sender as DataGridView).Columns[5]))
                {
                    e.SortResult = CompareRecord(resultList.Find(unit => { return unit.KYOGISYANO == Convert.ToInt32(ResultDGV.Rows[e.RowIndex1].Cells[kyogisyano.Index].Value); }),
                                                 resultList.Find(unit => { return unit.KYOGISYANO == Convert.ToInt32(ResultDGV.Rows[e.RowIndex2].Cells[kyogisyano.Index].Value); }));
                }
                else
                {
                    e.SortResult = CompareDefaultSwitcher(resultList.Find(unit => { return unit.KYOGISYANO == Convert.ToInt32(ResultDGV.Rows[e.RowIndex1].Cells[kyogisyano.Index].Value); }),
                                                          resultList.Find(unit => { return unit.KYOGISYANO == Convert.ToInt32(ResultDGV.Rows[e.RowIndex2].Cells[kyogisyano.Index].Value); }));
                }

                // Handled is set only after a comparison succeeds. If a lookup or conversion
                // throws, the catch logs it, Handled stays false, and the grid falls back to its
                // own cell-value comparison for this pair.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        private void ResultDGV_Sorted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 通過詳細DataGridViewの並び替え順比較処理
        /// </summary>
        /// <param name="sender">セル</param>
        /// <param name="e"></param>
        private void KanmonResultDGV_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Stays 0 for any column other than 1 and 3. Because Handled is still set, those
            // columns treat every pair as equal and impose no ordering.
            int sortResult = 0;
            ComparerKanmon comparer = new ComparerKanmon();

            // Cell 0 holds the KYOGISYANO used to find each row's data in _KanmonDataList. There
            // is no try/catch here, so a failed conversion propagates out of the event.
            var data1 = _KanmonDataList.Find(data =>
                {
                    return data.KYOGISYANO == Convert.ToInt32(KanmonResultDGV.Rows[e.RowIndex1].Cells[0].Value);
                });

            var data2 = _KanmonDataList.Find(data =>
                {
                    return data.KYOGISYANO == Convert.ToInt32(KanmonResultDGV.Rows[e.RowIndex2].Cells[0].Value);
                });

            if (e.Column.Equals((sender as DataGridView).Columns[1]))//選手ID
            {
                sortResult = comparer.CompareNumberAsc(data1, data2);
            }
            else if (e.Column.Equals((sender as DataGridView).Columns[3]))//通過順
            {
                sortResult = comparer.CompareOrderAsc(data1, data2);
            }

            e.Handled = true;

            e.SortResult = sortResult;
        }

        /// <summary>
        /// 区間詳細DataGridViewの並び替え順比較処理
        /// </summary>
        /// <param name="sender">セル</param>
        /// <param name="e"></param>
        private void KukanResultDGV_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            int sortResult = 0;
            ComparerKukan comparer = new ComparerKukan();

            // Rows are matched on TeamNo read from cell 0. A row with no match yields null, and
            // the lane branch below then throws when it reads TeamNo.
            var data1 = _KukanDataList.Find(data =>
                {
                    return data.TeamNo == Convert.ToInt32(KukanResultDGV.Rows[e.RowIndex1].Cells[0].Value);
                });

            var data2 = _KukanDataList.Find(data =>
                {
                    return data.TeamNo == Convert.ToInt32(KukanResultDGV.Rows[e.RowIndex2].Cells[0].Value);
                });

            if (e.Column.Equals((sender as DataGridView).Columns[0]))//レーン
            {
                // Orders by TeamNo ascending through plain subtraction: teams 4 and 2 give 2, so
                // team 2 comes first.
                sortResult = data1.TeamNo - data2.TeamNo;
            }
            else if (e.Column.Equals((sender as DataGridView).Columns[3]))//区間順位
            {
                sortResult = comparer.CompareSectionOrderAsc(data1, data2);
            }
            else if (e.Column.Equals((sender as DataGridView).Columns[5]))//ネ順
            {
                sortResult = comparer.CompareRealTimeOrderAsc(data1, data2);
            }
            e.Handled = true;

            e.SortResult = sortResult;
        }
        #endregion

        /// <summary>
        /// 内部リストの並び替えを行う
        /// </summary>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        /// <returns></returns>
        private int CompareInnerListSwitcher(SQL_SEL1120Unit d1, SQL_SEL1120Unit d2)
        {
            // Column names are lowercased before matching, so "Lane" and "lane" both reach the
            // first branch. With no sorted column the string is empty and the default order
            // applies.
            string strSelectedColumn = (ResultDGV.SortedColumn == null ? string.Empty : ResultDGV.SortedColumn.Name.ToLower());
            // Direction multiplier: Descending gives -1, while Ascending or None gives 1. For
            // example, a comparer result of 2 becomes -2 when the grid is descending, which
            // reverses that pair.
            int iSorting = (ResultDGV.SortOrder == SortOrder.Descending ? -1 : 1);

            if (strSelectedColumn == "lane")
            {
                return CompareSigiNoSwitcher(d1, d2) * iSorting;
            }

            if (strSelectedColumn == "kiroku")
            {
                return CompareRecord(d1, d2) * iSorting;
            }

            return CompareDefaultSwitcher(d1, d2) * iSorting;
        }

        /// <summary>
        /// 標識にての並び替え
        /// </summary>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        /// <returns></returns>
        private int CompareSigiNoSwitcher(SQL_SEL1120Unit d1, SQL_SEL1120Unit d2)
        {
            // With rdoTop8 checked, the lane column follows the Top-8 rank ordering instead of
            // group then lane.
            if (rdoTop8.Checked)
            {
                return CompareOrder_Best8(d1, d2);
            }

            return CompareSigiNo(d1, d2);
        }

        /// <summary>
        /// 記録にて並び替え
        /// </summary>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        /// <returns></returns>
        private int CompareRecord(SQL_SEL1120Unit d1, SQL_SEL1120Unit d2)
        {
            int iResult = 0;
            // When SUBNO is positive, the sub-event's code decides the event type instead of the
            // parent event's code.
            int iSyumokuCode = (SelectedRound.SUBNO > 0 ? SelectedRound.SUBSYUMOKUKUBUN : SelectedRound.SYUMOKUKUBUN);
            // -1 for the JumpOfLength, JumpOfHeight and Throwing codes, so larger records come
            // first for those; 1 for every other code, so smaller records come first.
            int recordSorter =
              (iSyumokuCode == AthleticEventMap.GetValue("JumpOfLength").Code
            || iSyumokuCode == AthleticEventMap.GetValue("JumpOfHeight").Code
            || iSyumokuCode == AthleticEventMap.GetValue("Throwing").Code)
            ? -1 : 1;

            // 記録のないものは最後に表示する。
            int iKiroku1 = d1.KIROKU <= 0.0m ? int.MaxValue : 0;
            int iKiroku2 = d2.KIROKU <= 0.0m ? int.MaxValue : 0;
            // Each side is either 0 or int.MaxValue, so the difference cannot overflow. A missing
            // record (zero or negative) against a present one yields int.MaxValue and goes after
            // it; two missing or two present records tie at this step.
            iResult = iKiroku1 - iKiroku2;
            if (iResult != 0)
            {
                return iResult;
            }

            // Past this point both records are present, or both are missing. Example: 10.50 and
            // 10.52 become 10500 and 10520, giving -1; that keeps 10.50 first for a running code,
            // while the jump and throw codes flip it so 10.52 comes first.
            iResult = CompareDecimal(d1.KIROKU, d2.KIROKU);
            if (iResult != 0)
            {
                return iResult * recordSorter;
            }

            // 100m決勝 風速による昇順
            // 走幅跳 記録同順による風速昇順
            if (iSyumokuCode == AthleticEventMap.GetValue("TrackInWindy").Code
             || iSyumokuCode == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                // EXTEND1 is parsed as the wind value, with empty text counting as 0.0;
                // non-numeric text makes Convert.ToDecimal throw. Through CompareDecimal, -0.5
                // sorts before +1.2, and a 0.0 reading goes after both.
                decimal dWind1 = string.IsNullOrEmpty(d1.EXTEND1) ? 0.0m : Convert.ToDecimal(d1.EXTEND1);
                decimal dWind2 = string.IsNullOrEmpty(d2.EXTEND1) ? 0.0m : Convert.ToDecimal(d2.EXTEND1);

                iResult = CompareDecimal(dWind1, dWind2);
                if (iResult != 0)
                {
                    return iResult;
                }
            }

            // 組で抽出されている場合

            iResult = d1.KUMINO - d2.KUMINO;
            if (iResult != 0)
            {
                return iResult;
            }


            // The final tie-break reuses the lane column's ordering, so equal records within one
            // group fall back to lane or Top-8 rank, depending on rdoTop8.
            return CompareSigiNoSwitcher(d1, d2);
        }

        /// <summary>
        /// 標識順にて並び替え
        /// </summary>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        /// <returns></returns>
        private int CompareSigiNo(SQL_SEL1120Unit d1, SQL_SEL1120Unit d2)
        {
            int iResult = 0;

            // Group number first, then lane, both ascending by subtraction.
            iResult = d1.KUMINO - d2.KUMINO;
            if (iResult != 0)
            {
                return iResult;
            }

            return d1.LANE - d2.LANE;
        }

        /// <summary>
        /// デフォルトの値にて並び替えを変更する
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareDefaultSwitcher(SQL_SEL1120Unit x, SQL_SEL1120Unit y)
        {
            // Requires a checked button in _radioButtonList; otherwise Find returns null and
            // reading Tag throws. A null Tag converts to 0 and takes the default branch.
            RadioButton rdoSelect = _radioButtonList.Find(r => { return r.Checked; });

            // Tag values 1 to 7 select the comparison chain, and any other value falls back to the
            // start-list order.
            switch (Convert.ToInt32(rdoSelect.Tag))
            {
                // 組⇒レーン…1
                case 1:
                    return CompareOrder_Start(x, y);

                // 組⇒レーン（トップ８）…2
                case 2:
                    return CompareOrder_Best8(x, y);

                // 組⇒順位…3
                case 3:
                    return CompareOrder_PlusArfa(x, y);

                // 記録…4
                case 4:
                    return CompareOrder_Result(x, y);

                // 順位…5
                case 5:
                    return CompareOrder_Juni(x, y);

                // 通過順…6
                case 6:
                    return CompareOrder_Order(x, y);

                // ラップ順…7
                case 7:
                    return CompareOrder_Rap(x, y);

                default:
                    return CompareOrder_Start(x, y);

            }
        }

        /// <summary>
        /// スタートリスト順にて並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareOrder_Start(SQL_SEL1120Unit x, SQL_SEL1120Unit y)
        {
            int iSyumokuCode = (SelectedRound.SUBNO > 0 ? SelectedRound.SUBSYUMOKUKUBUN : SelectedRound.SYUMOKUKUBUN);

            // Events whose category Id is Roadrace are ordered by KYOGISYANO; every other category
            // is ordered by LANE.
            if (AthleticEventMap.GetValue(iSyumokuCode).Category.Id.Equals("Roadrace"))
            {
                return x.KYOGISYANO - y.KYOGISYANO;
            }

            return x.LANE - y.LANE;
        }

        /// <summary>
        /// スタートリスト順(トップ８)にて並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareOrder_Best8(SQL_SEL1120Unit x, SQL_SEL1120Unit y)
        {
            int iResult = 0;
            int iJuniX = 0;
            int iJuniY = 0;

            // Mode 2 reads the rank text from EXTEND4 and other modes read EXTEND2. Empty text
            // counts as 0, which sorts ahead of rank 1 because zero is not moved last here;
            // non-numeric text throws.
            if (m_TopSensyutu_mode == 2)
            {
                iJuniX = string.IsNullOrEmpty(x.EXTEND4) ? 0 : Convert.ToInt32(x.EXTEND4);
                iJuniY = string.IsNullOrEmpty(y.EXTEND4) ? 0 : Convert.ToInt32(y.EXTEND4);
            }
            else
            {
                iJuniX = string.IsNullOrEmpty(x.EXTEND2) ? 0 : Convert.ToInt32(x.EXTEND2);
                iJuniY = string.IsNullOrEmpty(y.EXTEND2) ? 0 : Convert.ToInt32(y.EXTEND2);
            }

            iResult = iJuniX - iJuniY;
            if (iResult != 0)
            {
                return iResult;
            }

            // Ties are broken by lane descending: lanes 3 and 5 return 5 - 3 = 2, so lane 5 comes
            // before lane 3.
            return y.LANE - x.LANE;
        }

        /// <summary>
        /// 組⇒順位⇒レーンにて並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareOrder_PlusArfa_jyuni(SQL_SEL1120Unit x, SQL_SEL1120Unit y)
        {
            int iResult = 0;

            // Group ascending, then rank with 0 placed last by CompareValue, then lane ascending.
            iResult = x.KUMINO - y.KUMINO;
            if (iResult != 0)
            {
                return iResult;
            }

            iResult = CompareValue(x.JYUNI, y.JYUNI);
            if (iResult != 0)
            {
                return iResult;
            }

            return x.LANE - y.LANE;
        }

        /// <summary>
        /// 組⇒順位にて並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareOrder_PlusArfa(SQL_SEL1120Unit x, SQL_SEL1120Unit y)
        {
            int iResult = 0;
            int iSyumokuCode = (SelectedRound.SUBNO > 0 ? SelectedRound.SUBSYUMOKUKUBUN : SelectedRound.SYUMOKUKUBUN);
            int recordSorter =
                 (iSyumokuCode == AthleticEventMap.GetValue("JumpOfLength").Code
               || iSyumokuCode == AthleticEventMap.GetValue("JumpOfHeight").Code
               || iSyumokuCode == AthleticEventMap.GetValue("Throwing").Code)
               ? -1 : 1;

            // 順位がRANKに入っているマイナス記録は記録を0で上書きする。
            if (x.KIROKU < 0.0m && x.RANK > 0)
            {
                // Only a negative record that also carries a positive RANK is reset to zero, so it
                // joins the normal record comparison instead of the trailing block.
                x.KIROKU = 0.0m;
            }

            if (y.KIROKU < 0.0m && y.RANK > 0)
            {
                y.KIROKU = 0.0m;
            }

            // マイナス記録は最後に表示する。
            int iX1 = x.KIROKU < 0.0m ? int.MaxValue : 0;
            // Only strictly negative records go last here. A zero record stays in the main block,
            // where CompareDecimal treats it as int.MaxValue.
            int iY1 = y.KIROKU < 0.0m ? int.MaxValue : 0;

            iResult = iX1 - iY1;
            if (iResult != 0)
            {
                return iResult;
            }

            // Records are compared before group number, so the order runs across all groups by
            // record, with group and lane only breaking ties.
            iResult = CompareDecimal(x.KIROKU, y.KIROKU) * recordSorter;
            if (iResult != 0)
            {
                return iResult;
            }

            // 組で抽出されている場合

            iResult = x.KUMINO - y.KUMINO;
            if (iResult != 0)
            {
                return iResult;
            }


            return x.LANE - y.LANE;
        }

        /// <summary>
        /// 組⇒結果にて並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareOrder_Result(SQL_SEL1120Unit x, SQL_SEL1120Unit y)
        {
            // Event code and recordSorter are derived as in CompareRecord: the sub-event code when
            // SUBNO is positive, and -1 for the jump and throw codes.
            int iSyumokuCode = (SelectedRound.SUBNO > 0 ? SelectedRound.SUBSYUMOKUKUBUN : SelectedRound.SYUMOKUKUBUN);
            int iResult = 0;
            int recordSorter = 
                  (iSyumokuCode == AthleticEventMap.GetValue("JumpOfLength").Code
                || iSyumokuCode == AthleticEventMap.GetValue("JumpOfHeight").Code
                || iSyumokuCode == AthleticEventMap.GetValue("Throwing").Code)
                ? -1 : 1;

            // 欠場は最下位とする
            int iX1 = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                    ? int.MaxValue : x.SYUKKETU;

            int iY1 = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                    ? int.MaxValue : y.SYUKKETU;
            // Absence maps to int.MaxValue, so absent entries go last; other attendance codes
            // compare by their numeric value, lower first.
            iResult = iX1 - iY1;
            if (iResult != 0)
            {
                return iResult;
            }

            // 記録のないものは最後に表示する。
            int iKiroku1 = x.KIROKU <= 0.0m ? int.MaxValue : 0;
            int iKiroku2 = y.KIROKU <= 0.0m ? int.MaxValue : 0;
            iResult = iKiroku1 - iKiroku2;
            if (iResult != 0)
            {
                return iResult;
            }
            // Among entries that have a record, those whose GetCommentString text contains "NM"
            // get 0 and sort ahead of the rest.
            var commentString = GetCommentString(x.RCOMMENT);
            var commentString2 = GetCommentString(y.RCOMMENT);
            var heatValue1 = commentString.Contains("NM") ? 0 : 1;
            var heatValue2 = commentString2.Contains("NM") ? 0 : 1;
            iResult = heatValue1 - heatValue2;
            if (iResult != 0)
            {
                return iResult;
            }
            // OPENFLG ascending is checked before rank, so entries with a lower flag value are
            // grouped first, and rank only orders entries within one flag value.
            iResult = x.OPENFLG - y.OPENFLG;
            if (iResult != 0)
            {
                return iResult;
            }

            // 順位
            iResult = CompareValue(x.JYUNI, y.JYUNI);
            if (iResult != 0)
            {
                return iResult;
            }

            // 記録
            iResult = CompareDecimal(x.KIROKU, y.KIROKU) * recordSorter;
            if (iResult != 0)
            {
                return iResult;
            }

            // 100m決勝 風速による昇順
            // 走幅跳 記録同順による風速昇順
            if (iSyumokuCode == AthleticEventMap.GetValue("TrackInWindy").Code
             || iSyumokuCode == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                // Wind is the tie-break for equal records only for the TrackInWindy and
                // JumpOfLength codes; empty EXTEND1 counts as 0.0, which CompareDecimal places
                // last.
                decimal dWind1 = string.IsNullOrEmpty(x.EXTEND1) ? 0.0m : Convert.ToDecimal(x.EXTEND1);
                decimal dWind2 = string.IsNullOrEmpty(y.EXTEND1) ? 0.0m : Convert.ToDecimal(y.EXTEND1);

                iResult = CompareDecimal(dWind1, dWind2);
                if (iResult != 0)
                {
                    return iResult;
                }
            }

            // トラック種目であればレーン

            if (AthleticEventMap.GetValue(iSyumokuCode).Category.Id.Equals("Roadrace"))
            {
                return x.KYOGISYANO - y.KYOGISYANO;
            }

            return x.LANE - y.LANE;
        }

        /// <summary>
        /// 組⇒順位にて並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareOrder_Juni(SQL_SEL1120Unit x, SQL_SEL1120Unit y)
        {
            int iSyumokuCode = (SelectedRound.SUBNO > 0 ? SelectedRound.SUBSYUMOKUKUBUN : SelectedRound.SYUMOKUKUBUN);
            int iResult = 0;

            int recordSorter =
                  (iSyumokuCode == AthleticEventMap.GetValue("JumpOfLength").Code
                || iSyumokuCode == AthleticEventMap.GetValue("JumpOfHeight").Code
                || iSyumokuCode == AthleticEventMap.GetValue("Throwing").Code)
                ? -1 : 1;

            // 欠場は最下位とする
            int iX1 = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                    ? int.MaxValue : x.SYUKKETU;

            int iY1 = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                    ? int.MaxValue : y.SYUKKETU;

            iResult = iX1 - iY1;
            if (iResult != 0)
            {
                return iResult;
            }

            // 記録の無いものは最後に表示する。
            int iKiroku1 = x.KIROKU <= 0.0m ? int.MaxValue : 0;
            int iKiroku2 = y.KIROKU <= 0.0m ? int.MaxValue : 0;
            iResult = iKiroku1 - iKiroku2;
            if (iResult != 0)
            {
                return iResult;
            }

            // This chain has no NM step and no rank step. After OPENFLG the lane decides, so the
            // record and wind steps below run only for entries in the same lane, and the final
            // return only when lanes also tie.
            iResult = x.OPENFLG - y.OPENFLG;
            if (iResult != 0)
            {
                return iResult;
            }
            // レーン
            iResult = x.LANE - y.LANE;
            if (iResult != 0)
            {
                return iResult;
            }

            // 記録
            iResult = CompareDecimal(x.KIROKU, y.KIROKU) * recordSorter;
            if (iResult != 0)
            {
                return iResult;
            }
            // 100m決勝 風速による昇順
            // 走幅跳 記録同順による風速昇順
            if (iSyumokuCode == AthleticEventMap.GetValue("TrackInWindy").Code
             || iSyumokuCode == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                decimal dWind1 = string.IsNullOrEmpty(x.EXTEND1) ? 0.0m : Convert.ToDecimal(x.EXTEND1);
                decimal dWind2 = string.IsNullOrEmpty(y.EXTEND1) ? 0.0m : Convert.ToDecimal(y.EXTEND1);

                iResult = CompareDecimal(dWind1, dWind2);
                if (iResult != 0)
                {
                    return iResult;
                }
            }
            // トラック種目であればレーン
            if (AthleticEventMap.GetValue(iSyumokuCode).Category.Id.Equals("Roadrace"))
            {
                return x.KYOGISYANO - y.KYOGISYANO;
            }

            return x.LANE - y.LANE;
        }

        /// <summary>
        /// 組⇒通過順（ロード用）にて並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareOrder_Order(SQL_SEL1120Unit x, SQL_SEL1120Unit y)
        {
            int iSyumokuCode = (SelectedRound.SUBNO > 0 ? SelectedRound.SUBSYUMOKUKUBUN : SelectedRound.SYUMOKUKUBUN);

            // Same rule as CompareOrder_Start: bib number for the Roadrace category, lane
            // otherwise.
            if (AthleticEventMap.GetValue(iSyumokuCode).Category.Id.Equals("Roadrace"))
            {
                return x.KYOGISYANO - y.KYOGISYANO;

            }

            return x.LANE - y.LANE;
        }

        /// <summary>
        /// 組⇒順位にて並び替え
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareOrder_Rap(SQL_SEL1120Unit x, SQL_SEL1120Unit y)
        {
            int iSyumokuCode = (SelectedRound.SUBNO > 0 ? SelectedRound.SUBSYUMOKUKUBUN : SelectedRound.SYUMOKUKUBUN);
            int iResult = 0;
            int recordSorter =
                    (iSyumokuCode == AthleticEventMap.GetValue("JumpOfLength").Code
                    || iSyumokuCode == AthleticEventMap.GetValue("JumpOfHeight").Code
                    || iSyumokuCode == AthleticEventMap.GetValue("Throwing").Code)
                  ? -1 : 1;

            // 欠場は最下位とする
            int iX1 = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                    ? int.MaxValue : x.SYUKKETU;

            int iY1 = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                    ? int.MaxValue : y.SYUKKETU;

            // Same chain as CompareOrder_Result except that the NM comment step is absent:
            // attendance, missing record, OPENFLG, rank, record, wind, then bib or lane.
            iResult = iX1 - iY1;
            if (iResult != 0)
            {
                return iResult;
            }

            // 記録の無いものは最後に表示する。
            int iKiroku1 = x.KIROKU <= 0.0m ? int.MaxValue : 0;
            int iKiroku2 = y.KIROKU <= 0.0m ? int.MaxValue : 0;
            iResult = iKiroku1 - iKiroku2;
            if (iResult != 0)
            {
                return iResult;
            }

            iResult = x.OPENFLG - y.OPENFLG;
            if (iResult != 0)
            {
                return iResult;
            }

            // 順位
            iResult = CompareValue(x.JYUNI, y.JYUNI);
            if (iResult != 0)
            {
                return iResult;
            }

            // 記録
            iResult = CompareDecimal(x.KIROKU, y.KIROKU) * recordSorter;
            if (iResult != 0)
            {
                return iResult;
            }

            // 100m決勝 風速による昇順
            // 走幅跳 記録同順による風速昇順
            if (iSyumokuCode == AthleticEventMap.GetValue("TrackInWindy").Code
             || iSyumokuCode == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                decimal dWind1 = string.IsNullOrEmpty(x.EXTEND1) ? 0.0m : Convert.ToDecimal(x.EXTEND1);
                decimal dWind2 = string.IsNullOrEmpty(y.EXTEND1) ? 0.0m : Convert.ToDecimal(y.EXTEND1);

                iResult = CompareDecimal(dWind1, dWind2);
                if (iResult != 0)
                {
                    return iResult;
                }
            }
            // トラック種目であればレーン
            if (AthleticEventMap.GetValue(iSyumokuCode).Category.Id.Equals("Roadrace"))
            {
                return x.KYOGISYANO - y.KYOGISYANO;
            }

            return x.LANE - y.LANE;
        }

        /// <summary>
        /// 2つの記録のどちらが大きいかを判定し
        /// その大小結果を返す。0は最後とする。
        /// </summary>
        /// <param name="x">比較する記録。</param>
        /// <param name="y">比較される記録。</param>
        /// <returns>負…比較した結果小<br></br>0…比較した結果同じ<br></br>正…比較した結果大.</returns>
        private int CompareDecimal(decimal x, decimal y)
        {
            // A value of exactly -1 is treated as no record, the same as 0.
            if (x == -1.000000m)
            { x = 0; }
            if (y == -1.000000m)
            { y = 0; }

            // Scaling by 1000 and truncating keeps three decimals, so 10.1234 and 10.1239 both
            // become 10123 and tie. A value whose scaled size exceeds the int range makes
            // Convert.ToInt32 throw OverflowException.
            int iKiroku1 = Convert.ToInt32(Math.Truncate(x * 1000));
            int iKiroku2 = Convert.ToInt32(Math.Truncate(y * 1000));

            // Any value that truncates to 0 becomes int.MaxValue, so in ascending order it sorts
            // after every real record.
            if (iKiroku1 == 0)
            {
                iKiroku1 = int.MaxValue;
            }
            if (iKiroku2 == 0)
            {
                iKiroku2 = int.MaxValue;
            }

            // CompareTo returns only the sign; callers that need the reversed order multiply it by
            // recordSorter.
            return iKiroku1.CompareTo(iKiroku2);
        }

        /// <summary>
        /// 2つの値のどちらが大きいかを判定し
        /// その大小結果を返す。0は最後とする。
        /// </summary>
        /// <param name="x">比較する値。</param>
        /// <param name="y">比較される値。</param>
        /// <returns>負…比較した結果小<br></br>0…比較した結果同じ<br></br>正…比較した結果大.</returns>
        private int CompareValue(int x, int y)
        {

            int iX = x;
            int iY = y;

            // Zero is read as unset and moved to int.MaxValue. Rank 0 against rank 3 gives
            // int.MaxValue - 3, a positive result, so the unranked entry follows third place.
            if (iX == 0)
            {
                iX = int.MaxValue;
            }

            if (iY == 0)
            {
                iY = int.MaxValue;
            }

            return iX - iY;
        }

        /// <summary>
        /// 選択しているラジオボタンのインデックスを取得する
        /// </summary>
        public int GetCheckedRadioIndex()
        {
            int iResult = -1;

            RadioButton rdoChecked = _radioButtonList.Find(rdoTarget => { return rdoTarget.Checked; });

            if (rdoChecked != null)
            {
                // Tags start at 1, so the returned index is zero-based: Tag 4 gives 3. A result of
                // -1 means no button is checked.
                iResult = Convert.ToInt32(rdoChecked.Tag) - 1;
            }

            return iResult;
        }

        /// <summary>
        /// 並び替えコンポーネント切り替え
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント発生時引数</param>
        private void SortCMB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of sort selection rebuilds the display through Reload.
            Reload();
        }

        /// <summary>
        /// 記録コンボボックスの値が変わったら、リロードをかける
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KirokuCMB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A record selection change triggers a reload only while rdoPlusAlpha is checked; in
            // other modes the change does nothing here.
            if (this.rdoPlusAlpha.Checked)
            {
                Reload();
            }
        }

        /// <summary>
        /// ステータスを取得する
        /// </summary>
        private string GetStatus(ViewRoundData vrdParamRoundData)
        {
            // A null round gives the dash placeholder, which differs from the empty string
            // returned when the query finds no rows.
            if (vrdParamRoundData == null) { return "－"; }

            string strStatus = string.Empty;

            SQL_SEL0f04 list = SituationMonitor.ExecuteSQL_SEL0f04(new SQL_SEL0f04Parameters
            {
                TAIKAINO = vrdParamRoundData.TAIKAINO,
                KYOGINO = vrdParamRoundData.KYOGINO,
                SUBNO = vrdParamRoundData.SUBNO,
                ROUNDNO = vrdParamRoundData.ROUNDNO,
                KUMINO = vrdParamRoundData.KUMINO
            });

            // Only the first returned row is examined by the checks below.
            if (list == null || list.Items.Length == 0) { return strStatus; }

            // Branches are checked in priority order and the first match wins. A completed event
            // shows as confirmed even while a host is recorded, and the input-in-progress label
            // needs both the ResultRegistration code and a non-empty KUMI_HOST.
            if (list[0].KUMI_KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
            {
                strStatus = "確定";
            }
            else if (list[0].KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code && !string.IsNullOrEmpty(list[0].KUMI_HOST))
            {
                strStatus = "入力中";
            }
            else if (list[0].KUMI_KYOGIFLG == GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code)
            {
                strStatus = "審議中";
            }
            else if (list[0].KUMI_ROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState")["Completed"].Code)
            {
                strStatus = "RC済";
            }
            else if (list[0].KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code && !string.IsNullOrEmpty(list[0].KUMI_HOST))
            {
                strStatus = "RC入力中";
            }
            else if (list[0].KUMIWAKEFLG == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code
                  && list[0].KUMI_ROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState")["Default"].Code
                  && list[0].KUMI_KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Default"].Code)
            {
                // Grouping fully done, with roll call and event still at default, shows no status.
                // This is tested before ROUND_HOST, so a recorded round host does not produce the
                // grouping label in that case.
                strStatus = string.Empty;
            }
            else if (!string.IsNullOrEmpty(list[0].ROUND_HOST))
            {
                strStatus = "組分中";
            }
            else if (list[0].KUMIWAKEFLG != GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
            {
                strStatus = "未組分";
            }
            else
            {
                // Reached when grouping is complete and ROUND_HOST is empty but none of the
                // earlier flag combinations match. The status stays blank and an error trace is
                // sent.
                strStatus = string.Empty;
                LogSender.SendTraceLog(TraceType.Error, "競技ステータスが不明な状態になっています。");
            }
            return strStatus;
        }

        /// <summary>
        /// 記録備考からコメントを生成する
        /// </summary>
        private string MakeDisplayComment(int intParamAttendance, string strParamCommentRyaku)
        {
            string strComment = string.Empty;

            // 欠場はシステムメッセージが固定で出力されるので、準備されたメッセージに備考を追加して使う
            if (intParamAttendance == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                // For absent entries a null strParamCommentRyaku throws on Length. Entries that
                // are not absent pass the text through unchanged, null included.
                if (strParamCommentRyaku.Length > 0)
                {
                    // The fixed absence message comes first, then a comma, then the remarks,
                    // joined through Utility.MakeString.
                    strComment = Utility.MakeString
                        (new string[]{
                        this._addsenceCommentString ,
                        ","  ,
                        strParamCommentRyaku
                 }, false);
                }
                else
                {
                    strComment = this._addsenceCommentString;
                }
            }
            else
            {
                strComment = strParamCommentRyaku;
            }

            return strComment;
        }

        /// <summary>
        /// 記録情報リストを更新する
        /// </summary>
        /// <param name="blnParamIsRoundUnit">
        /// true…ラウンド単位での抽出を行う。<br></br>
        /// false…組・クラス単位での抽出を行う。</param>
        private SQL_SEL1120 UpdateResultList(bool blnParamIsRoundUnit)
        {
            // 組が選択されていないか、ラウンドが取得できない場合
            if (this._PageNo < 1 || SelectedRound == null)
            { return null; }

            // Null is returned before this call when _PageNo is below 1 or SelectedRound is unset.
            // Otherwise _PageNo is passed as the group number, and the round flag is sent as the
            // text TRUE or FALSE.
            SQL_SEL1120 sqlList = Display.ExecuteSQL_SEL1120(new SQL_SEL1120Parameters
            {
                TAIKAINO = this._taikaino,
                KYOGINO = SelectedRound.KYOGINO,
                SUBNO = SelectedRound.SUBNO,
                ROUNDNO = SelectedRound.ROUNDNO,
                KUMINO = this._PageNo,
                ISPURALROUND = blnParamIsRoundUnit ? "TRUE" : "FALSE"
            });

            return sqlList;

        }
    }
}
