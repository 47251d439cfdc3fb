/*
 * Handles Excel printing and CSV import/export for whichever tab of the master page is selected,
 * and disposes the control's components. All three export/import methods read
 * masterTab.SelectedIndex and compare it against the CS_TABINDEX constants in a fixed order, so a
 * selected index that matches none of them does nothing. ExecuteExcelPrint builds a tab-specific
 * condition object holding the print flag and a sort field and direction taken from that tab's
 * grid, then hands it to MakeExcelIFClass.Output. InputCsvFile and OutputCsvFile pass a
 * CSV.DataKind for the tab to CSVDataAccess, using the Multiple variants only for the item tab.
 * Any exception is logged as Fatal through LogSender and swallowed, so callers get no failure
 * signal.
 */
namespace MiteVio.DRADEBEX.MN00200
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.UtilityEfml;
    using MiteVio.DRADEBEX.UtilityEfml.Master;
    using CSV = MiteVio.DRADEBEX.ClientUtilities.CSV;

    /// <summary>
    /// 大会マスター メインページ
    /// </summary>
    public partial class MN00200 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
	{
        /// <summary> 
        /// 使用されているリソースに後始末をします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on the explicit-dispose path; when disposing is false,
            // managed objects must not be touched, so only the base class cleanup runs.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base call comes last so the control's own resources are released before the
            // UserControl tears itself down.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each branch maps the grid's current sort to a field name using the same rule: no sorted
        /// column, column 0, or any column beyond 1 gives PRINTNO, and column 1 gives a key field
        /// for that tab. For example, if the item grid is sorted on column 1 descending, the
        /// condition gets OrderByField "SYOMOKUNO"-style key SYUMOKUNO and OrderByAsc false.
        /// </summary>
        private void ExecuteExcelPrint(BaseInfo.prFlgItem prFlg)
        {
            // 種目（お知らせ）
            if (masterTab.SelectedIndex == CS_TABINDEX_ITEM)
            {
                // Each tab uses its own condition class, so the Output overload or behaviour
                // chosen depends on the runtime type passed in.
                C020101 condition = new C020101();
                // The print flag from the caller is copied onto the condition unchanged.
                condition.prflg = prFlg;
                String sortField = "";
                // SortedColumn is null until the user has sorted the grid, so this test must come
                // before any access to its Index or it would throw NullReferenceException.
                if (itemDataGridView.SortedColumn == null)
                {
                    sortField = "PRINTNO";
                }
                else if (itemDataGridView.SortedColumn.Index == 0)
                {
                    sortField = "PRINTNO";
                }
                else if (itemDataGridView.SortedColumn.Index == 1)
                {
                    // Only column 1 selects a non-default key field; every other sorted column
                    // falls back to the print order.
                    sortField = "SYUMOKUNO";
                }
                else
                {
                    sortField = "PRINTNO";
                }
                condition.OrderByField = sortField;
                // Only an explicit Descending sort gives false; Ascending and None (an unsorted
                // grid) both give ascending output.
                condition.OrderByAsc = itemDataGridView.SortOrder != SortOrder.Descending;
                MakeExcelIFClass ExcelOutClass = new MakeExcelIFClass();
                // Only the Output call is guarded, so a failure while building the condition would
                // propagate to the caller rather than being logged here.
                try
                {
                    // EXCEL出力
                    ExcelOutClass.Output(condition);
                }
                catch (System.Exception e)
                {
                    // The exception is logged with Fatal level and not rethrown, so the caller
                    // continues as if the print had finished.
                    LogSender.SendTraceLog(TraceType.Fatal, e);
                }
            }
            // 種別（カテゴリー）
            else if (masterTab.SelectedIndex == CS_TABINDEX_CLASSIFICATION)
            {
                // Category tab: same sort rule as the item tab, with column 1 mapped to SYUBETUNO.
                C020201 condition = new C020201();
                condition.prflg = prFlg;
                String sortField = "";
                if (classificationDataGridView.SortedColumn == null)
                {
                    sortField = "PRINTNO";
                }
                else if (classificationDataGridView.SortedColumn.Index == 0)
                {
                    sortField = "PRINTNO";
                }
                else if (classificationDataGridView.SortedColumn.Index == 1)
                {
                    sortField = "SYUBETUNO";
                }
                else
                {
                    sortField = "PRINTNO";
                }
                condition.OrderByField = sortField;
                // Reads the sort direction from the category grid, so the output follows what the
                // user sees on this tab.
                condition.OrderByAsc = classificationDataGridView.SortOrder != SortOrder.Descending;
                MakeExcelIFClass ExcelOutClass = new MakeExcelIFClass();
                try
                {
                    // EXCEL出力
                    ExcelOutClass.Output(condition);
                }
                catch (System.Exception e)
                {
                    // Failure is logged and swallowed, as in the item branch.
                    LogSender.SendTraceLog(TraceType.Fatal, e);
                }
            }
            // コメント
            else if (masterTab.SelectedIndex == CS_TABINDEX_COMMENT)
            {
                // Comment tab: column 1 maps to COMMENTNO, the same field name the advancing
                // comment tab uses.
                C020301 condition = new C020301();
                condition.prflg = prFlg;
                String sortField = "";
                if (commentDataGridView.SortedColumn == null)
                {
                    sortField = "PRINTNO";
                }
                else if (commentDataGridView.SortedColumn.Index == 0)
                {
                    sortField = "PRINTNO";
                }
                else if (commentDataGridView.SortedColumn.Index == 1)
                {
                    sortField = "COMMENTNO";
                }
                else
                {
                    sortField = "PRINTNO";
                }
                condition.OrderByField = sortField;
                // Direction comes from the comment grid; an unsorted grid gives ascending.
                condition.OrderByAsc = commentDataGridView.SortOrder != SortOrder.Descending;
                MakeExcelIFClass ExcelOutClass = new MakeExcelIFClass();
                try
                {
                    // EXCEL出力
                    ExcelOutClass.Output(condition);
                }
                catch (System.Exception e)
                {
                    // Failure is logged and swallowed.
                    LogSender.SendTraceLog(TraceType.Fatal, e);
                }
            }
            // 所属地
            else if (masterTab.SelectedIndex == CS_TABINDEX_POSITIONGROUND)
            {
                // Location tab: column 1 maps to SYOZOKUTINO; everything else falls back to
                // PRINTNO.
                C020401 condition = new C020401();
                condition.prflg = prFlg;
                String sortField = "";
                if (positionGroundDataGridView.SortedColumn == null)
                {
                    sortField = "PRINTNO";
                }
                else if (positionGroundDataGridView.SortedColumn.Index == 0)
                {
                    sortField = "PRINTNO";
                }
                else if (positionGroundDataGridView.SortedColumn.Index == 1)
                {
                    sortField = "SYOZOKUTINO";
                }
                else
                {
                    sortField = "PRINTNO";
                }
                condition.OrderByField = sortField;
                // Direction comes from the location grid.
                condition.OrderByAsc = positionGroundDataGridView.SortOrder != SortOrder.Descending;
                MakeExcelIFClass ExcelOutClass = new MakeExcelIFClass();
                try
                {
                    // EXCEL出力
                    ExcelOutClass.Output(condition);
                }
                catch (System.Exception e)
                {
                    // Failure is logged and swallowed.
                    LogSender.SendTraceLog(TraceType.Fatal, e);
                }
            }
            // ラップ
            else if (masterTab.SelectedIndex == CS_TABINDEX_LAP)
            {
                // Lap tab: column 1 maps to LAPNO.
                C020102 condition = new C020102();
                condition.prflg = prFlg;
                String sortField = "";
                if (lapDataGridView.SortedColumn == null)
                {
                    sortField = "PRINTNO";
                }
                else if (lapDataGridView.SortedColumn.Index == 0)
                {
                    sortField = "PRINTNO";
                }
                else if (lapDataGridView.SortedColumn.Index == 1)
                {
                    sortField = "LAPNO";
                }
                else
                {
                    sortField = "PRINTNO";
                }
                condition.OrderByField = sortField;
                // Direction comes from the lap grid.
                condition.OrderByAsc = lapDataGridView.SortOrder != SortOrder.Descending;
                MakeExcelIFClass ExcelOutClass = new MakeExcelIFClass();
                try
                {
                    // EXCEL出力
                    ExcelOutClass.Output(condition);
                }
                catch (System.Exception e)
                {
                    // Failure is logged and swallowed.
                    LogSender.SendTraceLog(TraceType.Fatal, e);
                }
            }
            // 区間
            else if (masterTab.SelectedIndex == CS_TABINDEX_GATEWAY)
            {
                // Gateway tab: column 1 also maps to LAPNO, the same field name as the lap and
                // section tabs, but the condition type here is C020103.
                C020103 condition = new C020103();
                condition.prflg = prFlg;
                String sortField = "";
                if (gatewayDataGridView.SortedColumn == null)
                {
                    sortField = "PRINTNO";
                }
                else if (gatewayDataGridView.SortedColumn.Index == 0)
                {
                    sortField = "PRINTNO";
                }
                else if (gatewayDataGridView.SortedColumn.Index == 1)
                {
                    sortField = "LAPNO";
                }
                else
                {
                    sortField = "PRINTNO";
                }
                condition.OrderByField = sortField;
                // Direction comes from the gateway grid.
                condition.OrderByAsc = gatewayDataGridView.SortOrder != SortOrder.Descending;
                MakeExcelIFClass ExcelOutClass = new MakeExcelIFClass();
                try
                {
                    // EXCEL出力
                    ExcelOutClass.Output(condition);
                }
                catch (System.Exception e)
                {
                    // Failure is logged and swallowed.
                    LogSender.SendTraceLog(TraceType.Fatal, e);
                }
            }
            // 中継所
            else if (masterTab.SelectedIndex == CS_TABINDEX_SECTION)
            {
                // Section tab: column 1 maps to LAPNO, with condition type C020104.
                C020104 condition = new C020104();
                condition.prflg = prFlg;
                String sortField = "";
                if (sectionDataGridView.SortedColumn == null)
                {
                    sortField = "PRINTNO";
                }
                else if (sectionDataGridView.SortedColumn.Index == 0)
                {
                    sortField = "PRINTNO";
                }
                else if (sectionDataGridView.SortedColumn.Index == 1)
                {
                    sortField = "LAPNO";
                }
                else
                {
                    sortField = "PRINTNO";
                }
                condition.OrderByField = sortField;
                // Direction comes from the section grid.
                condition.OrderByAsc = sectionDataGridView.SortOrder != SortOrder.Descending;
                MakeExcelIFClass ExcelOutClass = new MakeExcelIFClass();
                try
                {
                    // EXCEL出力
                    ExcelOutClass.Output(condition);
                }
                catch (System.Exception e)
                {
                    // Failure is logged and swallowed.
                    LogSender.SendTraceLog(TraceType.Fatal, e);
                }
            }
            // 障がい区分
            else if (masterTab.SelectedIndex == CS_TABINDEX_SYOGAIKUBUN)
            {
                // Disability category tab: column 1 maps to KUBUNNO, shared with the disability
                // age category tab.
                C020601 condition = new C020601();
                condition.prflg = prFlg;
                String sortField = "";
                if (syogaiKbDataGridView.SortedColumn == null)
                {
                    sortField = "PRINTNO";
                }
                else if (syogaiKbDataGridView.SortedColumn.Index == 0)
                {
                    sortField = "PRINTNO";
                }
                else if (syogaiKbDataGridView.SortedColumn.Index == 1)
                {
                    sortField = "KUBUNNO";
                }
                else
                {
                    sortField = "PRINTNO";
                }
                condition.OrderByField = sortField;
                // Direction comes from the disability category grid.
                condition.OrderByAsc = syogaiKbDataGridView.SortOrder != SortOrder.Descending;
                MakeExcelIFClass ExcelOutClass = new MakeExcelIFClass();
                try
                {
                    // EXCEL出力
                    ExcelOutClass.Output(condition);
                }
                catch (System.Exception e)
                {
                    // Failure is logged and swallowed.
                    LogSender.SendTraceLog(TraceType.Fatal, e);
                }
            }
            // 障がい年齢区分
            else if (masterTab.SelectedIndex == CS_TABINDEX_SYOGAINENREIKUBUN)
            {
                // Disability age category tab: column 1 maps to KUBUNNO, with condition type
                // C020701.
                C020701 condition = new C020701();
                condition.prflg = prFlg;
                String sortField = "";
                if (syogaiNenreiKbDataGridView.SortedColumn == null)
                {
                    sortField = "PRINTNO";
                }
                else if (syogaiNenreiKbDataGridView.SortedColumn.Index == 0)
                {
                    sortField = "PRINTNO";
                }
                else if (syogaiNenreiKbDataGridView.SortedColumn.Index == 1)
                {
                    sortField = "KUBUNNO";
                }
                else
                {
                    sortField = "PRINTNO";
                }
                condition.OrderByField = sortField;
                // Direction comes from the disability age category grid.
                condition.OrderByAsc = syogaiNenreiKbDataGridView.SortOrder != SortOrder.Descending;
                MakeExcelIFClass ExcelOutClass = new MakeExcelIFClass();
                try
                {
                    // EXCEL出力
                    ExcelOutClass.Output(condition);
                }
                catch (System.Exception e)
                {
                    // Failure is logged and swallowed.
                    LogSender.SendTraceLog(TraceType.Fatal, e);
                }
            }
            // 進出コメント
            else if (masterTab.SelectedIndex == CS_TABINDEX_ADVANCING_COMMENT)
            {
                // Advancing comment tab: column 1 maps to COMMENTNO, with condition type C020501;
                // this is the last tab checked, so an unmatched index leaves the method without
                // printing.
                C020501 condition = new C020501();
                condition.prflg = prFlg;
                String sortField = "";
                if (advancingCommentDataGridView.SortedColumn == null)
                {
                    sortField = "PRINTNO";
                }
                else if (advancingCommentDataGridView.SortedColumn.Index == 0)
                {
                    sortField = "PRINTNO";
                }
                else if (advancingCommentDataGridView.SortedColumn.Index == 1)
                {
                    sortField = "COMMENTNO";
                }
                else
                {
                    sortField = "PRINTNO";
                }
                condition.OrderByField = sortField;
                // Direction comes from the advancing comment grid.
                condition.OrderByAsc = advancingCommentDataGridView.SortOrder != SortOrder.Descending;
                MakeExcelIFClass ExcelOutClass = new MakeExcelIFClass();
                try
                {
                    // EXCEL出力
                    ExcelOutClass.Output(condition);
                }
                catch (System.Exception e)
                {
                    // Failure is logged and swallowed, as in every other branch.
                    LogSender.SendTraceLog(TraceType.Fatal, e);
                }
            }
        }

        /// <summary>
        /// CSV入力処理
        /// </summary>
        private void InputCsvFile()
        {
            // Unlike ExecuteExcelPrint, one try block wraps the whole dispatch, so an exception
            // from any branch ends up in the single Fatal log below.
            try
            {

                // 種目（お知らせ）
                if (masterTab.SelectedIndex == CS_TABINDEX_ITEM)
                {
                    // The trace line is written before the import call, so the trace shows which
                    // branch ran even if the import throws.
                    Trace.WriteLine("InputCsvFile 種目");
                    // Only the item tab uses InputMultiple; every other tab calls Input. Each
                    // branch passes the same second argument, 0.
                    CSV.CSVDataAccess.InputMultiple(CSV.DataKind.Shumoku, 0);
                }
                // 種別（カテゴリー）
                else if (masterTab.SelectedIndex == CS_TABINDEX_CLASSIFICATION)
                {
                    Trace.WriteLine("InputCsvFile 種別");
                    // Category data is imported through the single-kind Input call.
                    CSV.CSVDataAccess.Input(CSV.DataKind.Shubetsu, 0);
                }
                // コメント
                else if (masterTab.SelectedIndex == CS_TABINDEX_COMMENT)
                {
                    Trace.WriteLine("InputCsvFile コメント");
                    // Comment data uses DataKind.Comment, separate from the advancing comment kind
                    // ShinCmt used further down.
                    CSV.CSVDataAccess.Input(CSV.DataKind.Comment, 0);
                }
                // 所属地
                else if (masterTab.SelectedIndex == CS_TABINDEX_POSITIONGROUND)
                {
                    Trace.WriteLine("InputCsvFile 所属地");
                    // Location data is imported with DataKind.PositionGround.
                    CSV.CSVDataAccess.Input(CSV.DataKind.PositionGround, 0);
                }
                // ラップ
                else if (masterTab.SelectedIndex == CS_TABINDEX_LAP)
                {
                    Trace.WriteLine("InputCsvFile ラップ");
                    // Lap data is imported with DataKind.Lap.
                    CSV.CSVDataAccess.Input(CSV.DataKind.Lap, 0);
                }
                // 区間
                else if (masterTab.SelectedIndex == CS_TABINDEX_GATEWAY)
                {
                    Trace.WriteLine("InputCsvFile 区間");
                    // The gateway tab imports DataKind.Gateway.
                    CSV.CSVDataAccess.Input(CSV.DataKind.Gateway, 0);
                }
                // 中継所
                else if (masterTab.SelectedIndex == CS_TABINDEX_SECTION)
                {
                    Trace.WriteLine("InputCsvFile 中継所");
                    // The section tab imports DataKind.Section.
                    CSV.CSVDataAccess.Input(CSV.DataKind.Section, 0);
                }
                // 障がい区分
                else if (masterTab.SelectedIndex == CS_TABINDEX_SYOGAIKUBUN)
                {
                    Trace.WriteLine("InputCsvFile 障がい区分");
                    // Disability category data is imported with DataKind.SyogaiKb.
                    CSV.CSVDataAccess.Input(CSV.DataKind.SyogaiKb, 0);
                }
                // 障がい年齢区分
                else if (masterTab.SelectedIndex == CS_TABINDEX_SYOGAINENREIKUBUN)
                {
                    Trace.WriteLine("InputCsvFile 障がい年齢区分");
                    // Disability age category data is imported with DataKind.SyogaiNenreiKb.
                    CSV.CSVDataAccess.Input(CSV.DataKind.SyogaiNenreiKb, 0);
                }
                // 進出コメント
                else if (masterTab.SelectedIndex == CS_TABINDEX_ADVANCING_COMMENT)
                {
                    Trace.WriteLine("InputCsvFile 進出コメント");
                    // Advancing comment data is imported with DataKind.ShinCmt; no branch matching
                    // means nothing is imported and nothing is logged.
                    CSV.CSVDataAccess.Input(CSV.DataKind.ShinCmt, 0);
                }
            }
            catch (System.Exception e)
            {
                // Import errors are logged as Fatal and swallowed, so the page gets no sign that
                // the import failed.
                LogSender.SendTraceLog(TraceType.Fatal, e);
            }
        }

        /// <summary>
        /// CSV出力処理
        /// </summary>
        private void OutputCsvFile()
        {
            // Mirrors InputCsvFile, with the same tab-to-kind mapping and the same single try
            // block around the dispatch.
            try
            {

                // 種目（お知らせ）
                if (masterTab.SelectedIndex == CS_TABINDEX_ITEM)
                {
                    // Tracing before the call records the chosen branch even when the export
                    // fails.
                    Trace.WriteLine("OutputCsvFile 種目");
                    // As with import, only the item tab uses the Multiple variant; the other tabs
                    // call Output with the same 0 argument.
                    CSV.CSVDataAccess.OutputMultiple(CSV.DataKind.Shumoku, 0);
                }
                // 種別（カテゴリー）
                else if (masterTab.SelectedIndex == CS_TABINDEX_CLASSIFICATION)
                {
                    Trace.WriteLine("OutputCsvFile 種別");
                    // Category data is exported with DataKind.Shubetsu.
                    CSV.CSVDataAccess.Output(CSV.DataKind.Shubetsu, 0);
                }
                // コメント
                else if (masterTab.SelectedIndex == CS_TABINDEX_COMMENT)
                {
                    Trace.WriteLine("OutputCsvFile コメント");
                    // Comment data is exported with DataKind.Comment.
                    CSV.CSVDataAccess.Output(CSV.DataKind.Comment, 0);
                }
                // 所属地
                else if (masterTab.SelectedIndex == CS_TABINDEX_POSITIONGROUND)
                {
                    Trace.WriteLine("OutputCsvFile 所属地");
                    // Location data is exported with DataKind.PositionGround.
                    CSV.CSVDataAccess.Output(CSV.DataKind.PositionGround, 0);
                }
                // ラップ
                else if (masterTab.SelectedIndex == CS_TABINDEX_LAP)
                {
                    Trace.WriteLine("OutputCsvFile ラップ");
                    // Lap data is exported with DataKind.Lap.
                    CSV.CSVDataAccess.Output(CSV.DataKind.Lap, 0);
                }
                // 区間
                else if (masterTab.SelectedIndex == CS_TABINDEX_GATEWAY)
                {
                    Trace.WriteLine("OutputCsvFile 区間");
                    // The gateway tab exports DataKind.Gateway.
                    CSV.CSVDataAccess.Output(CSV.DataKind.Gateway, 0);
                }
                // 中継所
                else if (masterTab.SelectedIndex == CS_TABINDEX_SECTION)
                {
                    Trace.WriteLine("OutputCsvFile 中継所");
                    // The section tab exports DataKind.Section.
                    CSV.CSVDataAccess.Output(CSV.DataKind.Section, 0);
                }
                // 障がい区分
                else if (masterTab.SelectedIndex == CS_TABINDEX_SYOGAIKUBUN)
                {
                    Trace.WriteLine("OutputCsvFile 障がい区分");
                    // Disability category data is exported with DataKind.SyogaiKb.
                    CSV.CSVDataAccess.Output(CSV.DataKind.SyogaiKb, 0);
                }
                // 障がい年齢区分
                else if (masterTab.SelectedIndex == CS_TABINDEX_SYOGAINENREIKUBUN)
                {
                    Trace.WriteLine("OutputCsvFile 障がい年齢区分");
                    // Disability age category data is exported with DataKind.SyogaiNenreiKb.
                    CSV.CSVDataAccess.Output(CSV.DataKind.SyogaiNenreiKb, 0);
                }
                // 進出コメント
                else if (masterTab.SelectedIndex == CS_TABINDEX_ADVANCING_COMMENT)
                {
                    Trace.WriteLine("OutputCsvFile 進出コメント");
                    // Advancing comment data is exported with DataKind.ShinCmt; an unmatched tab
                    // index exports nothing.
                    CSV.CSVDataAccess.Output(CSV.DataKind.ShinCmt, 0);
                }
            }
            catch (System.Exception e)
            {
                // Export errors are logged as Fatal and not rethrown, matching the import path.
                LogSender.SendTraceLog(TraceType.Fatal, e);
            }
        }
	}
}
