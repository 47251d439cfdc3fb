// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Excel: the program's
// report code runs without Office and writes real .xls/.xlsx/HTML/PDF files (see README.md).
// This file: what Excel itself would do behind the members: reading and writing the files
// (NPOI), HTML output, printing to PDF (LibreOffice, and `lp` where CUPS knows the printer),
// cell styles, sizes in points, copying cells.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using OfficeStandInShared;

namespace Microsoft.Office.Interop.Excel
{
    internal static class OfficeStandIn
    {
        internal static bool IsMissing(object value) { return StandInFiles.IsMissing(value); }
        internal static bool ToBool(object value, bool whenMissing) { return StandInFiles.ToBool(value, whenMissing); }
        internal static string OutputFolder(string variable, string sub) { return StandInFiles.OutputFolder(variable, sub); }
        internal static string SafeName(string s) { return StandInFiles.SafeName(s); }

        /// <summary>What Range.Copy without a destination left for the next Insert.</summary>
        internal static Range Clipboard;

        // ---- files ----

        private enum FileKind { Xls, Xlsx, Html }

        private static FileKind KindOf(IWorkbook book, string path, int? format)
        {
            if (format.HasValue)
            {
                switch (format.Value)
                {
                    case (int)XlFileFormat.xlHtml: return FileKind.Html;
                    case (int)XlFileFormat.xlExcel8:
                    case (int)XlFileFormat.xlWorkbookNormal: return FileKind.Xls;
                    case (int)XlFileFormat.xlOpenXMLWorkbook: return FileKind.Xlsx;
                }
            }
            string ext = (Path.GetExtension(path) ?? string.Empty).ToLowerInvariant();
            switch (ext)
            {
                case ".htm":
                case ".html":
                    return FileKind.Html;
                case ".xlsx":
                case ".xlsm":
                    return FileKind.Xlsx;
                case ".xls":
                case ".xlt":
                    return FileKind.Xls;
            }
            return book is XSSFWorkbook ? FileKind.Xlsx : FileKind.Xls;
        }

        /// <summary>Writes the workbook to path as FileFormat (or the extension) asks, formulas recalculated.</summary>
        internal static void WriteWorkbook(Workbook workbook, string path, int? format)
        {
            IWorkbook book = workbook.Book;
            Recalculate(book);
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            FileKind kind = KindOf(book, path, format);
            if (kind == FileKind.Html)
            {
                File.WriteAllText(path, ToHtml(book), new UTF8Encoding(false));
                return;
            }
            IWorkbook output = book;
            if (kind == FileKind.Xlsx && !(book is XSSFWorkbook))
            {
                output = new XSSFWorkbook();
                CopyWorkbook(book, output);
                Recalculate(output);
            }
            else if (kind == FileKind.Xls && !(book is HSSFWorkbook))
            {
                output = new HSSFWorkbook();
                CopyWorkbook(book, output);
                Recalculate(output);
            }
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                output.Write(stream);
            }
        }

        private static void Recalculate(IWorkbook book)
        {
            IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                ISheet sheet = book.GetSheetAt(i);
                sheet.ForceFormulaRecalculation = true;
                foreach (IRow row in sheet)
                {
                    foreach (ICell cell in row)
                    {
                        if (cell.CellType == CellType.Formula)
                        {
                            try
                            {
                                evaluator.EvaluateFormulaCell(cell);
                            }
                            catch (Exception)
                            {
                                // A function NPOI cannot evaluate keeps its cached value; the
                                // reader (Excel, LibreOffice) recalculates it.
                            }
                        }
                    }
                }
            }
        }

        internal static object ReadCell(ICell cell)
        {
            if (cell == null)
            {
                return null;
            }
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.String: return cell.StringCellValue;
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                // An error comes back as the file's own error code (for example 7 for #DIV/0!),
                // unlike Excel's Value, which returns an Int32 such as -2146826281 for the same
                // error.
                case CellType.Error: return (int)cell.ErrorCellValue;
                default: return null;
            }
        }

        // ---- HTML (SaveAs xlHtml) ----

        private static string ToHtml(IWorkbook book)
        {
            DataFormatter formatter = new DataFormatter(CultureInfo.CurrentCulture);
            StringBuilder html = new StringBuilder();
            html.Append("<!DOCTYPE html>\n<html>\n<head>\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n");
            html.Append("<style>table{border-collapse:collapse}td{padding:1px 3px;white-space:nowrap;font-size:10pt}</style>\n");
            html.Append("</head>\n<body>\n");
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                ISheet sheet = book.GetSheetAt(i);
                Worksheet view = new Worksheet(null, sheet);
                int firstRow, lastRow, firstCol, lastCol;
                SheetBounds(book, sheet, out firstRow, out lastRow, out firstCol, out lastCol);
                if (book.NumberOfSheets > 1)
                {
                    html.Append("<h2>").Append(StandInFiles.HtmlText(sheet.SheetName)).Append("</h2>\n");
                }
                html.Append("<table>\n");
                Dictionary<long, CellRangeAddress> merges = new Dictionary<long, CellRangeAddress>();
                HashSet<long> covered = new HashSet<long>();
                for (int m = 0; m < sheet.NumMergedRegions; m++)
                {
                    CellRangeAddress region = sheet.GetMergedRegion(m);
                    merges[Key(region.FirstRow, region.FirstColumn)] = region;
                    for (int r = region.FirstRow; r <= region.LastRow; r++)
                    {
                        for (int c = region.FirstColumn; c <= region.LastColumn; c++)
                        {
                            if (r != region.FirstRow || c != region.FirstColumn)
                            {
                                covered.Add(Key(r, c));
                            }
                        }
                    }
                }
                for (int r = firstRow; r <= lastRow; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null && row.ZeroHeight)
                    {
                        continue;
                    }
                    html.Append("<tr>");
                    for (int c = firstCol; c <= lastCol; c++)
                    {
                        if (covered.Contains(Key(r, c)) || sheet.IsColumnHidden(c))
                        {
                            continue;
                        }
                        ICell cell = row == null ? null : row.GetCell(c);
                        html.Append("<td");
                        CellRangeAddress region;
                        if (merges.TryGetValue(Key(r, c), out region))
                        {
                            if (region.LastColumn > region.FirstColumn) html.Append(" colspan=\"").Append(region.LastColumn - region.FirstColumn + 1).Append('"');
                            if (region.LastRow > region.FirstRow) html.Append(" rowspan=\"").Append(region.LastRow - region.FirstRow + 1).Append('"');
                        }
                        // Each cell keeps only bold, horizontal alignment, borders and column
                        // width; fills, font colours, sizes, names and italics are left out,
                        // unlike Excel's own HTML output, which carries them.
                        StringBuilder style = new StringBuilder();
                        if (cell != null)
                        {
                            ICellStyle s = cell.CellStyle;
                            IFont font = s.GetFont(book);
                            if (font.IsBold) style.Append("font-weight:bold;");
                            if (s.Alignment == NPOI.SS.UserModel.HorizontalAlignment.Center) style.Append("text-align:center;");
                            else if (s.Alignment == NPOI.SS.UserModel.HorizontalAlignment.Right
                                || (s.Alignment == NPOI.SS.UserModel.HorizontalAlignment.General && cell.CellType == CellType.Numeric)) style.Append("text-align:right;");
                            AppendBorder(style, "top", s.BorderTop);
                            AppendBorder(style, "bottom", s.BorderBottom);
                            AppendBorder(style, "left", s.BorderLeft);
                            AppendBorder(style, "right", s.BorderRight);
                        }
                        style.Append("width:").Append(((int)view.ColumnWidthPoints(c)).ToString(CultureInfo.InvariantCulture)).Append("pt;");
                        html.Append(" style=\"").Append(style).Append("\">");
                        string text = cell == null ? string.Empty : formatter.FormatCellValue(cell);
                        html.Append(StandInFiles.HtmlText(text).Replace("\n", "<br>"));
                        html.Append("</td>");
                    }
                    html.Append("</tr>\n");
                }
                html.Append("</table>\n");
            }
            html.Append("</body>\n</html>\n");
            return html.ToString();
        }

        private static void AppendBorder(StringBuilder style, string side, BorderStyle border)
        {
            if (border != BorderStyle.None)
            {
                style.Append("border-").Append(side).Append(border == BorderStyle.Double ? ":3px double #000;" : ":1px solid #000;");
            }
        }

        private static long Key(int row, int col)
        {
            return ((long)row << 20) | (uint)col;
        }

        private static void SheetBounds(IWorkbook book, ISheet sheet, out int firstRow, out int lastRow, out int firstCol, out int lastCol)
        {
            firstRow = 0;
            lastRow = Math.Max(0, sheet.LastRowNum);
            firstCol = 0;
            lastCol = 0;
            foreach (IRow row in sheet)
            {
                if (row.LastCellNum > 0)
                {
                    lastCol = Math.Max(lastCol, row.LastCellNum - 1);
                }
            }
            string area = book.GetPrintArea(book.GetSheetIndex(sheet));
            if (!string.IsNullOrEmpty(area))
            {
                string reference = area.Substring(area.LastIndexOf('!') + 1).Split(',')[0].Replace("$", string.Empty);
                CellRangeAddress r = CellRangeAddress.ValueOf(reference);
                firstRow = r.FirstRow; lastRow = r.LastRow; firstCol = r.FirstColumn; lastCol = r.LastColumn;
            }
        }

        // ---- printing ----

        /// <summary>
        /// Printing: a copy of the workbook goes through LibreOffice to PDF; the PDF lands in the
        /// print folder (once per copy) and goes to CUPS with `lp` when it knows the printer.
        /// </summary>
        internal static void PrintWorkbook(Workbook workbook, string printer, int copies, int? from, int? to, string target)
        {
            string work = Path.Combine(Path.Combine(Path.GetTempPath(), "OfficeStandIn"), "print-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            try
            {
                string baseName = SafeName(Path.GetFileNameWithoutExtension(workbook.Name));
                string copy = Path.Combine(work, baseName + (workbook.Book is XSSFWorkbook ? ".xlsx" : ".xls"));
                WriteWorkbook(workbook, copy, null);
                string filter = "pdf";
                if (from.HasValue || to.HasValue)
                {
                    string pages = (from ?? 1) + "-" + (to.HasValue ? to.Value.ToString(CultureInfo.InvariantCulture) : string.Empty);
                    filter = "pdf:calc_pdf_Export:{\"PageRange\":{\"type\":\"string\",\"value\":\"" + pages + "\"}}";
                }
                string pdf = StandInFiles.ConvertWithLibreOffice(copy, filter, work);
                StandInFiles.Deliver(pdf, printer, copies, baseName, target);
            }
            finally
            {
                try { Directory.Delete(work, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }

        // ---- alignment, borders, colours ----

        internal static HorizontalAlignment ToNpoi(XlHAlign align)
        {
            switch (align)
            {
                case XlHAlign.xlHAlignLeft: return NPOI.SS.UserModel.HorizontalAlignment.Left;
                case XlHAlign.xlHAlignCenter: return NPOI.SS.UserModel.HorizontalAlignment.Center;
                case XlHAlign.xlHAlignRight: return NPOI.SS.UserModel.HorizontalAlignment.Right;
                case XlHAlign.xlHAlignFill: return NPOI.SS.UserModel.HorizontalAlignment.Fill;
                case XlHAlign.xlHAlignJustify: return NPOI.SS.UserModel.HorizontalAlignment.Justify;
                case XlHAlign.xlHAlignCenterAcrossSelection: return NPOI.SS.UserModel.HorizontalAlignment.CenterSelection;
                case XlHAlign.xlHAlignDistributed: return NPOI.SS.UserModel.HorizontalAlignment.Distributed;
                default: return NPOI.SS.UserModel.HorizontalAlignment.General;
            }
        }

        internal static int ToXl(HorizontalAlignment align)
        {
            switch (align)
            {
                case NPOI.SS.UserModel.HorizontalAlignment.Left: return (int)XlHAlign.xlHAlignLeft;
                case NPOI.SS.UserModel.HorizontalAlignment.Center: return (int)XlHAlign.xlHAlignCenter;
                case NPOI.SS.UserModel.HorizontalAlignment.Right: return (int)XlHAlign.xlHAlignRight;
                case NPOI.SS.UserModel.HorizontalAlignment.Fill: return (int)XlHAlign.xlHAlignFill;
                case NPOI.SS.UserModel.HorizontalAlignment.Justify: return (int)XlHAlign.xlHAlignJustify;
                case NPOI.SS.UserModel.HorizontalAlignment.CenterSelection: return (int)XlHAlign.xlHAlignCenterAcrossSelection;
                case NPOI.SS.UserModel.HorizontalAlignment.Distributed: return (int)XlHAlign.xlHAlignDistributed;
                default: return (int)XlHAlign.xlHAlignGeneral;
            }
        }

        internal static VerticalAlignment ToNpoi(XlVAlign align)
        {
            switch (align)
            {
                case XlVAlign.xlVAlignTop: return NPOI.SS.UserModel.VerticalAlignment.Top;
                case XlVAlign.xlVAlignCenter: return NPOI.SS.UserModel.VerticalAlignment.Center;
                case XlVAlign.xlVAlignJustify: return NPOI.SS.UserModel.VerticalAlignment.Justify;
                case XlVAlign.xlVAlignDistributed: return NPOI.SS.UserModel.VerticalAlignment.Distributed;
                default: return NPOI.SS.UserModel.VerticalAlignment.Bottom;
            }
        }

        internal static int ToXl(VerticalAlignment align)
        {
            switch (align)
            {
                case NPOI.SS.UserModel.VerticalAlignment.Top: return (int)XlVAlign.xlVAlignTop;
                case NPOI.SS.UserModel.VerticalAlignment.Center: return (int)XlVAlign.xlVAlignCenter;
                case NPOI.SS.UserModel.VerticalAlignment.Justify: return (int)XlVAlign.xlVAlignJustify;
                case NPOI.SS.UserModel.VerticalAlignment.Distributed: return (int)XlVAlign.xlVAlignDistributed;
                default: return (int)XlVAlign.xlVAlignBottom;
            }
        }

        internal static BorderStyle ToNpoiBorder(int lineStyle, int weight)
        {
            bool medium = weight == (int)XlBorderWeight.xlMedium;
            bool thick = weight == (int)XlBorderWeight.xlThick;
            switch (lineStyle)
            {
                case (int)XlLineStyle.xlLineStyleNone: return BorderStyle.None;
                case (int)XlLineStyle.xlDash: return medium || thick ? BorderStyle.MediumDashed : BorderStyle.Dashed;
                case (int)XlLineStyle.xlDot: return BorderStyle.Dotted;
                case (int)XlLineStyle.xlDashDot: return medium || thick ? BorderStyle.MediumDashDot : BorderStyle.DashDot;
                case (int)XlLineStyle.xlDashDotDot: return medium || thick ? BorderStyle.MediumDashDotDot : BorderStyle.DashDotDot;
                case (int)XlLineStyle.xlDouble: return BorderStyle.Double;
                case (int)XlLineStyle.xlSlantDashDot: return BorderStyle.SlantedDashDot;
                default:
                    if (weight == (int)XlBorderWeight.xlHairline) return BorderStyle.Hair;
                    if (medium) return BorderStyle.Medium;
                    if (thick) return BorderStyle.Thick;
                    return BorderStyle.Thin;
            }
        }

        /// <summary>Excel's ColorIndex 1..56 is palette entry 8..63.</summary>
        internal static short ToPaletteIndex(int colorIndex)
        {
            if (colorIndex >= 1 && colorIndex <= 56)
            {
                return (short)(colorIndex + 7);
            }
            return 64; // automatic
        }

        internal static int ToColorIndex(short palette)
        {
            if (palette >= 8 && palette <= 63)
            {
                return palette - 7;
            }
            return (int)XlColorIndex.xlColorIndexAutomatic;
        }

        // ---- sizes ----

        /// <summary>A column width (1/256 of a character, padding included) in points, at 7 pixels a character.</summary>
        internal static double WidthToPoints(double width256)
        {
            // Excel bases column widths on the maximum digit width of the workbook's Normal font;
            // here every font counts as 7 pixels a character, so the points differ from Excel's
            // when the default font is another.
            return width256 / 256.0 * 7 * 0.75;
        }

        internal static double WidthToCharacters(double width256)
        {
            double chars = (width256 / 256.0 * 7 - 5) / 7;
            return Math.Max(0, Math.Round(chars, 2));
        }

        internal static int CharactersToWidth(double chars)
        {
            if (chars <= 0)
            {
                return 0;
            }
            return (int)Math.Round((chars * 7 + 5) / 7 * 256);
        }

        internal static void FitColumn(ISheet sheet, int col)
        {
            DataFormatter formatter = new DataFormatter(CultureInfo.CurrentCulture);
            int longest = 0;
            foreach (IRow row in sheet)
            {
                ICell cell = row.GetCell(col);
                if (cell == null)
                {
                    continue;
                }
                string text = formatter.FormatCellValue(cell);
                // AutoFit here counts the characters of the formatted text, a character above
                // U+00FF as two, and caps the width at 255, while Excel measures the text in the
                // cell's own font, so bold or wide text can come out narrower or wider than in
                // Excel.
                int units = 0;
                foreach (char ch in text)
                {
                    units += ch > 0xFF ? 2 : 1;
                }
                longest = Math.Max(longest, units);
            }
            if (longest > 0)
            {
                sheet.SetColumnWidth(col, CharactersToWidth(Math.Min(255, longest + 1)));
            }
        }

        internal static int ColumnEmu(Worksheet sheet, int col0)
        {
            return (int)(sheet.ColumnWidthPoints(col0) * 12700);
        }

        internal static int RowEmu(Worksheet sheet, int row0)
        {
            return (int)(sheet.RowHeightPoints(row0) * 12700);
        }

        /// <summary>The 0-based column/row under a point position, with the offset into it in EMU.</summary>
        internal static void Locate(Worksheet sheet, double x, double y, out int col, out int dx, out int row, out int dy)
        {
            col = 0;
            double left = 0;
            while (col < 16383 && left + sheet.ColumnWidthPoints(col) <= x)
            {
                left += sheet.ColumnWidthPoints(col);
                col++;
            }
            dx = (int)((x - left) * 12700);
            row = 0;
            double top = 0;
            while (row < 1048575 && top + sheet.RowHeightPoints(row) <= y)
            {
                top += sheet.RowHeightPoints(row);
                row++;
            }
            dy = (int)((y - top) * 12700);
        }

        // ---- copying ----

        /// <summary>Copies the cells of source to the sheet from (row, col): values, styles, row heights, merges.</summary>
        internal static void CopyCells(Range source, Worksheet target, int row, int col)
        {
            ISheet from = source.Worksheet.Sheet;
            ISheet to = target.Sheet;
            IWorkbook fromBook = source.Worksheet.Book.Book;
            IWorkbook toBook = target.Book.Book;
            Dictionary<short, ICellStyle> styleMap = new Dictionary<short, ICellStyle>();
            int lastRow = Math.Min(source.LastRow, from.LastRowNum + 1);
            for (int r = source.FirstRow; r <= lastRow; r++)
            {
                IRow src = from.GetRow(r - 1);
                if (src == null)
                {
                    continue;
                }
                int tr = row + (r - source.FirstRow) - 1;
                IRow dst = to.GetRow(tr) ?? to.CreateRow(tr);
                if (src.IsFormatted || src.Height != from.DefaultRowHeight)
                {
                    dst.Height = src.Height;
                }
                dst.ZeroHeight = src.ZeroHeight;
                foreach (ICell cell in src)
                {
                    int c = cell.ColumnIndex + 1;
                    if (c < source.FirstColumn || c > source.LastColumn)
                    {
                        continue;
                    }
                    int tc = col + (c - source.FirstColumn) - 1;
                    ICell copy = dst.GetCell(tc) ?? dst.CreateCell(tc);
                    CopyCell(cell, copy, fromBook, toBook, styleMap);
                }
            }
            if (source.WholeColumns || source.Worksheet != target)
            {
                // Widths go over only when whole columns are copied, and only for the first 256
                // columns, while Excel carries the width of every copied column.
                for (int c = source.FirstColumn; c <= Math.Min(source.LastColumn, 256); c++)
                {
                    if (source.WholeColumns || from.GetColumnWidth(c - 1) != from.DefaultColumnWidth * 256)
                    {
                        if (source.WholeColumns)
                        {
                            to.SetColumnWidth(col + (c - source.FirstColumn) - 1, from.GetColumnWidth(c - 1));
                        }
                    }
                }
            }
            for (int m = 0; m < from.NumMergedRegions; m++)
            {
                CellRangeAddress region = from.GetMergedRegion(m);
                if (region.FirstRow + 1 >= source.FirstRow && region.LastRow + 1 <= source.LastRow
                    && region.FirstColumn + 1 >= source.FirstColumn && region.LastColumn + 1 <= source.LastColumn)
                {
                    int dr = row - source.FirstRow;
                    int dc = col - source.FirstColumn;
                    to.AddMergedRegion(new CellRangeAddress(region.FirstRow + dr, region.LastRow + dr, region.FirstColumn + dc, region.LastColumn + dc));
                }
            }
        }

        private static void CopyCell(ICell from, ICell to, IWorkbook fromBook, IWorkbook toBook, Dictionary<short, ICellStyle> styleMap)
        {
            if (fromBook == toBook)
            {
                to.CellStyle = from.CellStyle;
            }
            else
            {
                ICellStyle style;
                if (!styleMap.TryGetValue(from.CellStyle.Index, out style))
                {
                    style = toBook.CreateCellStyle();
                    CopyStyle(from.CellStyle, fromBook, style, toBook);
                    styleMap.Add(from.CellStyle.Index, style);
                }
                to.CellStyle = style;
            }
            switch (from.CellType)
            {
                case CellType.String: to.SetCellValue(from.StringCellValue); break;
                case CellType.Numeric: to.SetCellValue(from.NumericCellValue); break;
                case CellType.Boolean: to.SetCellValue(from.BooleanCellValue); break;
                case CellType.Formula:
                    try
                    {
                        // The formula text is copied as it stands, so relative references keep
                        // pointing at the old cells, unlike Excel, which moves them by the offset
                        // of the copy; a formula the target rejects falls back to its cached text
                        // or number, and a cached boolean or error leaves the cell empty.
                        to.SetCellFormula(from.CellFormula);
                    }
                    catch (Exception)
                    {
                        object cached = ReadCell(from);
                        if (cached is string) to.SetCellValue((string)cached);
                        else if (cached is double) to.SetCellValue((double)cached);
                    }
                    break;
                case CellType.Error: to.SetCellErrorValue(from.ErrorCellValue); break;
                default: to.SetCellType(CellType.Blank); break;
            }
        }

        /// <summary>Copies a style between workbooks (also .xls to .xlsx), its font included.</summary>
        private static void CopyStyle(ICellStyle from, IWorkbook fromBook, ICellStyle to, IWorkbook toBook)
        {
            // Border colours, the locked and hidden flags, and the font's superscript and charset
            // are not carried over, unlike an Excel copy, which keeps the whole format.
            to.Alignment = from.Alignment;
            to.VerticalAlignment = from.VerticalAlignment;
            to.WrapText = from.WrapText;
            to.ShrinkToFit = from.ShrinkToFit;
            to.Rotation = from.Rotation;
            to.Indention = from.Indention;
            to.BorderTop = from.BorderTop;
            to.BorderBottom = from.BorderBottom;
            to.BorderLeft = from.BorderLeft;
            to.BorderRight = from.BorderRight;
            to.FillPattern = from.FillPattern;
            if (from.FillPattern != FillPattern.NoFill)
            {
                to.FillForegroundColor = from.FillForegroundColor;
                to.FillBackgroundColor = from.FillBackgroundColor;
            }
            to.DataFormat = toBook.CreateDataFormat().GetFormat(from.GetDataFormatString() ?? "General");
            IFont f = from.GetFont(fromBook);
            IFont font = toBook.CreateFont();
            font.FontName = f.FontName;
            font.FontHeightInPoints = f.FontHeightInPoints;
            font.IsBold = f.IsBold;
            font.IsItalic = f.IsItalic;
            font.Underline = f.Underline;
            font.IsStrikeout = f.IsStrikeout;
            font.Color = f.Color;
            to.SetFont(font);
        }

        /// <summary>Copies a whole workbook into an empty one of the other kind (.xls to .xlsx or back).</summary>
        internal static void CopyWorkbook(IWorkbook from, IWorkbook to)
        {
            Dictionary<short, ICellStyle> styleMap = new Dictionary<short, ICellStyle>();
            // Widths and hidden flags go over only up to the last column holding a cell; named
            // ranges other than the print area, pictures, freeze panes and data validation are not
            // copied, so changing between .xls and .xlsx loses them, where Excel keeps them.
            for (int i = 0; i < from.NumberOfSheets; i++)
            {
                ISheet src = from.GetSheetAt(i);
                ISheet dst = to.CreateSheet(src.SheetName);
                int lastCol = 0;
                foreach (IRow row in src)
                {
                    IRow copy = dst.CreateRow(row.RowNum);
                    copy.Height = row.Height;
                    copy.ZeroHeight = row.ZeroHeight;
                    foreach (ICell cell in row)
                    {
                        CopyCell(cell, copy.CreateCell(cell.ColumnIndex), from, to, styleMap);
                        lastCol = Math.Max(lastCol, cell.ColumnIndex);
                    }
                }
                for (int c = 0; c <= lastCol; c++)
                {
                    dst.SetColumnWidth(c, src.GetColumnWidth(c));
                    dst.SetColumnHidden(c, src.IsColumnHidden(c));
                }
                for (int m = 0; m < src.NumMergedRegions; m++)
                {
                    dst.AddMergedRegion(src.GetMergedRegion(m));
                }
                foreach (int b in src.RowBreaks)
                {
                    dst.SetRowBreak(b);
                }
                string area = from.GetPrintArea(i);
                if (!string.IsNullOrEmpty(area))
                {
                    to.SetPrintArea(i, area.Substring(area.LastIndexOf('!') + 1));
                }
                if (src.RepeatingRows != null)
                {
                    dst.RepeatingRows = src.RepeatingRows;
                }
                dst.Header.Left = src.Header.Left; dst.Header.Center = src.Header.Center; dst.Header.Right = src.Header.Right;
                dst.Footer.Left = src.Footer.Left; dst.Footer.Center = src.Footer.Center; dst.Footer.Right = src.Footer.Right;
                dst.PrintSetup.Landscape = src.PrintSetup.Landscape;
                dst.PrintSetup.PaperSize = src.PrintSetup.PaperSize;
                dst.PrintSetup.Scale = src.PrintSetup.Scale;
                dst.PrintSetup.FitWidth = src.PrintSetup.FitWidth;
                dst.PrintSetup.FitHeight = src.PrintSetup.FitHeight;
                dst.FitToPage = src.FitToPage;
                foreach (MarginType margin in new[] { MarginType.TopMargin, MarginType.BottomMargin, MarginType.LeftMargin, MarginType.RightMargin, MarginType.HeaderMargin, MarginType.FooterMargin })
                {
                    dst.SetMargin(margin, src.GetMargin(margin));
                }
            }
            if (from.NumberOfSheets > 0)
            {
                to.SetActiveSheet(from.ActiveSheetIndex);
            }
        }

        /// <summary>Moves the cells at column from0 (0-based) and right of it by n columns (n &lt; 0: left, over the n columns before).</summary>
        internal static void ShiftColumns(ISheet sheet, int from0, int n)
        {
            if (n == 0)
            {
                return;
            }
            foreach (IRow row in sheet)
            {
                List<ICell> cells = new List<ICell>();
                foreach (ICell cell in row)
                {
                    cells.Add(cell);
                }
                if (n < 0)
                {
                    foreach (ICell cell in cells)
                    {
                        if (cell.ColumnIndex >= from0 + n && cell.ColumnIndex < from0)
                        {
                            row.RemoveCell(cell);
                        }
                    }
                    cells.RemoveAll(c => c.ColumnIndex < from0);
                    cells.Sort((a, b) => a.ColumnIndex.CompareTo(b.ColumnIndex));
                }
                else
                {
                    cells.RemoveAll(c => c.ColumnIndex < from0);
                    cells.Sort((a, b) => b.ColumnIndex.CompareTo(a.ColumnIndex));
                }
                foreach (ICell cell in cells)
                {
                    ICell moved = row.CreateCell(cell.ColumnIndex + n);
                    moved.CellStyle = cell.CellStyle;
                    // Only string, number, boolean and formula values move, so an error value is
                    // lost with the old cell; formulas pointing at moved cells keep their old
                    // references and merged regions stay where they were, unlike Excel's insert or
                    // delete, which updates both.
                    switch (cell.CellType)
                    {
                        case CellType.String: moved.SetCellValue(cell.StringCellValue); break;
                        case CellType.Numeric: moved.SetCellValue(cell.NumericCellValue); break;
                        case CellType.Boolean: moved.SetCellValue(cell.BooleanCellValue); break;
                        case CellType.Formula: moved.SetCellFormula(cell.CellFormula); break;
                    }
                    row.RemoveCell(cell);
                }
            }
            // Column widths shift only within columns 0 to 255, also in an .xlsx sheet, where
            // Excel shifts the widths of all 16384 columns.
            int last = 255;
            if (n > 0)
            {
                for (int c = last - n; c >= from0; c--)
                {
                    sheet.SetColumnWidth(c + n, sheet.GetColumnWidth(c));
                }
            }
            else
            {
                for (int c = from0; c <= last; c++)
                {
                    sheet.SetColumnWidth(c + n, sheet.GetColumnWidth(c));
                }
            }
        }
    }

    /// <summary>
    /// Derived cell styles and fonts, made once per (style, change): setting a format on a cell
    /// gives it its own style, as in Excel, without a new style for every cell.
    /// </summary>
    internal class StyleCache
    {
        private readonly IWorkbook book;
        private readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
        private readonly Dictionary<string, IFont> fonts = new Dictionary<string, IFont>();

        internal StyleCache(IWorkbook book)
        {
            this.book = book;
        }

        internal ICellStyle Derive(ICellStyle from, string key, Action<ICellStyle> change)
        {
            string k = from.Index + "|" + key;
            ICellStyle style;
            if (!styles.TryGetValue(k, out style))
            {
                style = book.CreateCellStyle();
                style.CloneStyleFrom(from);
                change(style);
                styles.Add(k, style);
            }
            return style;
        }

        internal ICellStyle DeriveFont(ICellStyle from, string key, Action<IFont> change)
        {
            IFont current = from.GetFont(book);
            string k = current.Index + "|" + key;
            IFont font;
            if (!fonts.TryGetValue(k, out font))
            {
                font = book.CreateFont();
                font.FontName = current.FontName;
                font.FontHeightInPoints = current.FontHeightInPoints;
                font.IsBold = current.IsBold;
                font.IsItalic = current.IsItalic;
                font.Underline = current.Underline;
                font.IsStrikeout = current.IsStrikeout;
                font.TypeOffset = current.TypeOffset;
                font.Charset = current.Charset;
                font.Color = current.Color;
                change(font);
                fonts.Add(k, font);
            }
            return Derive(from, "font:" + font.Index, s => s.SetFont(font));
        }
    }
}
