// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Excel: the program's
// report code runs without Office and writes real .xls/.xlsx/HTML/PDF files (see README.md).
// This file: Font, Interior, Borders and Border of a Range (each change becomes a cell style).
using System;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        private IFont Current { get { return range.FirstStyle.GetFont(range.Worksheet.Book.Book); } }

        public dynamic Bold
        {
            get { return Current.IsBold; }
            set { bool v = Convert.ToBoolean((object)value); range.ChangeFont("b:" + v, f => f.IsBold = v); }
        }

        /// <summary>Size in points.</summary>
        public dynamic Size
        {
            get { return Current.FontHeightInPoints; }
            set { double v = Convert.ToDouble((object)value); range.ChangeFont("sz:" + v, f => f.FontHeightInPoints = v); }
        }

        public dynamic Name
        {
            get { return Current.FontName; }
            set { string v = Convert.ToString((object)value); range.ChangeFont("nm:" + v, f => f.FontName = v); }
        }

        /// <summary>Excel's ColorIndex (1 black, 2 white, 3 red, ...).</summary>
        public dynamic ColorIndex
        {
            get { return OfficeStandIn.ToColorIndex(Current.Color); }
            set { short v = OfficeStandIn.ToPaletteIndex(Convert.ToInt32((object)value)); range.ChangeFont("ci:" + v, f => f.Color = v); }
        }
    }

    public class Interior
    {
        private readonly Range range;

        internal Interior(Range range)
        {
            this.range = range;
        }

        /// <summary>Excel's ColorIndex of a solid fill (xlColorIndexNone: no fill).</summary>
        public dynamic ColorIndex
        {
            get
            {
                ICellStyle s = range.FirstStyle;
                return s.FillPattern == FillPattern.NoFill ? (int)XlColorIndex.xlColorIndexNone : OfficeStandIn.ToColorIndex(s.FillForegroundColor);
            }
            set
            {
                int index = Convert.ToInt32((object)value);
                if (index == (int)XlColorIndex.xlColorIndexNone)
                {
                    range.ChangeStyle("fill:none", s => s.FillPattern = FillPattern.NoFill);
                    return;
                }
                short palette = OfficeStandIn.ToPaletteIndex(index);
                range.ChangeStyle("fill:" + palette, s =>
                {
                    s.FillForegroundColor = palette;
                    s.FillPattern = FillPattern.SolidForeground;
                });
            }
        }

        public dynamic Pattern
        {
            // Only none or solid is reported, and any pattern other than xlPatternNone is written
            // as a solid fill, unlike Excel, which keeps and returns patterns such as xlGray50 or
            // xlChecker.
            get { return range.FirstStyle.FillPattern == FillPattern.NoFill ? (int)XlPattern.xlPatternNone : (int)XlPattern.xlPatternSolid; }
            set
            {
                bool none = Convert.ToInt32((object)value) == (int)XlPattern.xlPatternNone;
                range.ChangeStyle("pat:" + none, s => s.FillPattern = none ? FillPattern.NoFill : FillPattern.SolidForeground);
            }
        }
    }

    public class Borders
    {
        private readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        /// <summary>
        /// Each read builds a fresh Border whose LineStyle and Weight start at xlContinuous and
        /// xlThin and never look at the cells, so reading a border gives those values even where
        /// none is drawn, unlike Excel, which reports the border the range carries.
        /// </summary>
        public Border this[XlBordersIndex Index] { get { return new Border(range, Index); } }
    }

    /// <summary>One border of a range: an edge, or the lines inside it.</summary>
    public class Border
    {
        private readonly Range range;
        private readonly XlBordersIndex index;
        private int lineStyle = (int)XlLineStyle.xlContinuous;
        private int weight = (int)XlBorderWeight.xlThin;

        internal Border(Range range, XlBordersIndex index)
        {
            this.range = range;
            this.index = index;
        }

        public dynamic LineStyle
        {
            get { return lineStyle; }
            set { lineStyle = Convert.ToInt32((object)value); Apply(); }
        }

        public dynamic Weight
        {
            get { return weight; }
            set { weight = Convert.ToInt32((object)value); Apply(); }
        }

        private void Apply()
        {
            BorderStyle style = OfficeStandIn.ToNpoiBorder(lineStyle, weight);
            Worksheet sheet = range.Worksheet;
            int r1 = range.FirstRow, r2 = range.LastRow, c1 = range.FirstColumn, c2 = range.LastColumn;
            // The diagonal indices xlDiagonalDown and xlDiagonalUp match no case and draw nothing
            // in this stub, unlike Excel, which draws the diagonal line in each cell of the range.
            switch (index)
            {
                case XlBordersIndex.xlEdgeTop:
                    new Range(sheet, r1, c1, r1, c2).ChangeStyle("bt:" + style, s => s.BorderTop = style);
                    break;
                case XlBordersIndex.xlEdgeBottom:
                    new Range(sheet, r2, c1, r2, c2).ChangeStyle("bb:" + style, s => s.BorderBottom = style);
                    break;
                case XlBordersIndex.xlEdgeLeft:
                    new Range(sheet, r1, c1, r2, c1).ChangeStyle("bl:" + style, s => s.BorderLeft = style);
                    break;
                case XlBordersIndex.xlEdgeRight:
                    new Range(sheet, r1, c2, r2, c2).ChangeStyle("br:" + style, s => s.BorderRight = style);
                    break;
                case XlBordersIndex.xlInsideHorizontal:
                    if (r2 > r1)
                    {
                        new Range(sheet, r1, c1, r2 - 1, c2).ChangeStyle("bb:" + style, s => s.BorderBottom = style);
                        new Range(sheet, r1 + 1, c1, r2, c2).ChangeStyle("bt:" + style, s => s.BorderTop = style);
                    }
                    break;
                case XlBordersIndex.xlInsideVertical:
                    if (c2 > c1)
                    {
                        new Range(sheet, r1, c1, r2, c2 - 1).ChangeStyle("br:" + style, s => s.BorderRight = style);
                        new Range(sheet, r1, c1 + 1, r2, c2).ChangeStyle("bl:" + style, s => s.BorderLeft = style);
                    }
                    break;
            }
        }
    }
}
