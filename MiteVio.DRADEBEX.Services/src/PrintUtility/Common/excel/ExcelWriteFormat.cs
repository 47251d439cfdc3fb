/*
 * Collects cell formatting choices and then applies them to an Excel Range. Each setting has a
 * value field and a matching flag. A write-only setter stores the value and turns its flag on.
 * FormatCell then applies only the settings whose flag is on, so any property of the cell that was
 * not set keeps its current value. Clear turns every flag off, which lets one instance be reused
 * for a different cell format. The usual order is: Clear, then the setters needed, then FormatCell
 * once for each target range.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.excel
{
    /// <summary>
    /// Excel書式設定クラス
    /// </summary>
    internal class ExcelWriteFormat
    {
        /// <summary>
        /// 文字サイズ
        /// </summary>
        private int FontSize;
        /// <summary>
        /// 太字
        /// </summary>
        private bool FontBold;
        /// <summary>
        /// 横位置列挙形
        /// </summary>
        private XlHAlign XlHAlign;
        /// <summary>
        /// セルの書式
        /// </summary>
        private ExcelBaseClass.CellFormat CellFormat;
        /// <summary>
        /// 縦位置列挙形
        /// </summary>
        private XlVAlign XlVAlign;
        /// <summary>
        /// 文字方向
        /// </summary>
        private bool Orientation;
        /// <summary>
        /// 文字の折り返し
        /// </summary>
        private bool WrapText;

        /// <summary>
        /// FontSizeの有効フラグ
        /// </summary>
        private bool ChkFontSize;
        /// <summary>
        /// FontBoldの有効フラグ
        /// </summary>
        private bool ChkFontBold;
        /// <summary>
        /// XlHAlignの有効フラグ
        /// </summary>
        private bool ChkXlHAlign;
        /// <summary>
        /// CellFormatの有効フラグ
        /// </summary>
        private bool ChkCellFormat;
        /// <summary>
        /// XlVAlignの有効フラグ
        /// </summary>
        private bool ChkXlVAlign;
        /// <summary>
        /// Orientationの有効フラグ
        /// </summary>
        private bool ChkOrientation;
        /// <summary>
        /// WrapTextの有効フラグ
        /// </summary>
        private bool ChkWrapText;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal ExcelWriteFormat()
        {
            //初期化
            Clear();
        }
        /// <summary>
        /// クリア
        /// </summary>
        internal void Clear()
        {
            //初期化
            ChkFontSize     = false;
            // Only the flags are reset here. The stored values stay in place, but FormatCell
            // ignores them until the matching setter is called again.
            ChkFontBold     = false;
            ChkXlHAlign     = false;
            ChkCellFormat   = false;
            ChkXlVAlign     = false;
            ChkOrientation  = false;
            ChkWrapText     = false;
        }
        /// <summary>
        /// 「文字サイズ」書込プロパティ
        /// </summary>
        internal int SetFontSize
        {
            set
            {
                // The value and its flag are always set together. This is the only way a setting
                // becomes active.
                FontSize = value;
                ChkFontSize = true;
            }
        }
        /// <summary>
        /// 「太字」書込プロパティ
        /// </summary>
        internal bool SetFontBold
        {
            set
            {
                FontBold = value;
                ChkFontBold = true;
            }
        }
        /// <summary>
        /// 「横位置」書込プロパティ
        /// </summary>
        internal XlHAlign SetYokoIchi
        {
            set
            {
                XlHAlign = value;
                ChkXlHAlign = true;
            }
        }
        /// <summary>
        /// 「セルの書式」書込プロパティ
        /// </summary>
        internal ExcelBaseClass.CellFormat SetCellFormat
        {
            set
            {
                CellFormat = value;
                ChkCellFormat = true;
            }
        }
        /// <summary>
        /// 「縦位置」書込プロパティ
        /// </summary>
        internal XlVAlign SetTateIchi
        {
            set
            {
                XlVAlign = value;
                ChkXlVAlign = true;
            }
        }
        /// <summary>
        /// 「文字方向」書込プロパティ
        /// </summary>
        internal bool MojiHoukou
        {
            set
            {
                Orientation = value;
                ChkOrientation = true;
            }
        }
        /// <summary>
        /// 「文字の折り返し」書込プロパティ
        /// </summary>
        internal bool TextOrikaeshi
        {
            set
            {
                WrapText = value;
                ChkWrapText = true;
            }
        }

        /// <summary>
        /// セルの書式を設定
        /// </summary>
        /// <param name="ActiveCell">セル</param>
        internal void FormatCell(Excel.Range ActiveCell)
        {
            try
            {
                //文字サイズ
                if (ChkFontSize)
                {
                    // Each block below runs only when its setter has been called since
                    // construction or the last Clear. For example, after only SetFontSize = 10,
                    // the size is changed and bold, alignment and the rest are left as they are.
                    ActiveCell.Font.Size = FontSize;
                }
                //太字
                if (ChkFontBold)
                {
                    ActiveCell.Font.Bold = FontBold;
                }
                //横位置
                if (ChkXlHAlign)
                {
                    ActiveCell.HorizontalAlignment = XlHAlign;
                }
                //セルの書式
                if (ChkCellFormat)
                {
                    // Only the Default and Text choices change the number format. Any other
                    // CellFormat value leaves the cell's current format untouched, even though its
                    // flag is on.
                    switch (CellFormat)
                    {
                        case ExcelBaseClass.CellFormat.Default:
                            ActiveCell.NumberFormat = "G/標準";
                            break;
                        case ExcelBaseClass.CellFormat.Text:
                            // Excel's "@" number format makes the cell treat its contents as text.
                            ActiveCell.NumberFormat = "@";
                            break;
                        default:
                            break;
                    }
                }
                //縦位置
                if (ChkXlVAlign)
                {
                    ActiveCell.VerticalAlignment = XlVAlign;
                }
                //文字方向
                if (ChkOrientation)
                {
                    // The meaning is reversed from what the name suggests: true sets horizontal
                    // text at 0 degrees, and false sets vertical text.
                    if (Orientation)
                    {
                        ActiveCell.Orientation = 0;                                       //0度
                    }
                    else
                    {
                        ActiveCell.Orientation = Excel.XlOrientation.xlVertical;          //縦書き
                    }
                }
                //文字の折り返し
                if (ChkWrapText)
                {
                    ActiveCell.WrapText = WrapText;
                }
            }
            catch (Exception e)
            {
                // Any exception raised while setting the Excel properties is passed on to the
                // caller. Settings applied before the failure remain on the cell.
                throw e;
            }
        }
    }
}
