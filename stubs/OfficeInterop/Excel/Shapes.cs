// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Excel: the program's
// report code runs without Office and writes real .xls/.xlsx/HTML/PDF files (see README.md).
// This file: Shapes (a text box; an embedded workbook), Shape and its text frame, and the chart
// types that the program only declares.
using System;
using System.IO;
using Microsoft.Office.Core;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Shapes
    {
        private readonly Worksheet sheet;

        internal Shapes(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>A rectangle with text (the only shape the program draws), placed in points.</summary>
        public Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
        {
            return new Shape(sheet, Left, Top, Width, Height);
        }

        /// <summary>
        /// Embeds the workbook file Filename at the active cell. The stand-in puts the used cells of
        /// its first sheet (values, styles, merges, heights) into this sheet from the active cell,
        /// where Excel would float the embedded workbook. As in Excel, a workbook of that name that
        /// is still open gives its current cells; otherwise the file is read.
        /// </summary>
        public Shape AddOLEObject(object ClassType = null, object Filename = null, object Link = null,
            object DisplayAsIcon = null, object IconFileName = null, object IconIndex = null, object IconLabel = null,
            object Left = null, object Top = null, object Width = null, object Height = null)
        {
            string path = Path.GetFullPath(Convert.ToString(Filename));
            Application application = new Application();
            Workbook source = Workbooks.AllOpen.Find(b => string.Equals(b.FullName, path, StringComparison.OrdinalIgnoreCase))
                ?? application.Workbooks.Open(path);
            try
            {
                Worksheet first = source.Sheets[1];
                int firstRow, lastRow, firstCol, lastCol;
                first.PrintBounds(out firstRow, out lastRow, out firstCol, out lastCol);
                Range used = new Range(first, firstRow + 1, firstCol + 1, lastRow + 1, lastCol + 1);
                Range at = sheet.ActiveCellRange;
                OfficeStandIn.CopyCells(used, sheet, at.Row, at.Column);
                return new Shape(sheet, null);
            }
            finally
            {
                application.Quit();
            }
        }
    }

    public class Shape
    {
        private readonly Worksheet sheet;
        private readonly IShape shape;

        internal Shape(Worksheet sheet, IShape shape)
        {
            this.sheet = sheet;
            this.shape = shape;
            Line = new LineFormat(this);
            Fill = new FillFormat(this);
            TextFrame = new TextFrame(this);
            Placement = XlPlacement.xlMoveAndSize;
        }

        internal Shape(Worksheet sheet, float left, float top, float width, float height)
            : this(sheet, CreateTextBox(sheet, left, top, width, height))
        {
        }

        internal IShape Native { get { return shape; } }
        internal Worksheet Sheet { get { return sheet; } }

        public XlPlacement Placement { get; set; }
        public LineFormat Line { get; private set; }
        public FillFormat Fill { get; private set; }
        public TextFrame TextFrame { get; private set; }

        private static IShape CreateTextBox(Worksheet sheet, float left, float top, float width, float height)
        {
            int col1, dx1, row1, dy1, col2, dx2, row2, dy2;
            OfficeStandIn.Locate(sheet, left, top, out col1, out dx1, out row1, out dy1);
            OfficeStandIn.Locate(sheet, left + width, top + height, out col2, out dx2, out row2, out dy2);
            IDrawing drawing = sheet.Sheet.DrawingPatriarch ?? sheet.Sheet.CreateDrawingPatriarch();
            HSSFPatriarch hssf = drawing as HSSFPatriarch;
            if (hssf != null)
            {
                // HSSF anchors count dx in 1/1024 of a column and dy in 1/256 of a row.
                HSSFClientAnchor anchor = new HSSFClientAnchor(
                    Math.Min(1023, dx1 * 1024 / Math.Max(1, OfficeStandIn.ColumnEmu(sheet, col1))), Math.Min(255, dy1 * 256 / Math.Max(1, OfficeStandIn.RowEmu(sheet, row1))),
                    Math.Min(1023, dx2 * 1024 / Math.Max(1, OfficeStandIn.ColumnEmu(sheet, col2))), Math.Min(255, dy2 * 256 / Math.Max(1, OfficeStandIn.RowEmu(sheet, row2))),
                    col1, row1, col2, row2);
                return hssf.CreateTextbox(anchor);
            }
            XSSFDrawing xssf = (XSSFDrawing)drawing;
            XSSFClientAnchor xanchor = new XSSFClientAnchor(dx1, dy1, dx2, dy2, col1, row1, col2, row2);
            return xssf.CreateTextbox(xanchor);
        }

        internal void SetText(string text, string fontName, double? fontSize, int? color)
        {
            HSSFTextbox hssf = shape as HSSFTextbox;
            IWorkbook book = sheet.Book.Book;
            if (hssf != null)
            {
                HSSFRichTextString rich = new HSSFRichTextString(text ?? string.Empty);
                IFont font = book.CreateFont();
                if (fontName != null) font.FontName = fontName;
                if (fontSize.HasValue) font.FontHeightInPoints = fontSize.Value;
                rich.ApplyFont(font);
                hssf.String = rich;
                return;
            }
            XSSFTextBox xssf = shape as XSSFTextBox;
            if (xssf != null)
            {
                XSSFRichTextString rich = new XSSFRichTextString(text ?? string.Empty);
                IFont font = book.CreateFont();
                if (fontName != null) font.FontName = fontName;
                if (fontSize.HasValue) font.FontHeightInPoints = fontSize.Value;
                rich.ApplyFont(font);
                xssf.SetText(rich);
            }
        }

        internal void SetLine(bool visible)
        {
            HSSFSimpleShape hssf = shape as HSSFSimpleShape;
            if (hssf != null)
            {
                hssf.LineStyle = visible ? LineStyle.Solid : LineStyle.None;
                return;
            }
            XSSFSimpleShape xssf = shape as XSSFSimpleShape;
            if (xssf != null)
            {
                xssf.LineStyle = visible ? LineStyle.Solid : LineStyle.None;
            }
        }

        internal void SetFill(bool visible)
        {
            HSSFSimpleShape hssf = shape as HSSFSimpleShape;
            if (hssf != null)
            {
                hssf.IsNoFill = !visible;
                return;
            }
            XSSFSimpleShape xssf = shape as XSSFSimpleShape;
            if (xssf != null)
            {
                xssf.IsNoFill = !visible;
            }
        }
    }

    public class LineFormat
    {
        private readonly Shape shape;

        internal LineFormat(Shape shape)
        {
            this.shape = shape;
            Visible = MsoTriState.msoTrue;
        }

        private MsoTriState visible;

        public MsoTriState Visible
        {
            get { return visible; }
            set { visible = value; shape.SetLine(value != MsoTriState.msoFalse); }
        }
    }

    public class FillFormat
    {
        private readonly Shape shape;
        private MsoTriState visible = MsoTriState.msoTrue;

        internal FillFormat(Shape shape)
        {
            this.shape = shape;
        }

        public MsoTriState Visible
        {
            get { return visible; }
            set { visible = value; shape.SetFill(value != MsoTriState.msoFalse); }
        }
    }

    /// <summary>The text of a shape; the text is written into the box with its font when set.</summary>
    public class TextFrame
    {
        private readonly Shape shape;
        private readonly Characters characters;

        internal TextFrame(Shape shape)
        {
            this.shape = shape;
            characters = new Characters(shape);
            HorizontalAlignment = XlHAlign.xlHAlignLeft;
            VerticalAlignment = XlVAlign.xlVAlignTop;
        }

        /// <summary>All the characters (Start and Length are not used: the program sets the whole text).</summary>
        public Characters Characters(object Start = null, object Length = null)
        {
            return characters;
        }

        public XlHAlign HorizontalAlignment { get; set; }
        public XlVAlign VerticalAlignment { get; set; }
    }

    public class Characters
    {
        private readonly Shape shape;
        private string text = string.Empty;

        internal Characters(Shape shape)
        {
            this.shape = shape;
            Font = new CharactersFont(this);
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Refresh(); }
        }

        public CharactersFont Font { get; private set; }

        internal void Refresh()
        {
            shape.SetText(text, Font.FontName, Font.FontSize, Font.FontColor);
        }
    }

    /// <summary>The font of a shape's characters.</summary>
    public class CharactersFont
    {
        private readonly Characters characters;

        internal CharactersFont(Characters characters)
        {
            this.characters = characters;
        }

        internal string FontName;
        internal double? FontSize;
        internal int? FontColor;

        public dynamic Size
        {
            get { return FontSize ?? 11.0; }
            set { FontSize = Convert.ToDouble((object)value); characters.Refresh(); }
        }

        public dynamic Name
        {
            get { return FontName; }
            set { FontName = Convert.ToString((object)value); characters.Refresh(); }
        }

        /// <summary>An RGB value as Excel takes it (0xBBGGRR); the box text stays black.</summary>
        public dynamic Color
        {
            get { return FontColor ?? 0; }
            set { FontColor = Convert.ToInt32((object)value); }
        }
    }

    /// <summary>Declared by the program (chart print handles) but never given a chart.</summary>
    public class Chart
    {
    }

    /// <summary>Declared by the program (chart print handles) but never given a chart.</summary>
    public class ChartObject
    {
    }

    /// <summary>Declared by the program (chart print handles) but never given a chart.</summary>
    public class Series
    {
    }
}
