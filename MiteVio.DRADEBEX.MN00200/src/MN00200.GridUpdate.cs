/*
 * Refreshes the grid on the currently selected master-maintenance tab. UpdateScreenGrid picks a
 * query by tab index, runs it through MasterMaintenance and passes the result to the matching
 * Update…Grid method. When asked, it then moves the current row with UpdateCurrentRowIndex. Each
 * Update…Grid method reuses the grid's existing rows: it removes surplus rows from the end,
 * overwrites the remaining rows in place with SetValues and appends rows once they run out. Most
 * grids are then sorted by SortDataGridView, but the two disability-class grids and the
 * advancing-comment grid are left in query order. Any exception during a refresh is caught here
 * and sent to the trace log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN00200
{
    public partial class MN00200 : UserControl, IPage, IHostFunctionClient
    {
        #region 画面更新データ設定メソッド

        /// <summary>
        /// 画面更新
        /// </summary>
        /// <param name="newIndex"></param>
        private void UpdateScreenGrid(int newIndex)
        {
            // Every query and grid fill runs inside this try. A failure halfway through a fill
            // leaves the grid partly updated: some rows hold new values and some still hold old
            // ones, and no exception reaches the caller.
            try
            {
                // Only the branch for the selected tab runs, so hidden tabs keep stale rows until
                // they are selected and refreshed. If the index matches none of the tab constants,
                // nothing is queried or changed.
                if (masterTab.SelectedIndex == CS_TABINDEX_ITEM)
                {
                    //単位テーブル検索
                    SQL_SEL011b Tanni = MasterMaintenance.ExecuteSQL_SEL011b();

                    //単位データグリッド再設定
                    this.UpdateItemGrid(Tanni);

                    // A negative newIndex means the caller does not want the selection moved, so
                    // the grid keeps whatever current cell it has after the refill. Values past
                    // the end are clamped by UpdateCurrentRowIndex, so 10 on a 4-row grid selects
                    // row 3. The index is applied after sorting, so it refers to the sorted row
                    // position, not the query order.
                    if (newIndex >= 0)
                    {
                        //指定した選択位置に変更
                        UpdateCurrentRowIndex(itemDataGridView, newIndex);
                    }

                    //補助欄非表示の場合は列を非表示にする
                    ChangeItemGridInfoColumn();
                }
                else if (masterTab.SelectedIndex == CS_TABINDEX_CLASSIFICATION)
                {
                    //種別テーブル検索
                    SQL_SEL0106 Syubetu = MasterMaintenance.ExecuteSQL_SEL0106();

                    //種別データグリッド再設定
                    this.UpdateClassificationGrid(Syubetu);

                    if (newIndex >= 0)
                    {
                        //指定した選択位置に変更
                        UpdateCurrentRowIndex(classificationDataGridView, newIndex);
                    }
                }
                else if (masterTab.SelectedIndex == CS_TABINDEX_COMMENT)
                {
                    //コメントテーブル検索
                    SQL_SEL0117 Comment = MasterMaintenance.ExecuteSQL_SEL0117();

                    //コメントデータグリッド再設定
                    this.UpdateCommentGrid(Comment);

                    if (newIndex >= 0)
                    {
                        //指定した選択位置に変更
                        UpdateCurrentRowIndex(commentDataGridView, newIndex);
                    }
                }
                else if (masterTab.SelectedIndex == CS_TABINDEX_POSITIONGROUND)
                {
                    //所属地テーブル検索
                    SQL_SEL0109 PositionGround = MasterMaintenance.ExecuteSQL_SEL0109();

                    //所属地データグリッド再設定
                    this.UpdatePositionGroundGrid(PositionGround);

                    if (newIndex >= 0)
                    {
                        //指定した選択位置に変更
                        UpdateCurrentRowIndex(positionGroundDataGridView, newIndex);
                    }
                }
                else if (masterTab.SelectedIndex == CS_TABINDEX_LAP)
                {
                    //Lap区分テーブル検索
                    SQL_SEL010fParameters prm = new SQL_SEL010fParameters();
                    // The Lap, Gateway and Section tabs all use the same SEL010f query. They
                    // differ only in the KUBUNFLG code, which is looked up by name in the
                    // "LapKinds" code group; here the "Lap" entry is used.
                    prm.KUBUNFLG = GenericCodeMap.GroupOf("LapKinds")["Lap"].Code;
                    SQL_SEL010f LapItem = MasterMaintenance.ExecuteSQL_SEL010f(prm);

                    //データグリッド再設定
                    this.UpdateLapGrid(LapItem);

                    if (newIndex >= 0)
                    {
                        //指定した選択位置に変更
                        UpdateCurrentRowIndex(lapDataGridView, newIndex);
                    }
                }
                else if (masterTab.SelectedIndex == CS_TABINDEX_GATEWAY)
                {
                    //Lap区分テーブル検索
                    SQL_SEL010fParameters prm = new SQL_SEL010fParameters();
                    // Same query as the Lap tab, filtered by the "Gateway" code instead.
                    prm.KUBUNFLG = GenericCodeMap.GroupOf("LapKinds")["Gateway"].Code;
                    SQL_SEL010f LapItem = MasterMaintenance.ExecuteSQL_SEL010f(prm);

                    //データグリッド再設定
                    this.UpdateGatewayGrid(LapItem);

                    if (newIndex >= 0)
                    {
                        //指定した選択位置に変更
                        UpdateCurrentRowIndex(gatewayDataGridView, newIndex);
                    }
                }
                else if (masterTab.SelectedIndex == CS_TABINDEX_SECTION)
                {
                    //Lap区分テーブル検索
                    SQL_SEL010fParameters prm = new SQL_SEL010fParameters();
                    // Same query as the Lap tab, filtered by the "Section" code instead.
                    prm.KUBUNFLG = GenericCodeMap.GroupOf("LapKinds")["Section"].Code;
                    SQL_SEL010f LapItem = MasterMaintenance.ExecuteSQL_SEL010f(prm);

                    //データグリッド再設定
                    this.UpdateSectionGrid(LapItem);

                    if (newIndex >= 0)
                    {
                        //指定した選択位置に変更
                        UpdateCurrentRowIndex(sectionDataGridView, newIndex);
                    }
                }
                else if (masterTab.SelectedIndex == CS_TABINDEX_SYOGAIKUBUN)
                {
                    //障害区分テーブル検索
                    SQL_SEL011f tanni = MasterMaintenance.ExecuteSQL_SEL011f();

                    //データグリッド再設定
                    this.UpdateSyogaiKubunGrid(tanni);

                    if (newIndex >= 0)
                    {
                        //指定した選択位置に変更
                        UpdateCurrentRowIndex(syogaiKbDataGridView, newIndex);
                    }
                }
                else if (masterTab.SelectedIndex == CS_TABINDEX_SYOGAINENREIKUBUN)
                {
                    //障害年齢別区分テーブル検索
                    SQL_SEL0120 tanni = MasterMaintenance.ExecuteSQL_SEL0120();

                    //データグリッド再設定
                    this.UpdateSyogaiNenreiKubunGrid(tanni);

                    if (newIndex >= 0)
                    {
                        //指定した選択位置に変更
                        UpdateCurrentRowIndex(syogaiNenreiKbDataGridView, newIndex);
                    }
                }
                else if (masterTab.SelectedIndex == CS_TABINDEX_ADVANCING_COMMENT)
                {
                    //コメント進行テーブル検索
                    SQL_SEL0125 comment = MasterMaintenance.ExecuteSQL_SEL0125();

                    //データグリッド再設定
                    this.UpdateAdvancingCommentGrid(comment);

                    if (newIndex >= 0)
                    {
                        //指定した選択位置に変更
                        UpdateCurrentRowIndex(advancingCommentDataGridView, newIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not the stack trace, so the failing step
                // has to be found from the message text alone.
                LogSender.SendTraceLog(MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 単位データグリッド再設定
        /// </summary>
        /// <param name="data"></param>
        private void UpdateItemGrid(SQL_SEL011b data)
        {
            //データグリッドの行数よりもデータの数が少ない場合は画面の末尾から減らす
            if (data.Items.Length < itemDataGridView.Rows.Count)
            {
                // The loop counts down from the last row so that each RemoveAt never shifts a row
                // that still has to be removed. For example, with 7 rows and 4 items it removes
                // rows 6, 5 and then 4, leaving rows 0 to 3 to be overwritten.
                for (int i = (itemDataGridView.Rows.Count - 1); i >= data.Items.Length; i--)
                {
                    itemDataGridView.Rows.RemoveAt(i);
                }
            }

            // lCnt is the grid row that receives the current item. It rises with each enumerated
            // item, so a row is overwritten while lCnt is below Rows.Count and appended after
            // that.
            int lCnt = 0;
            foreach (var x in data)
            {
                //選手データ分コントロールを更新する
                System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
                // SetValues and Rows.Add fill cells by position, so the order of these Add calls
                // must match the grid's column order exactly. Inserting or reordering a value here
                // shifts every later column.
                Items.Add(x.PRINTNO);
                Items.Add(x.SYUMOKUNO);
                Items.Add(x.SYUMOKUMEI);
                Items.Add(x.SYUMOKUKANA);
                Items.Add(x.SYUMOKUMEI_E);
                Items.Add(x.SYUMOKUMEI_RYAKU_E);
                // The recording-unit code KIROKUKUBUN is shown as its title from the
                // "RecordingUnits" code group. The raw code itself is appended again later, at the
                // eleventh position.
                Items.Add(GenericCodeMap.GroupOf("RecordingUnits")[x.KIROKUKUBUN].Title);
                // The cast assumes AthleticEventMap returns a GenericCodeValue. Any other type
                // throws InvalidCastException, which the catch in UpdateScreenGrid logs, leaving
                // the grid partly filled.
                GenericCodeValue mapUtility = (GenericCodeValue)AthleticEventMap.GetValue(x.SYUMOKUKUBUN);
                Items.Add(mapUtility.Title);
                // The seed-lane text is built from the unclamped EXTEND1 value. The raw-number
                // column below is clamped separately.
                Items.Add(CommonFunctions.GetSeedLaneKubunStr(x.EXTEND1));
                Items.Add(x.KONSEIFLG);
                Items.Add(x.KIROKUKUBUN);
                Items.Add(x.SYUMOKUKUBUN);
                Items.Add(x.KONSEISYUMOKUSU);
                // The numeric column keeps EXTEND1 only when it is between 0 and 5 inclusive;
                // anything else is stored as 0. For example, EXTEND1 = 3 stays 3, while 7 or -1
                // becomes 0.
                if (x.EXTEND1 < 0 || 5 < x.EXTEND1)
                {
                    Items.Add(0);
                }
                else
                {
                    Items.Add(x.EXTEND1);
                }
                Items.Add(x.BIKOU);
                // Reusing existing rows instead of clearing the grid means each reused row keeps
                // any per-row state from the previous refresh, such as the fore color reset below.
                if (lCnt < itemDataGridView.Rows.Count)
                {
                    itemDataGridView.Rows[lCnt].SetValues(Items.ToArray());
                }
                else
                {
                    itemDataGridView.Rows.Add(Items.ToArray());
                }
                // The code for the mixed event kind is fetched again for every item and compared
                // with each item's SYUMOKUKUBUN.
                GenericCodeValue mixedMapUtility = (GenericCodeValue)AthleticEventMap.GetValue("Mixed");
                // A mixed-kind item is drawn in red when its KONSEISYUMOKUSU differs from
                // KONSEICOUNT; for example, 4 against 3 turns red, and 4 against 4 does not. The
                // else branch must reset the color, because a reused row could still be red from
                // an earlier refresh.
                if (x.SYUMOKUKUBUN == mixedMapUtility.Code && x.KONSEISYUMOKUSU != x.KONSEICOUNT)
                {
                    itemDataGridView.Rows[lCnt].DefaultCellStyle.ForeColor = Color.Red;
                }
                else
                {
                    itemDataGridView.Rows[lCnt].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                }
                lCnt++;
            }

            // Sorting happens after all rows are written, so row positions end up in sort order.
            // Any index the caller applies afterwards refers to that order.
            SortDataGridView(itemDataGridView);
        }

        /// <summary>
        /// 種別データグリッド再設定
        /// </summary>
        /// <param name="data"></param>
        private void UpdateClassificationGrid(SQL_SEL0106 data)
        {
            //データグリッドの行数よりもデータの数が少ない場合は画面の末尾から減らす
            if (data.Items.Length < classificationDataGridView.Rows.Count)
            {
                // Same trim-from-the-end step as in the item grid, so surplus rows from a longer
                // earlier result are dropped before the overwrite.
                for (int i = (classificationDataGridView.Rows.Count - 1); i >= data.Items.Length; i--)
                {
                    classificationDataGridView.Rows.RemoveAt(i);
                }
            }

            int lCnt = 0;
            foreach (var x in data)
            {
                //選手データ分コントロールを更新する
                System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
                // The four values map by position onto the classification grid's columns: print
                // number, classification number, name and kana.
                Items.Add(x.PRINTNO);
                Items.Add(x.SYUBETUNO);
                Items.Add(x.SYUBETUMEI);
                Items.Add(x.SYUBETUKANA);
                // Existing rows are overwritten in place, and new rows are appended only when the
                // result is longer than the grid.
                if (lCnt < classificationDataGridView.Rows.Count)
                {
                    classificationDataGridView.Rows[lCnt].SetValues(Items.ToArray());
                }
                else
                {
                    classificationDataGridView.Rows.Add(Items.ToArray());
                }
                lCnt++;
            }

            SortDataGridView(classificationDataGridView);
        }

        /// <summary>
        /// コメントデータグリッド再設定
        /// </summary>
        /// <param name="data"></param>
        private void UpdateCommentGrid(SQL_SEL0117 data)
        {
            //データグリッドの行数よりもデータの数が少ない場合は画面の末尾から減らす
            if (data.Items.Length < commentDataGridView.Rows.Count)
            {
                // Surplus comment rows are removed from the last one downward so the indices stay
                // valid while rows are deleted.
                for (int i = (commentDataGridView.Rows.Count - 1); i >= data.Items.Length; i--)
                {
                    commentDataGridView.Rows.RemoveAt(i);
                }
            }

            int lCnt = 0;
            foreach (var x in data)
            {
                //選手データ分コントロールを更新する
                System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
                Items.Add(x.PRINTNO);
                Items.Add(x.COMMENTNO);

                //分類
                Items.Add(string.IsNullOrEmpty(x.BUNRUI) ? string.Empty : GenericCodeMap.GroupOf("ClassificationComment")[Convert.ToInt32(x.BUNRUI)].Title);

                Items.Add(x.COMMENTRYAKU);
                // An UTIWAKE of exactly 1 shows the "○" mark; every other value leaves the cell
                // blank.
                Items.Add(x.UTIWAKE == 1 ? "○" : string.Empty);

                // After the display columns come the full comment name and the raw BUNRUI and
                // UTIWAKE values, so the grid carries the source codes alongside their display
                // forms.
                Items.Add(x.COMMENTMEI);
                Items.Add(x.BUNRUI);
                Items.Add(x.UTIWAKE);
                if (lCnt < commentDataGridView.Rows.Count)
                {
                    commentDataGridView.Rows[lCnt].SetValues(Items.ToArray());
                }
                else
                {
                    commentDataGridView.Rows.Add(Items.ToArray());
                }
                lCnt++;
            }

            // The comment grid is sorted after filling, as the item and classification grids are.
            SortDataGridView(commentDataGridView);
        }

        /// <summary>
        /// 所属地データグリッド再設定
        /// </summary>
        /// <param name="data"></param>
        private void UpdatePositionGroundGrid(SQL_SEL0109 data)
        {
            //データグリッドの行数よりもデータの数が少ない場合は画面の末尾から減らす
            if (data.Items.Length < positionGroundDataGridView.Rows.Count)
            {
                for (int i = (positionGroundDataGridView.Rows.Count - 1); i >= data.Items.Length; i--)
                {
                    positionGroundDataGridView.Rows.RemoveAt(i);
                }
            }

            int lCnt = 0;
            foreach (var x in data)
            {
                //選手データ分コントロールを更新する
                System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
                // Five values map by position onto the affiliation grid's columns, ending with the
                // English name.
                Items.Add(x.PRINTNO);
                Items.Add(x.SYOZOKUTINO);
                Items.Add(x.SYOZOKUTIMEI);
                Items.Add(x.SYOZOKUTIKANA);
                Items.Add(x.SYOZOKUTIMEI_E);
                if (lCnt < positionGroundDataGridView.Rows.Count)
                {
                    positionGroundDataGridView.Rows[lCnt].SetValues(Items.ToArray());
                }
                else
                {
                    positionGroundDataGridView.Rows.Add(Items.ToArray());
                }
                lCnt++;
            }

            // The affiliation grid is sorted after filling, so the row order may differ from the
            // query order.
            SortDataGridView(positionGroundDataGridView);
        }

        /// <summary>
        /// Lap区分データグリッド再設定
        /// </summary>
        /// <param name="data"></param>
        private void UpdateLapGrid(SQL_SEL010f data)
        {
            //データグリッドの行数よりもデータの数が少ない場合は画面の末尾から減らす
            if (data.Items.Length < lapDataGridView.Rows.Count)
            {
                for (int i = (lapDataGridView.Rows.Count - 1); i >= data.Items.Length; i--)
                {
                    lapDataGridView.Rows.RemoveAt(i);
                }
            }

            int lCnt = 0;
            foreach (var x in data)
            {
                //選手データ分コントロールを更新する
                System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
                // The Lap, Gateway and Section grids take the same five SEL010f fields in the same
                // order. A change to one column layout usually has to be repeated in the other two
                // methods.
                Items.Add(x.PRINTNO);
                Items.Add(x.LAPNO);
                Items.Add(x.LAPMEI);
                Items.Add(x.LAPKANA);
                Items.Add(x.BIKOU);
                if (lCnt < lapDataGridView.Rows.Count)
                {
                    lapDataGridView.Rows[lCnt].SetValues(Items.ToArray());
                }
                else
                {
                    lapDataGridView.Rows.Add(Items.ToArray());
                }
                lCnt++;
            }

            // The sort comes after the refill, so the Lap selection index applied by the caller
            // points into the sorted order.
            SortDataGridView(lapDataGridView);
        }

        /// <summary>
        /// Lap区分データグリッド再設定
        /// </summary>
        /// <param name="data"></param>
        private void UpdateGatewayGrid(SQL_SEL010f data)
        {
            //データグリッドの行数よりもデータの数が少ない場合は画面の末尾から減らす
            if (data.Items.Length < gatewayDataGridView.Rows.Count)
            {
                for (int i = (gatewayDataGridView.Rows.Count - 1); i >= data.Items.Length; i--)
                {
                    gatewayDataGridView.Rows.RemoveAt(i);
                }
            }

            int lCnt = 0;
            foreach (var x in data)
            {
                //選手データ分コントロールを更新する
                System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
                Items.Add(x.PRINTNO);
                Items.Add(x.LAPNO);
                Items.Add(x.LAPMEI);
                Items.Add(x.LAPKANA);
                Items.Add(x.BIKOU);
                if (lCnt < gatewayDataGridView.Rows.Count)
                {
                    gatewayDataGridView.Rows[lCnt].SetValues(Items.ToArray());
                }
                else
                {
                    gatewayDataGridView.Rows.Add(Items.ToArray());
                }
                lCnt++;
            }

            // The gateway grid is sorted the same way as the Lap grid after its rows are written.
            SortDataGridView(gatewayDataGridView);
        }

        /// <summary>
        /// Lap区分データグリッド再設定
        /// </summary>
        /// <param name="data"></param>
        private void UpdateSectionGrid(SQL_SEL010f data)
        {
            //データグリッドの行数よりもデータの数が少ない場合は画面の末尾から減らす
            if (data.Items.Length < sectionDataGridView.Rows.Count)
            {
                for (int i = (sectionDataGridView.Rows.Count - 1); i >= data.Items.Length; i--)
                {
                    sectionDataGridView.Rows.RemoveAt(i);
                }
            }

            int lCnt = 0;
            foreach (var x in data)
            {
                //選手データ分コントロールを更新する
                System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
                Items.Add(x.PRINTNO);
                Items.Add(x.LAPNO);
                Items.Add(x.LAPMEI);
                Items.Add(x.LAPKANA);
                Items.Add(x.BIKOU);
                if (lCnt < sectionDataGridView.Rows.Count)
                {
                    sectionDataGridView.Rows[lCnt].SetValues(Items.ToArray());
                }
                else
                {
                    sectionDataGridView.Rows.Add(Items.ToArray());
                }
                lCnt++;
            }

            // The section grid is sorted the same way as the Lap grid after its rows are written.
            SortDataGridView(sectionDataGridView);
        }

        /// <summary>
        /// 障害区分データグリッド再設定
        /// </summary>
        /// <param name="data"></param>
        private void UpdateSyogaiKubunGrid(SQL_SEL011f data)
        {
            //データグリッドの行数よりもデータの数が少ない場合は画面の末尾から減らす
            if (data.Items.Length < syogaiKbDataGridView.Rows.Count)
            {
                for (int i = (syogaiKbDataGridView.Rows.Count - 1); i >= data.Items.Length; i--)
                {
                    syogaiKbDataGridView.Rows.RemoveAt(i);
                }
            }

            // This method calls no SortDataGridView after the fill. The disability-class grid
            // therefore keeps query order, and the caller's newIndex matches the item position
            // directly.
            int lCnt = 0;
            foreach (var x in data)
            {
                //選手データ分コントロールを更新する
                System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
                // The four values map by position onto the disability-class columns, ending with
                // the BIKO note.
                Items.Add(x.PRINTNO);
                Items.Add(x.KUBUNNO);
                Items.Add(x.KUBUNMEI);
                Items.Add(x.BIKO);
                if (lCnt < syogaiKbDataGridView.Rows.Count)
                {
                    syogaiKbDataGridView.Rows[lCnt].SetValues(Items.ToArray());
                }
                else
                {
                    syogaiKbDataGridView.Rows.Add(Items.ToArray());
                }
                lCnt++;
            }

        }


        /// <summary>
        /// 障害年齢別区分データグリッド再設定
        /// </summary>
        /// <param name="data"></param>
        private void UpdateSyogaiNenreiKubunGrid(SQL_SEL0120 data)
        {
            //データグリッドの行数よりもデータの数が少ない場合は画面の末尾から減らす
            if (data.Items.Length < syogaiNenreiKbDataGridView.Rows.Count)
            {
                for (int i = (syogaiNenreiKbDataGridView.Rows.Count - 1); i >= data.Items.Length; i--)
                {
                    syogaiNenreiKbDataGridView.Rows.RemoveAt(i);
                }
            }

            // As in the disability-class grid, no sort follows the fill, so rows stay in the order
            // the SEL0120 query returns them.
            int lCnt = 0;
            foreach (var x in data)
            {
                //選手データ分コントロールを更新する
                System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
                Items.Add(x.PRINTNO);
                Items.Add(x.KUBUNNO);
                Items.Add(x.KUBUNMEI);
                Items.Add(x.BIKO);
                if (lCnt < syogaiNenreiKbDataGridView.Rows.Count)
                {
                    syogaiNenreiKbDataGridView.Rows[lCnt].SetValues(Items.ToArray());
                }
                else
                {
                    syogaiNenreiKbDataGridView.Rows.Add(Items.ToArray());
                }
                lCnt++;
            }
        }


        /// <summary>
        /// コメント進行データグリッド設定
        /// </summary>
        /// <param name="data"></param>
        private void UpdateAdvancingCommentGrid(SQL_SEL0125 data)
        {
            //データグリッドの行数よりもデータの数が少ない場合は画面の末尾から減らす
            if (data.Items.Length < advancingCommentDataGridView.Rows.Count)
            {
                for (int i = (advancingCommentDataGridView.Rows.Count - 1); i >= data.Items.Length; i--)
                {
                    advancingCommentDataGridView.Rows.RemoveAt(i);
                }
            }

            // The advancing-comment grid is also left unsorted, so rows appear in SEL0125 query
            // order.
            int lCnt = 0;
            foreach (var x in data)
            {
                //選手データ分コントロールを更新する
                System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
                // Five values map by position onto the advancing-comment columns, including
                // COMMENTIMI before the BIKO note.
                Items.Add(x.PRINTNO);
                Items.Add(x.COMMENTNO);
                Items.Add(x.COMMENTRYAKU);
                Items.Add(x.COMMENTIMI);
                Items.Add(x.BIKO);
                if (lCnt < advancingCommentDataGridView.Rows.Count)
                {
                    advancingCommentDataGridView.Rows[lCnt].SetValues(Items.ToArray());
                }
                else
                {
                    advancingCommentDataGridView.Rows.Add(Items.ToArray());
                }
                lCnt++;
            }
        }


        /// <summary>
        /// データグリッドのカレントセル・表示位置を変更する。
        /// </summary>
        /// <param name="view">DataGridViewオブジェクト</param>
        /// <param name="newIndex">新しいカレント行indexの値</param>
        private void UpdateCurrentRowIndex(DataGridView view, int newIndex)
        {
            // An empty grid has no cell to select, so the method returns before indexing the grid
            // with view[0, newIndex].
            if (view.Rows.Count == 0)
            {
                return;
            }

            // Out-of-range indices are clamped rather than rejected. For example, with 5 rows, -2
            // becomes 0 and 8 becomes 4.
            if (newIndex < 0)
            {
                newIndex = 0;
            }
            else if (newIndex >= view.Rows.Count)
            {
                newIndex = view.Rows.Count - 1;
            }

            // The current cell is always set in column 0, so that column and the target row must
            // be visible; DataGridView throws when the current cell is set to a hidden cell.
            view.CurrentCell = view[0, newIndex];
            // Scrolls so that the selected row is the first one shown, not just somewhere in view.
            view.FirstDisplayedScrollingRowIndex = newIndex;
        }
        #endregion




    }
}
