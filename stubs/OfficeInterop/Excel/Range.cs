// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Excel: the program's
// report code runs without Office and writes real .xls/.xlsx/HTML/PDF files (see README.md).
// This file: Range (cells, rows, columns) over an NPOI sheet. Rows and columns are 1-based, as
// in Excel; members that Excel returns as VARIANT come back as dynamic/object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Models an Excel range as a rectangle with 1-based corners over an NPOI sheet. Reads come
    /// from NPOI cells, and most reads of a format or size use only the first cell, row or column.
    /// Writes go through ForEachCell, a style cache keyed by the change made, NPOI merges and row
    /// breaks, or a static clipboard field that Copy fills and Insert empties.
    /// </summary>
    internal enum RangeKind
    {
        Cells,
        Rows,
        Columns,
    }

    public class Range : IEnumerable
    {
        private static readonly Regex PlainNumber = new Regex(@"^[+-]?\d+(\.\d+)?$");
        private readonly Worksheet sheet;
        private readonly int r1, c1, r2, c2;
        private readonly RangeKind kind;

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2, RangeKind kind = RangeKind.Cells)
        {
            this.sheet = sheet;
            r1 = Math.Min(row1, row2);
            r2 = Math.Max(row1, row2);
            c1 = Math.Min(col1, col2);
            c2 = Math.Max(col1, col2);
            this.kind = kind;
        }

        internal Worksheet Worksheet { get { return sheet; } }
        internal int FirstRow { get { return r1; } }
        internal int LastRow { get { return r2; } }
        internal int FirstColumn { get { return c1; } }
        internal int LastColumn { get { return c2; } }
        internal bool WholeRows { get { return c1 == 1 && c2 >= sheet.MaxColumns; } }
        internal bool WholeColumns { get { return r1 == 1 && r2 >= sheet.MaxRows; } }

        internal static Range Span(Worksheet sheet, object cell1, object cell2)
        {
            Range a = ToRange(sheet, cell1);
            if (OfficeStandIn.IsMissing(cell2))
            {
                return a;
            }
            Range b = ToRange(sheet, cell2);
            return new Range(sheet, Math.Min(a.r1, b.r1), Math.Min(a.c1, b.c1), Math.Max(a.r2, b.r2), Math.Max(a.c2, b.c2));
        }

        private static Range ToRange(Worksheet sheet, object cell)
        {
            Range range = cell as Range;
            if (range != null)
            {
                return range;
            }
            string text = Convert.ToString(cell, CultureInfo.InvariantCulture).Replace("$", string.Empty);
            CellRangeAddress address = CellRangeAddress.ValueOf(text);
            return new Range(sheet, address.FirstRow + 1, address.FirstColumn + 1, address.LastRow + 1, address.LastColumn + 1);
        }

        // ---- addressing ----

        /// <summary>
        /// Cells[row, column] (relative to this range), Rows[n], Columns[n] (the index that is not
        /// Type.Missing), or Item[n] counting cells across then down. Setting assigns the value.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return get_Item(RowIndex, ColumnIndex); }
            set { ((Range)get_Item(RowIndex, ColumnIndex)).Value2 = value; }
        }

        public dynamic get_Item(object RowIndex, object ColumnIndex = null)
        {
            bool hasRow = !OfficeStandIn.IsMissing(RowIndex);
            bool hasCol = !OfficeStandIn.IsMissing(ColumnIndex);
            if (kind == RangeKind.Rows)
            {
                int n = Convert.ToInt32(hasRow ? RowIndex : ColumnIndex);
                int row = r1 + n - 1;
                return new Range(sheet, row, c1, row, c2, RangeKind.Rows);
            }
            if (kind == RangeKind.Columns)
            {
                int n = Convert.ToInt32(hasCol ? ColumnIndex : RowIndex);
                int col = c1 + n - 1;
                return new Range(sheet, r1, col, r2, col, RangeKind.Columns);
            }
            if (hasRow && hasCol)
            {
                int row = r1 + Convert.ToInt32(RowIndex) - 1;
                int col = c1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, row, col, row, col);
            }
            int index = Convert.ToInt32(hasRow ? RowIndex : ColumnIndex) - 1;
            int width = c2 - c1 + 1;
            int r = r1 + index / width;
            int c = c1 + index % width;
            return new Range(sheet, r, c, r, c);
        }

        /// <summary>The rectangle spanning Cell1 and Cell2 (cells or A1 text).</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            return Span(sheet, Cell1, Cell2);
        }

        public Range get_Resize(object RowSize = null, object ColumnSize = null)
        {
            int rows = OfficeStandIn.IsMissing(RowSize) ? r2 - r1 + 1 : Convert.ToInt32(RowSize);
            int cols = OfficeStandIn.IsMissing(ColumnSize) ? c2 - c1 + 1 : Convert.ToInt32(ColumnSize);
            return new Range(sheet, r1, c1, r1 + rows - 1, c1 + cols - 1);
        }

        /// <summary>The A1 address, absolute ("$A$1:$C$3") unless RowAbsolute/ColumnAbsolute are false.</summary>
        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null,
            XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            // ReferenceStyle, External and RelativeTo are ignored in this stub, so the text is
            // always in A1 style, whereas Excel gives R1C1 text for xlR1C1.
            bool absRow = OfficeStandIn.ToBool(RowAbsolute, true);
            bool absCol = OfficeStandIn.ToBool(ColumnAbsolute, true);
            string first = new CellReference(r1 - 1, c1 - 1, absRow, absCol).FormatAsString();
            if (r1 == r2 && c1 == c2)
            {
                return first;
            }
            return first + ":" + new CellReference(r2 - 1, c2 - 1, absRow, absCol).FormatAsString();
        }

        public int Row { get { return r1; } }
        public int Column { get { return c1; } }
        public int Count { get { return kind == RangeKind.Rows ? r2 - r1 + 1 : kind == RangeKind.Columns ? c2 - c1 + 1 : (r2 - r1 + 1) * (c2 - c1 + 1); } }

        /// <summary>The whole rows of this range.</summary>
        public Range EntireRow { get { return new Range(sheet, r1, 1, r2, sheet.MaxColumns, RangeKind.Rows); } }

        /// <summary>
        /// Enumeration stops at the sheet's last used row, whereas Excel enumerates every cell of
        /// the range.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            for (int r = r1; r <= Math.Min(r2, LastUsedRow()); r++)
            {
                for (int c = c1; c <= c2; c++)
                {
                    yield return new Range(sheet, r, c, r, c);
                }
            }
        }

        // ---- cells ----

        internal ICell GetCell(int row, int col, bool create)
        {
            IRow r = sheet.Sheet.GetRow(row - 1);
            if (r == null)
            {
                if (!create)
                {
                    return null;
                }
                r = sheet.Sheet.CreateRow(row - 1);
            }
            ICell cell = r.GetCell(col - 1);
            if (cell == null && create)
            {
                cell = r.CreateCell(col - 1);
                ICellStyle columnStyle = sheet.Sheet.GetColumnStyle(col - 1);
                if (r.RowStyle != null)
                {
                    cell.CellStyle = r.RowStyle;
                }
                else if (columnStyle != null)
                {
                    cell.CellStyle = columnStyle;
                }
            }
            return cell;
        }

        private int LastUsedRow()
        {
            return Math.Max(sheet.Sheet.LastRowNum + 1, 1);
        }

        /// <summary>
        /// Runs action on each cell of the range. Whole rows or columns touch only the cells that
        /// exist (a whole-sheet range is too big to fill); a smaller range creates its cells.
        /// </summary>
        internal void ForEachCell(Action<ICell> action)
        {
            // Above 200000 cells, only cells that already exist are touched. A format or value set
            // on whole rows or columns therefore misses cells created later, whereas in Excel
            // those cells take it.
            bool big = (long)(r2 - r1 + 1) * (c2 - c1 + 1) > 200000;
            if (!big)
            {
                for (int r = r1; r <= r2; r++)
                {
                    for (int c = c1; c <= c2; c++)
                    {
                        action(GetCell(r, c, true));
                    }
                }
                return;
            }
            int last = Math.Min(r2, LastUsedRow());
            for (int r = r1; r <= last; r++)
            {
                IRow row = sheet.Sheet.GetRow(r - 1);
                if (row == null)
                {
                    continue;
                }
                List<ICell> cells = new List<ICell>();
                foreach (ICell cell in row)
                {
                    if (cell.ColumnIndex + 1 >= c1 && cell.ColumnIndex + 1 <= c2)
                    {
                        cells.Add(cell);
                    }
                }
                foreach (ICell cell in cells)
                {
                    action(cell);
                }
            }
        }

        /// <summary>Gives each cell of the range the style that change makes of its present style.</summary>
        internal void ChangeStyle(string key, Action<ICellStyle> change)
        {
            StyleCache styles = sheet.Book.Styles;
            ForEachCell(cell => cell.CellStyle = styles.Derive(cell.CellStyle, key, change));
        }

        internal void ChangeFont(string key, Action<IFont> change)
        {
            StyleCache styles = sheet.Book.Styles;
            if (WholeRows && WholeColumns)
            {
                // The whole sheet: the workbook's default font changes too, as for new cells.
                change(sheet.Book.Book.GetFontAt(0));
            }
            ForEachCell(cell => cell.CellStyle = styles.DeriveFont(cell.CellStyle, key, change));
        }

        internal ICellStyle FirstStyle
        {
            get
            {
                ICell cell = GetCell(r1, c1, false);
                return cell != null ? cell.CellStyle : sheet.Book.Book.GetCellStyleAt(0);
            }
        }

        // ---- values ----

        /// <summary>
        /// The value: one cell gives string, double, bool or null (empty); several give a 1-based
        /// object[,]. Setting a string that is a plain number into a cell that is not text-formatted
        /// stores the number, as Excel does.
        /// </summary>
        public dynamic Value
        {
            // Value is the same as Value2 in this stub. In Excel, Value gives dates as DateTime
            // and currency as Decimal, which Value2 does not.
            get { return Value2; }
            set { Value2 = value; }
        }

        public dynamic Value2
        {
            get
            {
                if (r1 == r2 && c1 == c2)
                {
                    return OfficeStandIn.ReadCell(GetCell(r1, c1, false));
                }
                object[,] values = (object[,])Array.CreateInstance(typeof(object), new[] { r2 - r1 + 1, c2 - c1 + 1 }, new[] { 1, 1 });
                for (int r = r1; r <= r2; r++)
                {
                    for (int c = c1; c <= c2; c++)
                    {
                        values[r - r1 + 1, c - c1 + 1] = OfficeStandIn.ReadCell(GetCell(r, c, false));
                    }
                }
                return values;
            }
            set
            {
                object v = value;
                Array array = v as Array;
                if (array != null && array.Rank == 2)
                {
                    int lr = array.GetLowerBound(0), lc = array.GetLowerBound(1);
                    for (int r = 0; r < array.GetLength(0) && r1 + r <= r2; r++)
                    {
                        for (int c = 0; c < array.GetLength(1) && c1 + c <= c2; c++)
                        {
                            WriteCell(GetCell(r1 + r, c1 + c, true), array.GetValue(lr + r, lc + c));
                        }
                    }
                    sheet.Book.Saved = false;
                    return;
                }
                ForEachCell(cell => WriteCell(cell, v));
                sheet.Book.Saved = false;
            }
        }

        private static void WriteCell(ICell cell, object value)
        {
            if (value == null || value is System.Reflection.Missing)
            {
                cell.SetCellType(CellType.Blank);
                return;
            }
            string text = value as string;
            if (text != null)
            {
                if (text.Length == 0)
                {
                    cell.SetCellType(CellType.Blank);
                    return;
                }
                if (text.StartsWith("=", StringComparison.Ordinal) && text.Length > 1)
                {
                    cell.SetCellFormula(text.Substring(1));
                    return;
                }
                string format = cell.CellStyle == null ? "General" : cell.CellStyle.GetDataFormatString();
                double number;
                if (format != "@" && PlainNumber.IsMatch(text.Trim())
                    && double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    cell.SetCellValue(number);
                    return;
                }
                cell.SetCellValue(text);
                return;
            }
            if (value is bool)
            {
                cell.SetCellValue((bool)value);
                return;
            }
            if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
                return;
            }
            if (value is IConvertible && !(value is char) && !(value is Enum))
            {
                TypeCode code = ((IConvertible)value).GetTypeCode();
                if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
                {
                    cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    return;
                }
            }
            cell.SetCellValue(Convert.ToString(value, CultureInfo.CurrentCulture));
        }

        /// <summary>"@" (text), "G/標準" or "General", or any Excel number format.</summary>
        public dynamic NumberFormat
        {
            get { return FirstStyle.GetDataFormatString(); }
            set
            {
                string format = Convert.ToString((object)value);
                if (format == "G/標準")
                {
                    format = "General";
                }
                short index = sheet.Book.Book.CreateDataFormat().GetFormat(format);
                ChangeStyle("fmt:" + index, s => s.DataFormat = index);
            }
        }

        // ---- formatting ----

        public Font Font { get { return new Font(this); } }
        public Interior Interior { get { return new Interior(this); } }
        public Borders Borders { get { return new Borders(this); } }

        public dynamic HorizontalAlignment
        {
            get { return OfficeStandIn.ToXl(FirstStyle.Alignment); }
            set
            {
                HorizontalAlignment a = OfficeStandIn.ToNpoi((XlHAlign)Convert.ToInt32((object)value));
                ChangeStyle("ha:" + a, s => s.Alignment = a);
            }
        }

        public dynamic VerticalAlignment
        {
            get { return OfficeStandIn.ToXl(FirstStyle.VerticalAlignment); }
            set
            {
                VerticalAlignment a = OfficeStandIn.ToNpoi((XlVAlign)Convert.ToInt32((object)value));
                ChangeStyle("va:" + a, s => s.VerticalAlignment = a);
            }
        }

        /// <summary>Degrees (-90..90), or xlVertical for stacked (縦書き) text.</summary>
        public dynamic Orientation
        {
            get { short r = FirstStyle.Rotation; return r == 0xFF ? (object)(int)XlOrientation.xlVertical : (object)(int)r; }
            set
            {
                int v = Convert.ToInt32((object)value);
                short rotation;
                switch (v)
                {
                    case (int)XlOrientation.xlVertical: rotation = 0xFF; break;
                    case (int)XlOrientation.xlHorizontal: rotation = 0; break;
                    case (int)XlOrientation.xlUpward: rotation = 90; break;
                    case (int)XlOrientation.xlDownward: rotation = -90; break;
                    default: rotation = (short)v; break;
                }
                ChangeStyle("rot:" + rotation, s => s.Rotation = rotation);
            }
        }

        public dynamic WrapText
        {
            get { return FirstStyle.WrapText; }
            set { bool v = Convert.ToBoolean((object)value); ChangeStyle("wrap:" + v, s => s.WrapText = v); }
        }

        public dynamic ShrinkToFit
        {
            get { return FirstStyle.ShrinkToFit; }
            set { bool v = Convert.ToBoolean((object)value); ChangeStyle("shrink:" + v, s => s.ShrinkToFit = v); }
        }

        /// <summary>True merges the range into one cell (merges it overlaps are undone first).</summary>
        public dynamic MergeCells
        {
            get
            {
                for (int i = 0; i < sheet.Sheet.NumMergedRegions; i++)
                {
                    CellRangeAddress m = sheet.Sheet.GetMergedRegion(i);
                    if (m.IsInRange(r1 - 1, c1 - 1))
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                for (int i = sheet.Sheet.NumMergedRegions - 1; i >= 0; i--)
                {
                    CellRangeAddress m = sheet.Sheet.GetMergedRegion(i);
                    if (m.FirstRow <= r2 - 1 && m.LastRow >= r1 - 1 && m.FirstColumn <= c2 - 1 && m.LastColumn >= c1 - 1)
                    {
                        sheet.Sheet.RemoveMergedRegion(i);
                    }
                }
                if (Convert.ToBoolean((object)value) && (r1 != r2 || c1 != c2))
                {
                    sheet.Sheet.AddMergedRegion(new CellRangeAddress(r1 - 1, r2 - 1, c1 - 1, c2 - 1));
                }
            }
        }

        /// <summary>Hidden rows (a row range) or columns (a column range).</summary>
        public dynamic Hidden
        {
            get
            {
                if (kind == RangeKind.Columns || (WholeColumns && !WholeRows))
                {
                    return sheet.Sheet.IsColumnHidden(c1 - 1);
                }
                IRow row = sheet.Sheet.GetRow(r1 - 1);
                return row != null && row.ZeroHeight;
            }
            set
            {
                bool hidden = Convert.ToBoolean((object)value);
                if (kind == RangeKind.Columns || (WholeColumns && !WholeRows))
                {
                    for (int c = c1; c <= c2; c++)
                    {
                        sheet.Sheet.SetColumnHidden(c - 1, hidden);
                    }
                    return;
                }
                for (int r = r1; r <= Math.Min(r2, Math.Max(r1, LastUsedRow())); r++)
                {
                    IRow row = sheet.Sheet.GetRow(r - 1) ?? sheet.Sheet.CreateRow(r - 1);
                    row.ZeroHeight = hidden;
                }
            }
        }

        /// <summary>Row height in points.</summary>
        public dynamic RowHeight
        {
            get { return sheet.RowHeightPoints(r1 - 1); }
            set
            {
                float h = Convert.ToSingle((object)value);
                for (int r = r1; r <= r2; r++)
                {
                    IRow row = sheet.Sheet.GetRow(r - 1) ?? sheet.Sheet.CreateRow(r - 1);
                    row.HeightInPoints = h;
                }
            }
        }

        /// <summary>Column width in characters of the standard font.</summary>
        public dynamic ColumnWidth
        {
            get { return OfficeStandIn.WidthToCharacters(sheet.Sheet.GetColumnWidth(c1 - 1)); }
            set
            {
                int width = OfficeStandIn.CharactersToWidth(Convert.ToDouble((object)value));
                for (int c = c1; c <= c2; c++)
                {
                    sheet.Sheet.SetColumnWidth(c - 1, width);
                }
            }
        }

        /// <summary>Height of the range in points.</summary>
        public dynamic Height
        {
            get
            {
                double h = 0;
                for (int r = r1; r <= Math.Min(r2, 1048576); r++)
                {
                    h += sheet.RowHeightPoints(r - 1);
                }
                return h;
            }
        }

        /// <summary>Width of the range in points.</summary>
        public dynamic Width
        {
            get
            {
                double w = 0;
                for (int c = c1; c <= c2; c++)
                {
                    w += sheet.ColumnWidthPoints(c - 1);
                }
                return w;
            }
        }

        /// <summary>Distance in points from column A to the left edge.</summary>
        public dynamic Left
        {
            get
            {
                double w = 0;
                for (int c = 1; c < c1; c++)
                {
                    w += sheet.ColumnWidthPoints(c - 1);
                }
                return w;
            }
        }

        /// <summary>Distance in points from row 1 to the top edge.</summary>
        public dynamic Top
        {
            get
            {
                double h = 0;
                for (int r = 1; r < r1; r++)
                {
                    h += sheet.RowHeightPoints(r - 1);
                }
                return h;
            }
        }

        /// <summary>
        /// The page break above the first row: xlPageBreakManual, xlPageBreakAutomatic (worked out
        /// from the row heights and the paper) or xlPageBreakNone.
        /// </summary>
        public int PageBreak
        {
            get
            {
                XlPageBreak type;
                return sheet.RowPageBreaks().TryGetValue(r1, out type) ? (int)type : (int)XlPageBreak.xlPageBreakNone;
            }
            set
            {
                if (r1 <= 1)
                {
                    return;
                }
                if (value == (int)XlPageBreak.xlPageBreakManual)
                {
                    sheet.Sheet.SetRowBreak(r1 - 2);
                }
                else
                {
                    sheet.Sheet.RemoveRowBreak(r1 - 2);
                }
            }
        }

        // ---- actions ----

        public dynamic Activate()
        {
            sheet.Book.Activate(sheet.Sheet);
            sheet.ActiveCellRange = new Range(sheet, r1, c1, r1, c1);
            return true;
        }

        /// <summary>Rows: back to the automatic height. Columns: as wide as their longest text.</summary>
        public dynamic AutoFit()
        {
            if (kind == RangeKind.Columns || (WholeColumns && !WholeRows))
            {
                // Columns past 256 are not fitted in this stub, whereas Excel fits each column of
                // the range.
                for (int c = c1; c <= Math.Min(c2, 256); c++)
                {
                    OfficeStandIn.FitColumn(sheet.Sheet, c - 1);
                }
                return true;
            }
            for (int r = r1; r <= Math.Min(r2, LastUsedRow()); r++)
            {
                IRow row = sheet.Sheet.GetRow(r - 1);
                if (row != null)
                {
                    row.Height = -1;
                }
            }
            return true;
        }

        /// <summary>Copies values, styles, merges and row heights to Destination, or to the clipboard when missing.</summary>
        public dynamic Copy(object Destination = null)
        {
            Range target = Destination as Range;
            if (target == null)
            {
                // The copy is kept in a static field rather than on the system clipboard as in
                // Excel.
                OfficeStandIn.Clipboard = this;
                return true;
            }
            OfficeStandIn.CopyCells(this, target.sheet, target.r1, target.c1);
            return true;
        }

        /// <summary>
        /// Inserts empty rows (xlShiftDown) or columns (xlShiftToRight) at this range, then pastes
        /// the clipboard there when it holds a copied range.
        /// </summary>
        public dynamic Insert(object Shift = null, object CopyOrigin = null)
        {
            // CopyOrigin is ignored in this stub. Shifting down moves whole rows of the sheet even
            // when the range covers only some columns, whereas Excel moves only the cells under
            // the range.
            bool down = OfficeStandIn.IsMissing(Shift) ? kind != RangeKind.Columns : Convert.ToInt32(Shift) == (int)XlInsertShiftDirection.xlShiftDown;
            if (down)
            {
                int n = r2 - r1 + 1;
                if (r1 - 1 <= sheet.Sheet.LastRowNum)
                {
                    sheet.Sheet.ShiftRows(r1 - 1, sheet.Sheet.LastRowNum, n, true, false);
                }
            }
            else
            {
                OfficeStandIn.ShiftColumns(sheet.Sheet, c1 - 1, c2 - c1 + 1);
            }
            Range clip = OfficeStandIn.Clipboard;
            if (clip != null)
            {
                OfficeStandIn.CopyCells(clip, sheet, r1, c1);
                OfficeStandIn.Clipboard = null;
            }
            return true;
        }

        /// <summary>Deletes the rows or columns (cells after them move up or left).</summary>
        public dynamic Delete(object Shift = null)
        {
            bool left = kind == RangeKind.Columns || (WholeColumns && !WholeRows)
                || (!OfficeStandIn.IsMissing(Shift) && Convert.ToInt32(Shift) == (int)XlDeleteShiftDirection.xlShiftToLeft);
            if (left)
            {
                OfficeStandIn.ShiftColumns(sheet.Sheet, c2, -(c2 - c1 + 1));
            }
            else
            {
                // Whole rows are removed and shifted up even for a range that covers only some
                // columns, whereas Excel with xlShiftUp moves only the cells below the range.
                int n = r2 - r1 + 1;
                for (int r = r1; r <= r2; r++)
                {
                    IRow row = sheet.Sheet.GetRow(r - 1);
                    if (row != null)
                    {
                        sheet.Sheet.RemoveRow(row);
                    }
                }
                if (r2 <= sheet.Sheet.LastRowNum)
                {
                    sheet.Sheet.ShiftRows(r2, sheet.Sheet.LastRowNum, -n, true, false);
                }
            }
            return true;
        }

        /// <summary>A border round the outside edges of the range.</summary>
        public dynamic BorderAround(object LineStyle = null, XlBorderWeight Weight = XlBorderWeight.xlThin,
            XlColorIndex ColorIndex = XlColorIndex.xlColorIndexAutomatic, object Color = null)
        {
            // ColorIndex and Color are ignored in this stub, whereas Excel colours the border with
            // them.
            object style = OfficeStandIn.IsMissing(LineStyle) ? (object)XlLineStyle.xlContinuous : LineStyle;
            foreach (XlBordersIndex edge in new[] { XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeRight })
            {
                Border border = Borders[edge];
                border.Weight = Weight;
                border.LineStyle = style;
            }
            return true;
        }
    }
}
