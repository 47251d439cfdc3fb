// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Excel: the program's
// report code runs without Office and writes real .xls/.xlsx/HTML/PDF files (see README.md).
// This file: Worksheet, PageSetup, the page breaks, and the page layout that Excel works out
// for automatic page breaks (rows and columns measured against the paper in points).
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Worksheet wraps one NPOI sheet of its Workbook and works out page breaks from row heights,
    /// column widths, paper size, margins and print scale, which PageSetup, HPageBreaks and
    /// VPageBreaks read or set through it.
    /// </summary>
    public class Worksheet
    {
        private readonly Workbook book;
        private Range activeCell;

        internal Worksheet(Workbook book, ISheet sheet)
        {
            this.book = book;
            Sheet = sheet;
        }

        internal ISheet Sheet { get; private set; }
        internal Workbook Book { get { return book; } }
        internal int MaxRows { get { return book.Book.SpreadsheetVersion.MaxRows; } }
        internal int MaxColumns { get { return book.Book.SpreadsheetVersion.MaxColumns; } }

        internal Range ActiveCellRange
        {
            get { return activeCell ?? new Range(this, 1, 1, 1, 1); }
            set { activeCell = value; }
        }

        public string Name
        {
            get { return Sheet.SheetName; }
            set { book.Book.SetSheetName(book.Book.GetSheetIndex(Sheet), value); }
        }

        /// <summary>All cells of the sheet; Cells[row, column] is one cell (1-based).</summary>
        public Range Cells { get { return new Range(this, 1, 1, MaxRows, MaxColumns); } }

        /// <summary>All rows; Rows[n] is row n.</summary>
        public Range Rows { get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Rows); } }

        /// <summary>All columns; Columns[n] is column n.</summary>
        public Range Columns { get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Columns); } }

        /// <summary>get_Range(Cells[r1, c1], Cells[r2, c2]) or get_Range("A1:C3").</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            return Range.Span(this, Cell1, Cell2);
        }

        public PageSetup PageSetup { get { return new PageSetup(this); } }
        public HPageBreaks HPageBreaks { get { return new HPageBreaks(this); } }
        public VPageBreaks VPageBreaks { get { return new VPageBreaks(this); } }
        public Shapes Shapes { get { return new Shapes(this); } }

        /// <summary>Makes this the active sheet of its workbook.</summary>
        public void Select(object Replace = null)
        {
            // Replace is ignored here, whereas Excel with Replace false adds the sheet to the
            // current selection.
            book.Activate(Sheet);
        }

        public void Activate()
        {
            book.Activate(Sheet);
        }

        /// <summary>Copies the sheet (values, styles, merges, layout) before Before or after After.</summary>
        public void Copy(object Before = null, object After = null)
        {
            IWorkbook wb = book.Book;
            int source = wb.GetSheetIndex(Sheet);
            ISheet copy = wb.CloneSheet(source);
            Worksheet before = Before as Worksheet;
            Worksheet after = After as Worksheet;
            int position;
            if (before != null)
            {
                position = wb.GetSheetIndex(before.Sheet);
            }
            else if (after != null)
            {
                position = wb.GetSheetIndex(after.Sheet) + 1;
            }
            else
            {
                // With neither Before nor After the copy goes to the end of this workbook, whereas
                // Excel puts it into a new workbook.
                position = wb.NumberOfSheets - 1;
            }
            if (position > wb.NumberOfSheets - 1)
            {
                position = wb.NumberOfSheets - 1;
            }
            wb.SetSheetOrder(copy.SheetName, position);
            book.Activate(copy);
        }

        /// <summary>Removes the sheet from its workbook.</summary>
        public void Delete()
        {
            IWorkbook wb = book.Book;
            int index = wb.GetSheetIndex(Sheet);
            bool wasActive = wb.ActiveSheetIndex == index;
            // Nothing here stops removing the only sheet, whereas Excel raises an error because a
            // workbook must keep at least one visible sheet.
            wb.RemoveSheetAt(index);
            if (wasActive && wb.NumberOfSheets > 0)
            {
                book.Activate(wb.GetSheetAt(Math.Min(index, wb.NumberOfSheets - 1)));
            }
        }

        // ---- page layout ----

        /// <summary>The print area as 0-based first/last row and column, or the used area.</summary>
        internal void PrintBounds(out int firstRow, out int lastRow, out int firstCol, out int lastCol)
        {
            string area = book.Book.GetPrintArea(book.Book.GetSheetIndex(Sheet));
            if (!string.IsNullOrEmpty(area))
            {
                string reference = area.Contains("!") ? area.Substring(area.LastIndexOf('!') + 1) : area;
                if (reference.Contains(","))
                {
                    reference = reference.Substring(0, reference.IndexOf(','));
                }
                CellRangeAddress r = CellRangeAddress.ValueOf(reference.Replace("$", string.Empty));
                firstRow = r.FirstRow; lastRow = r.LastRow; firstCol = r.FirstColumn; lastCol = r.LastColumn;
                return;
            }
            firstRow = Math.Max(0, Sheet.FirstRowNum);
            lastRow = Math.Max(firstRow, Sheet.LastRowNum);
            firstCol = 0;
            lastCol = 0;
            for (int r = firstRow; r <= lastRow; r++)
            {
                IRow row = Sheet.GetRow(r);
                if (row != null && row.LastCellNum > 0)
                {
                    lastCol = Math.Max(lastCol, row.LastCellNum - 1);
                }
            }
        }

        internal double RowHeightPoints(int row0)
        {
            IRow row = Sheet.GetRow(row0);
            if (row == null)
            {
                return Sheet.DefaultRowHeightInPoints;
            }
            if (row.ZeroHeight)
            {
                return 0;
            }
            return row.HeightInPoints;
        }

        internal double ColumnWidthPoints(int col0)
        {
            if (Sheet.IsColumnHidden(col0))
            {
                return 0;
            }
            return OfficeStandIn.WidthToPoints(Sheet.GetColumnWidth(col0));
        }

        private double Scale(double printableWidth, int firstCol, int lastCol)
        {
            IPrintSetup setup = Sheet.PrintSetup;
            if (Sheet.FitToPage && setup.FitWidth > 0)
            {
                double width = 0;
                for (int c = firstCol; c <= lastCol; c++)
                {
                    width += ColumnWidthPoints(c);
                }
                // Only FitWidth limits the scale here, whereas Excel also fits to the FitHeight
                // page count when it is set.
                double scale = width <= 0 ? 1 : Math.Min(1, printableWidth * setup.FitWidth / width);
                return scale;
            }
            return setup.Scale > 0 ? setup.Scale / 100.0 : 1;
        }

        private void Paper(out double width, out double height)
        {
            IPrintSetup setup = Sheet.PrintSetup;
            switch (setup.PaperSize)
            {
                case 8: width = 842; height = 1191; break;   // A3
                case 11: width = 420; height = 595; break;   // A5
                case 12: width = 729; height = 1032; break;  // B4 (JIS)
                case 13: width = 516; height = 729; break;   // B5 (JIS)
                case 1: width = 612; height = 792; break;    // Letter
                // Paper sizes not listed count as A4 here, where Excel uses the real size of the
                // chosen paper.
                default: width = 595; height = 842; break;   // A4
            }
            if (setup.Landscape)
            {
                double t = width; width = height; height = t;
            }
            width -= (Sheet.GetMargin(MarginType.LeftMargin) + Sheet.GetMargin(MarginType.RightMargin)) * 72;
            height -= (Sheet.GetMargin(MarginType.TopMargin) + Sheet.GetMargin(MarginType.BottomMargin)) * 72;
        }

        /// <summary>
        /// The rows (1-based) above which a new page starts: the manual breaks and the automatic
        /// ones that the row heights give against the paper height, title rows repeated.
        /// </summary>
        internal SortedDictionary<int, XlPageBreak> RowPageBreaks()
        {
            SortedDictionary<int, XlPageBreak> breaks = new SortedDictionary<int, XlPageBreak>();
            int firstRow, lastRow, firstCol, lastCol;
            PrintBounds(out firstRow, out lastRow, out firstCol, out lastCol);
            double paperWidth, paperHeight;
            Paper(out paperWidth, out paperHeight);
            double capacity = paperHeight / Scale(paperWidth, firstCol, lastCol);
            double titles = 0;
            int titleLast = -1;
            CellRangeAddress repeating = Sheet.RepeatingRows;
            if (repeating != null)
            {
                for (int r = repeating.FirstRow; r <= repeating.LastRow; r++)
                {
                    titles += RowHeightPoints(r);
                }
                titleLast = repeating.LastRow;
            }
            HashSet<int> manual = new HashSet<int>(Sheet.RowBreaks);
            double used = 0;
            for (int r = firstRow; r <= lastRow; r++)
            {
                double h = RowHeightPoints(r);
                if (r > firstRow && manual.Contains(r - 1))
                {
                    breaks[r + 1] = XlPageBreak.xlPageBreakManual;
                    used = r > titleLast ? titles : 0;
                }
                else if (r > firstRow && used + h > capacity && used > 0)
                {
                    breaks[r + 1] = XlPageBreak.xlPageBreakAutomatic;
                    used = r > titleLast ? titles : 0;
                }
                used += h;
            }
            return breaks;
        }

        /// <summary>The columns (1-based) left of which a new page starts, manual and automatic.</summary>
        internal List<int> ColumnPageBreaks()
        {
            List<int> breaks = new List<int>();
            int firstRow, lastRow, firstCol, lastCol;
            PrintBounds(out firstRow, out lastRow, out firstCol, out lastCol);
            double paperWidth, paperHeight;
            Paper(out paperWidth, out paperHeight);
            double capacity = paperWidth / Scale(paperWidth, firstCol, lastCol);
            HashSet<int> manual = new HashSet<int>(Sheet.ColumnBreaks);
            double used = 0;
            for (int c = firstCol; c <= lastCol; c++)
            {
                double w = ColumnWidthPoints(c);
                if (c > firstCol && (manual.Contains(c - 1) || (used + w > capacity && used > 0)))
                {
                    breaks.Add(c + 1);
                    used = 0;
                }
                used += w;
            }
            return breaks;
        }
    }

    /// <summary>The page setup items the program sets: print area, title rows, header and footer.</summary>
    public class PageSetup
    {
        private readonly Worksheet sheet;

        internal PageSetup(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>An A1 address such as "$A$1:$K$40".</summary>
        public string PrintArea
        {
            get { return sheet.Book.Book.GetPrintArea(sheet.Book.Book.GetSheetIndex(sheet.Sheet)) ?? string.Empty; }
            set
            {
                int index = sheet.Book.Book.GetSheetIndex(sheet.Sheet);
                if (string.IsNullOrEmpty(value))
                {
                    sheet.Book.Book.RemovePrintArea(index);
                }
                else
                {
                    sheet.Book.Book.SetPrintArea(index, value);
                }
            }
        }

        /// <summary>Rows repeated on every page, as "$1:$3".</summary>
        public string PrintTitleRows
        {
            get
            {
                CellRangeAddress r = sheet.Sheet.RepeatingRows;
                return r == null ? string.Empty : "$" + (r.FirstRow + 1) + ":$" + (r.LastRow + 1);
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    sheet.Sheet.RepeatingRows = null;
                    return;
                }
                string[] parts = value.Replace("$", string.Empty).Split(':');
                int first = int.Parse(parts[0]) - 1;
                int last = int.Parse(parts[parts.Length - 1]) - 1;
                sheet.Sheet.RepeatingRows = new CellRangeAddress(first, last, -1, -1);
            }
        }

        public string LeftHeader
        {
            get { return sheet.Sheet.Header.Left; }
            set { sheet.Sheet.Header.Left = value; }
        }

        public string LeftFooter
        {
            get { return sheet.Sheet.Footer.Left; }
            set { sheet.Sheet.Footer.Left = value; }
        }

        public string RightFooter
        {
            get { return sheet.Sheet.Footer.Right; }
            set { sheet.Sheet.Footer.Right = value; }
        }
    }

    /// <summary>The horizontal page breaks of a sheet.</summary>
    public class HPageBreaks
    {
        private readonly Worksheet sheet;

        internal HPageBreaks(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public int Count { get { return sheet.RowPageBreaks().Count; } }

        /// <summary>Adds a manual break above the first row of Before.</summary>
        public object Add(object Before)
        {
            Range range = (Range)Before;
            if (range.Row > 1)
            {
                sheet.Sheet.SetRowBreak(range.Row - 2);
            }
            // Excel returns the new HPageBreak, while this stub returns null.
            return null;
        }
    }

    /// <summary>The vertical page breaks of a sheet (automatic ones included, as Excel counts them).</summary>
    public class VPageBreaks
    {
        private readonly Worksheet sheet;

        internal VPageBreaks(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public int Count { get { return sheet.ColumnPageBreaks().Count; } }

        /// <summary>VPageBreaks[n] (1-based).</summary>
        public VPageBreak this[int Index]
        {
            get { return new VPageBreak(new Range(sheet, 1, sheet.ColumnPageBreaks()[Index - 1], 1, sheet.ColumnPageBreaks()[Index - 1])); }
        }
    }

    public class VPageBreak
    {
        internal VPageBreak(Range location)
        {
            Location = location;
        }

        /// <summary>The cell right of the break.</summary>
        public Range Location { get; private set; }
    }
}
