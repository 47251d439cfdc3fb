/*
 * Lets the user reorder the print order of the rows on the current master tab, and shows details
 * for the item selected on the item tab. ChangePrintOrder sorts the active grid by its first
 * column and passes the tab index and rows to dialog "CM04900" through shared data. If the dialog
 * returns OK, it writes each returned row's new print number back with that tab's update
 * statement. All of this runs inside one transaction scope and is committed before the scope ends;
 * the screen grid is then refreshed. ChangeItemGridInfoColumn rebuilds the headers, widths and
 * rows of itemGridInfo according to the item kind, using a select query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00200
{
    /// <summary>
    /// 種目別設定画面のクラスです。
    /// </summary>
    public partial class MN00200 : UserControl, IPage, IHostFunctionClient
    {
        #region メソッド

        /// <summary>
        /// 行の移動処理を行います。
        /// </summary>
        private void ChangePrintOrder()
        {
            // Any exception from sorting, the dialog, the conversions or the updates lands in the
            // catch below. Because the commit sits inside the using block, an exception thrown
            // before it skips both the commit and the grid refresh.
            try
            {
                // sd is only read inside the branch that assigned it, so no tab index needs a
                // default value here.
                SharedData sd;

                // Every update issued for one reorder shares this scope and is committed together
                // by the single Commit call at the end of the block.
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    // Each branch follows the same pattern: sort the tab's grid, show the dialog,
                    // then write cell 0 as PRINTNO and cell 1 as that tab's key for every returned
                    // row. If no branch matches, nothing is shown or written, but Commit still
                    // runs.
                    if (this.masterTab.SelectedIndex == CS_TABINDEX_ITEM)
                    {
                        // Sorts ascending by column 0, the same cell later read as PRINTNO, so the
                        // dialog receives the rows in their current print order.
                        this.SortDataGridView(this.itemDataGridView, 0);
                        // A null result means the dialog did not close with OK. No update is
                        // issued in that case, but the commit below still runs with nothing
                        // pending.
                        sd = ShowChangePrintOrderDialog(this.masterTab.SelectedIndex, this.itemDataGridView.Rows);
                        if (sd != null)
                        {
                            // The reordered rows come back under the same "ROWS" key that
                            // ShowChangePrintOrderDialog stored. If that value is not a
                            // DataGridViewRowCollection, `as` yields null, the foreach throws, and
                            // the outer catch logs the error.
                            DataGridViewRowCollection rows = sd.Volatilly.GetValue("ROWS") as DataGridViewRowCollection;
                            foreach (DataGridViewRow row in rows)
                            {
                                // One update per row, keyed by the item number in cell 1. For
                                // example, rows (1, 10) and (2, 20) give two calls: PRINTNO 1 for
                                // SYUMOKUNO 10 and PRINTNO 2 for SYUMOKUNO 20.
                                SQL_UPD0102Parameters param = new SQL_UPD0102Parameters();

                                // Convert.ToInt32 turns a null cell into 0 and throws
                                // FormatException on non-numeric text, which aborts the remaining
                                // updates before the commit.
                                param.PRINTNO = Convert.ToInt32(row.Cells[0].Value);
                                param.SYUMOKUNO = Convert.ToInt32(row.Cells[1].Value);

                                MasterMaintenance.ExecuteSQL_UPD0102(param);
                            }
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_CLASSIFICATION)
                    {
                        // Same sort-then-dialog sequence for the classification grid; its key in
                        // cell 1 is written as SYUBETUNO.
                        this.SortDataGridView(this.classificationDataGridView, 0);
                        sd = ShowChangePrintOrderDialog(this.masterTab.SelectedIndex, this.classificationDataGridView.Rows);
                        if (sd != null)
                        {
                            DataGridViewRowCollection rows = sd.Volatilly.GetValue("ROWS") as DataGridViewRowCollection;
                            foreach (DataGridViewRow row in rows)
                            {
                                // Classification rows use the UPD0104 parameters, keyed by
                                // SYUBETUNO.
                                SQL_UPD0104Parameters param = new SQL_UPD0104Parameters();

                                param.PRINTNO = Convert.ToInt32(row.Cells[0].Value);
                                param.SYUBETUNO = Convert.ToInt32(row.Cells[1].Value);

                                MasterMaintenance.ExecuteSQL_UPD0104(param);
                            }
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_COMMENT)
                    {
                        // Comment tab: the rows are sorted by print number before being handed to
                        // the dialog.
                        this.SortDataGridView(this.commentDataGridView, 0);
                        sd = ShowChangePrintOrderDialog(this.masterTab.SelectedIndex, this.commentDataGridView.Rows);
                        if (sd != null)
                        {
                            DataGridViewRowCollection rows = sd.Volatilly.GetValue("ROWS") as DataGridViewRowCollection;
                            foreach (DataGridViewRow row in rows)
                            {
                                // Comment rows are written with UPD010a, keyed by COMMENTNO from
                                // cell 1.
                                SQL_UPD010aParameters param = new SQL_UPD010aParameters();

                                param.PRINTNO = Convert.ToInt32(row.Cells[0].Value);
                                param.COMMENTNO = Convert.ToInt32(row.Cells[1].Value);

                                MasterMaintenance.ExecuteSQL_UPD010a(param);
                            }
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_ADVANCING_COMMENT)
                    {
                        // The advancing comment grid is reordered the same way, but written with
                        // its own UPD0115 statement.
                        this.SortDataGridView(this.advancingCommentDataGridView, 0);
                        sd = ShowChangePrintOrderDialog(this.masterTab.SelectedIndex, this.advancingCommentDataGridView.Rows);
                        if (sd != null)
                        {
                            DataGridViewRowCollection rows = sd.Volatilly.GetValue("ROWS") as DataGridViewRowCollection;
                            foreach (DataGridViewRow row in rows)
                            {
                                // Advancing comment rows also use COMMENTNO from cell 1 as their
                                // key, through the UPD0115 parameters.
                                SQL_UPD0115Parameters param = new SQL_UPD0115Parameters();

                                param.PRINTNO = Convert.ToInt32(row.Cells[0].Value);
                                param.COMMENTNO = Convert.ToInt32(row.Cells[1].Value);

                                MasterMaintenance.ExecuteSQL_UPD0115(param);
                            }
                        }
                    }                   
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_POSITIONGROUND)
                    {
                        // Position ground tab: sorted by print number before the dialog opens.
                        this.SortDataGridView(this.positionGroundDataGridView, 0);
                        sd = ShowChangePrintOrderDialog(this.masterTab.SelectedIndex, this.positionGroundDataGridView.Rows);
                        if (sd != null)
                        {
                            DataGridViewRowCollection rows = sd.Volatilly.GetValue("ROWS") as DataGridViewRowCollection;
                            foreach (DataGridViewRow row in rows)
                            {
                                // Keyed by SYOZOKUTINO from cell 1 and written with UPD0106.
                                SQL_UPD0106Parameters param = new SQL_UPD0106Parameters();

                                param.PRINTNO = Convert.ToInt32(row.Cells[0].Value);
                                param.SYOZOKUTINO = Convert.ToInt32(row.Cells[1].Value);

                                MasterMaintenance.ExecuteSQL_UPD0106(param);
                            }
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_LAP)
                    {
                        // Lap tab: the grid is sorted by column 0 so the dialog starts from the
                        // stored order.
                        this.SortDataGridView(this.lapDataGridView, 0);
                        sd = ShowChangePrintOrderDialog(this.masterTab.SelectedIndex, this.lapDataGridView.Rows);
                        if (sd != null)
                        {
                            DataGridViewRowCollection rows = sd.Volatilly.GetValue("ROWS") as DataGridViewRowCollection;
                            foreach (DataGridViewRow row in rows)
                            {
                                // Lap rows are written with UPD0108, with cell 1 as LAPNO.
                                SQL_UPD0108Parameters param = new SQL_UPD0108Parameters();

                                param.PRINTNO = Convert.ToInt32(row.Cells[0].Value);
                                param.LAPNO = Convert.ToInt32(row.Cells[1].Value);

                                MasterMaintenance.ExecuteSQL_UPD0108(param);
                            }
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_GATEWAY)
                    {
                        // Gateway tab: sorted ascending by column 0 before the dialog opens.
                        this.SortDataGridView(this.gatewayDataGridView, 0);
                        sd = ShowChangePrintOrderDialog(this.masterTab.SelectedIndex, this.gatewayDataGridView.Rows);
                        if (sd != null)
                        {
                            DataGridViewRowCollection rows = sd.Volatilly.GetValue("ROWS") as DataGridViewRowCollection;
                            foreach (DataGridViewRow row in rows)
                            {
                                // Each gateway row is written through the UPD0108 parameters, with
                                // cell 1 as LAPNO.
                                SQL_UPD0108Parameters param = new SQL_UPD0108Parameters();

                                param.PRINTNO = Convert.ToInt32(row.Cells[0].Value);
                                param.LAPNO = Convert.ToInt32(row.Cells[1].Value);

                                MasterMaintenance.ExecuteSQL_UPD0108(param);
                            }
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_SECTION)
                    {
                        // Section tab: same sort-then-dialog sequence.
                        this.SortDataGridView(this.sectionDataGridView, 0);
                        sd = ShowChangePrintOrderDialog(this.masterTab.SelectedIndex, this.sectionDataGridView.Rows);
                        if (sd != null)
                        {
                            DataGridViewRowCollection rows = sd.Volatilly.GetValue("ROWS") as DataGridViewRowCollection;
                            foreach (DataGridViewRow row in rows)
                            {
                                // Each section row is written through the UPD0108 parameters, with
                                // cell 1 as LAPNO.
                                SQL_UPD0108Parameters param = new SQL_UPD0108Parameters();

                                param.PRINTNO = Convert.ToInt32(row.Cells[0].Value);
                                param.LAPNO = Convert.ToInt32(row.Cells[1].Value);

                                MasterMaintenance.ExecuteSQL_UPD0108(param);
                            }
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_SYOGAIKUBUN)
                    {
                        // Category tab: sorted by print number before the dialog opens.
                        this.SortDataGridView(this.syogaiKbDataGridView, 0);
                        sd = ShowChangePrintOrderDialog(this.masterTab.SelectedIndex, this.syogaiKbDataGridView.Rows);
                        if (sd != null)
                        {
                            DataGridViewRowCollection rows = sd.Volatilly.GetValue("ROWS") as DataGridViewRowCollection;
                            foreach (DataGridViewRow row in rows)
                            {
                                // Category rows are written with UPD0110, keyed by KUBUNNO.
                                SQL_UPD0110Parameters param = new SQL_UPD0110Parameters();

                                param.PRINTNO = Convert.ToInt32(row.Cells[0].Value);
                                param.KUBUNNO = Convert.ToInt32(row.Cells[1].Value);

                                MasterMaintenance.ExecuteSQL_UPD0110(param);
                            }
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_SYOGAINENREIKUBUN)
                    {
                        // Age category tab: sorted by print number before the dialog opens.
                        this.SortDataGridView(this.syogaiNenreiKbDataGridView, 0);
                        sd = ShowChangePrintOrderDialog(this.masterTab.SelectedIndex, this.syogaiNenreiKbDataGridView.Rows);
                        if (sd != null)
                        {
                            DataGridViewRowCollection rows = sd.Volatilly.GetValue("ROWS") as DataGridViewRowCollection;
                            foreach (DataGridViewRow row in rows)
                            {
                                // Age category rows use UPD0111, also keyed by KUBUNNO from cell
                                // 1.
                                SQL_UPD0111Parameters param = new SQL_UPD0111Parameters();

                                param.PRINTNO = Convert.ToInt32(row.Cells[0].Value);
                                param.KUBUNNO = Convert.ToInt32(row.Cells[1].Value);

                                MasterMaintenance.ExecuteSQL_UPD0111(param);
                            }
                        }
                    }

                    // Reached whether or not the dialog returned OK, so a cancelled dialog commits
                    // an empty transaction.
                    DataAccessClient.Commit();
                }

                // Runs only after the scope is disposed and only when no exception occurred, so
                // the grids reload the committed print order.
                this.UpdateScreenGrid(-1);
            }
            catch (Exception ex)
            {
                // Only the exception message is sent to the trace log. The caller receives no
                // indication that the reorder did not happen.
                LogSender.SendTraceLog(TraceType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 行の移動ダイアログを表示後、選んだ行を返します。
        /// </summary>
        /// <param name="tabIndex">表示するデータグリッドのタブNOです。</param>
        /// <param name="rows">行データを取得する為に使用するデータグリッドViewのRowCollectionです。</param>
        /// <returns>選んだ行を返します。</returns>
        private SharedData ShowChangePrintOrderDialog(int tabIndex, DataGridViewRowCollection rows)
        {
            // The tab index and rows are stored in the dialog's shared data under "TABINDEX" and
            // "ROWS" before the dialog is shown, so the dialog can read them when it opens.
            SharedData sd = PrimaryGears.GetSharedData("CM04900");
            sd.Volatilly.SetValue("TABINDEX", tabIndex);
            sd.Volatilly.SetValue("ROWS", rows);

            // Shows the dialog registered as "CM04900" modally; execution continues only after it
            // closes.
            DialogResult result = PrimaryGears.ShowDialog("CM04900");

            if (result == DialogResult.OK)
            {
                // Shared data for the same key is fetched again after OK, so the caller reads
                // whatever the dialog left under "ROWS".
                return PrimaryGears.GetSharedData("CM04900");
            }

            // Returned for Cancel or any result other than OK. ChangePrintOrder treats null as
            // "write nothing".
            return null;
        }

        /// <summary>
        /// 種目情報グリッドの列を種目ごとに変更します。
        /// </summary>
        private void ChangeItemGridInfoColumn()
        {
            // Requires both the item tab and at least one selected row. The details, however, are
            // read from CurrentRow, not from SelectedRows.
            if (this.masterTab.SelectedIndex == CS_TABINDEX_ITEM && this.itemDataGridView.SelectedRows.Count > 0)
            {
                // Rows are cleared before the kind is examined, so even the "other" branch leaves
                // the detail grid empty rather than showing the previous item's rows.
                this.itemGridInfo.Rows.Clear();

                // The kind is read by column name, while the item number below is read from cell
                // index 1. The kind is compared with codes looked up in AthleticEventMap.
                int itemType = Convert.ToInt32(this.itemDataGridView.CurrentRow.Cells["SYUMOKU_SYUMOKUKUBUN_DATA"].Value);

                // Both track kinds share one layout and one query: three visible columns filled
                // from SEL0112.
                if (itemType == AthleticEventMap.GetValue("TrackWithLap").Code ||
                    itemType == AthleticEventMap.GetValue("TrackLapSeparate").Code)
                {
                    //トラック
                    this.itemGridInfo.BackgroundColor = Color.White;
                    // Headers are switched back on because the "other" branch and the outer else
                    // hide them.
                    this.itemGridInfo.ColumnHeadersVisible = true;
                    this.itemGridInfo.Columns["Info1"].HeaderText = "ﾗｯﾌﾟ";
                    this.itemGridInfo.Columns["Info2"].HeaderText = "ﾗｯﾌﾟ名ｶﾅ";
                    this.itemGridInfo.Columns["Info3"].HeaderText = "備考";
                    this.itemGridInfo.Columns["Info4"].HeaderText = String.Empty;
                    // Track rows carry only three values, so Info4 is hidden. The other kinds make
                    // it visible again.
                    this.itemGridInfo.Columns["Info4"].Visible = false;
                    this.itemGridInfo.Columns["Info1"].Width = 100;
                    this.itemGridInfo.Columns["Info2"].Width = 100;
                    this.itemGridInfo.Columns["Info3"].Width = 100;

                    // The item number from cell 1 of the current row selects which detail rows
                    // SEL0112 returns.
                    SQL_SEL0112Parameters dbParam = new SQL_SEL0112Parameters();
                    dbParam.SYUMOKUNO = Convert.ToInt32(this.itemDataGridView.CurrentRow.Cells[1].Value);

                    SQL_SEL0112 dbReturn = MasterMaintenance.ExecuteSQL_SEL0112(dbParam);

                    foreach (SQL_SEL0112Unit row in dbReturn.Items)
                    {
                        // Each result becomes one row: lap name in Info1, kana in Info2 and remark
                        // in Info3; the ID is not shown.
                        this.itemGridInfo.Rows.Add(new Object[] { row.LAPMEI, row.LAPKANA, row.BIKOU });
                    }
                }
                else if (itemType == AthleticEventMap.GetValue("Mixed").Code)
                {
                    //混成
                    this.itemGridInfo.BackgroundColor = Color.White;
                    this.itemGridInfo.ColumnHeadersVisible = true;
                    // The mixed kind lists sub-events, so Info1 holds a short number, using a
                    // 30-pixel width.
                    this.itemGridInfo.Columns["Info1"].HeaderText = "No";
                    this.itemGridInfo.Columns["Info2"].HeaderText = "種目名";
                    this.itemGridInfo.Columns["Info3"].HeaderText = "種目名ｶﾅ";
                    this.itemGridInfo.Columns["Info4"].HeaderText = "種目名英字";
                    this.itemGridInfo.Columns["Info4"].Visible = true;
                    this.itemGridInfo.Columns["Info1"].Width = 30;
                    this.itemGridInfo.Columns["Info2"].Width = 120;
                    this.itemGridInfo.Columns["Info3"].Width = 85;
                    this.itemGridInfo.Columns["Info4"].Width = 85;

                    // The mixed kind reads from SEL0111 rather than SEL0112.
                    SQL_SEL0111Parameters dbParam = new SQL_SEL0111Parameters();
                    dbParam.SYUMOKUNO = Convert.ToInt32(this.itemDataGridView.CurrentRow.Cells[1].Value);

                    SQL_SEL0111 dbReturn = MasterMaintenance.ExecuteSQL_SEL0111(dbParam);

                    foreach (SQL_SEL0111Unit row in dbReturn.Items)
                    {
                        // Four values per row: ID, name, kana name and English name, in the Info1
                        // to Info4 order.
                        this.itemGridInfo.Rows.Add(new Object[] { row.ID, row.SYUMOKUMEI, row.SYUMOKUKANA, row.SYUMOKUMEI_E });
                    }
                }
                else if (itemType == AthleticEventMap.GetValue("RoadRace").Code)
                {
                    //ロード
                    this.itemGridInfo.BackgroundColor = Color.White;
                    this.itemGridInfo.ColumnHeadersVisible = true;
                    // Road race labels the columns as checkpoints and uses all four columns.
                    this.itemGridInfo.Columns["Info1"].HeaderText = "No";
                    this.itemGridInfo.Columns["Info2"].HeaderText = "関門";
                    this.itemGridInfo.Columns["Info3"].HeaderText = "関門名ｶﾅ";
                    this.itemGridInfo.Columns["Info4"].HeaderText = "備考";
                    this.itemGridInfo.Columns["Info4"].Visible = true;
                    this.itemGridInfo.Columns["Info1"].Width = 30;
                    this.itemGridInfo.Columns["Info2"].Width = 120;
                    this.itemGridInfo.Columns["Info3"].Width = 80;
                    this.itemGridInfo.Columns["Info4"].Width = 80;

                    // Road race reads the same SEL0112 result as the track kinds, but also shows
                    // the ID.
                    SQL_SEL0112Parameters dbParam = new SQL_SEL0112Parameters();
                    dbParam.SYUMOKUNO = Convert.ToInt32(this.itemDataGridView.CurrentRow.Cells[1].Value);

                    SQL_SEL0112 dbReturn = MasterMaintenance.ExecuteSQL_SEL0112(dbParam);

                    foreach (SQL_SEL0112Unit row in dbReturn.Items)
                    {
                        // Unlike the track layout, the ID goes first, in the No column.
                        this.itemGridInfo.Rows.Add(new Object[] { row.ID, row.LAPMEI, row.LAPKANA, row.BIKOU });
                    }
                }
                else if (itemType == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    //駅伝
                    this.itemGridInfo.BackgroundColor = Color.White;
                    this.itemGridInfo.ColumnHeadersVisible = true;
                    // Relay race shows relay points, again in four columns.
                    this.itemGridInfo.Columns["Info1"].HeaderText = "No";
                    this.itemGridInfo.Columns["Info2"].HeaderText = "中継所";
                    this.itemGridInfo.Columns["Info3"].HeaderText = "中継名ｶﾅ";
                    this.itemGridInfo.Columns["Info4"].HeaderText = "備考";
                    this.itemGridInfo.Columns["Info4"].Visible = true;
                    this.itemGridInfo.Columns["Info1"].Width = 30;
                    this.itemGridInfo.Columns["Info2"].Width = 120;
                    this.itemGridInfo.Columns["Info3"].Width = 80;
                    this.itemGridInfo.Columns["Info4"].Width = 80;

                    // Item number from cell 1 selects the relay points through SEL0112.
                    SQL_SEL0112Parameters dbParam = new SQL_SEL0112Parameters();
                    dbParam.SYUMOKUNO = Convert.ToInt32(this.itemDataGridView.CurrentRow.Cells[1].Value);

                    SQL_SEL0112 dbReturn = MasterMaintenance.ExecuteSQL_SEL0112(dbParam);

                    foreach (SQL_SEL0112Unit row in dbReturn.Items)
                    {
                        // Same column mapping as the road race: ID, name, kana and remark.
                        this.itemGridInfo.Rows.Add(new Object[] { row.ID, row.LAPMEI, row.LAPKANA, row.BIKOU });
                    }
                }
                else if (itemType == AthleticEventMap.GetValue("WalkingRace").Code)
                {
                    //競歩
                    this.itemGridInfo.BackgroundColor = Color.White;
                    this.itemGridInfo.ColumnHeadersVisible = true;
                    // Walking race uses the same checkpoint headers and widths as the road race.
                    this.itemGridInfo.Columns["Info1"].HeaderText = "No";
                    this.itemGridInfo.Columns["Info2"].HeaderText = "関門";
                    this.itemGridInfo.Columns["Info3"].HeaderText = "関門名ｶﾅ";
                    this.itemGridInfo.Columns["Info4"].HeaderText = "備考";
                    this.itemGridInfo.Columns["Info4"].Visible = true;
                    this.itemGridInfo.Columns["Info1"].Width = 30;
                    this.itemGridInfo.Columns["Info2"].Width = 120;
                    this.itemGridInfo.Columns["Info3"].Width = 80;
                    this.itemGridInfo.Columns["Info4"].Width = 80;

                    // The item number from cell 1 selects the checkpoints through SEL0112.
                    SQL_SEL0112Parameters dbParam = new SQL_SEL0112Parameters();
                    dbParam.SYUMOKUNO = Convert.ToInt32(this.itemDataGridView.CurrentRow.Cells[1].Value);

                    SQL_SEL0112 dbReturn = MasterMaintenance.ExecuteSQL_SEL0112(dbParam);

                    foreach (SQL_SEL0112Unit row in dbReturn.Items)
                    {
                        // Same four-value row as the road race, in Info1 to Info4 order.
                        this.itemGridInfo.Rows.Add(new Object[] { row.ID, row.LAPMEI, row.LAPKANA, row.BIKOU });
                    }
                }
                else
                {
                    //その他の種目
                    this.itemGridInfo.ColumnHeadersVisible = false;
                }
            }
            else
            {
                // Headers are hidden on other tabs or when no row is selected. Rows and background
                // colour are left unchanged here.
                this.itemGridInfo.ColumnHeadersVisible = false;
            }
        }
  
        /// <summary>
        /// DataGridViewの選択行をソートします。
        /// </summary>
        /// <param name="view">ソートを行うDataGridView</param>
        private void SortDataGridView(DataGridView view)
        {
            // Reapplies the grid's current sort, for example after rows are reloaded. It does
            // nothing when no column is sorted or the sort order is None.
            if (view.SortedColumn != null && view.SortOrder != SortOrder.None)
            {
                ListSortDirection listSortDirection;
                // Maps the grid's SortOrder to the ListSortDirection that Sort expects. Any
                // non-ascending value reaching this point is treated as descending.
                if (view.SortOrder == SortOrder.Ascending)
                {
                    listSortDirection = ListSortDirection.Ascending;
                }
                else
                {
                    listSortDirection = ListSortDirection.Descending;
                }

                // Sorts again by the same column, so the column and direction the user chose are
                // kept.
                view.Sort(view.SortedColumn, listSortDirection);
            }
        }

        /// <summary>
        /// DataGridViewの選択行をソートします。
        /// </summary>
        /// <param name="view">ソートを行うDataGridView</param>
        /// <param name="cellNo">ソートに使用する列のNO</param>
        private void SortDataGridView(DataGridView view, int cellNo)
        {
            // An out-of-range index is ignored without error. For example, cellNo 0 on a
            // five-column grid passes the check, and 5 does not.
            if (cellNo >= 0 && cellNo < view.Columns.Count)
            {
                // Always sorts ascending, replacing whatever column and direction the user had
                // chosen.
                view.Sort(view.Columns[cellNo], ListSortDirection.Ascending);
            }
        }
        #endregion
    }
}
