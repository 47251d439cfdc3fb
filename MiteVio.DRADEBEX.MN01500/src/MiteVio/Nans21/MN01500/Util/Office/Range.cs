/*
 * Wraps an Excel Range for cell access. The indexers, Resize, Font and Interior each return a new
 * child wrapper, making the returned objects part of this range's disposal tree. Values are read
 * and written through Value2, while deletion and number format go straight to Excel.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

//--------------------------------------------------
/// <summary>
/// Com関連クラスが記述されている名前空間です。
/// </summary>
namespace MiteVio.Nans21.MN01500.Util.Office
{
    //--------------------------------------------------
    /// <summary>
    /// Excelのレンジを表すクラスです。
    /// </summary>
    public class Range : ComBase
    {
        public Range(ComBase parent, object comObject)
            : base(parent, comObject)
        {
        }

        /// <summary>
        /// レンジ本体です。
        /// </summary>
        private Excel.Range _range
        {
            get
            {
                return _comObj as Excel.Range;
            }
        }

        #region プロパティ

        /// <summary>
        /// 指定した行と指定した列にあるセルを表すオブジェクトを取得します。
        /// </summary>
        /// <param name="rowIndex">セルの行</param>
        /// <param name="columnIndex">セルの列</param>
        public Range this[int rowIndex, int columnIndex]
        {
            get
            {
                // Indexes are 1-based and relative to this range's top-left cell; on a worksheet's
                // Cells that is the absolute cell, so [2, 3] is C2.
                return new Range(this, _range.get_Item(rowIndex, columnIndex));
            }
        }

        /// <summary>
        /// 指定した2つのセルの範囲を参照するオブジェクトを取得します。
        /// </summary>
        /// <param name="cell1">セル</param>
        /// <param name="cell2">セル</param>
        public Range this[Range cell1, Range cell2]
        {
            get
            {
                // Passes the two corners' COM objects to Excel, so the result spans the rectangle
                // between them; both corners must be live wrappers.
                return new Range(this, _range.get_Range(cell1.ComObjct, cell2.ComObjct));
            }
        }

        /// <summary>
        /// 現在の範囲のサイズを指定したサイズに変更する、新しいサイズの範囲を返します。
        /// </summary>
        /// <param name="rowSize">行数</param>
        /// <param name="columnSize">列数</param>
        public Range Resize(int rowSize, int columnSize)
        {
            // Keeps the top-left cell and changes only the size; a 1-by-1 range resized to (3, 2)
            // covers three rows and two columns.
            return new Range(this, _range.get_Resize(rowSize, columnSize));
        }

        /// <summary>
        /// 指定したレンジの行を取得します。
        /// </summary>
        public int Row
        {
            get
            {
                return _range.Row;
            }
        }

        /// <summary>
        /// 指定したレンジの列を取得します。
        /// </summary>
        public int Column
        {
            get
            {
                return _range.Column;
            }
        }

        /// <summary>
        /// 指定したデフォルト削除を指定します。
        /// </summary>
        public bool Delete()
        {
            // Type.Missing lets Excel choose the shift direction from the shape of the range.
            return (bool)_range.Delete(Type.Missing);
        }

        /// <summary>
        /// 指定した削除づらしを指定します。
        /// </summary>
        public bool Delete(Excel.XlDeleteShiftDirection direction)
        {
            return (bool)_range.Delete(direction);
        }

        /// <summary>
        /// 指定した要素を表します。
        /// </summary>
        public object Value
        {
            get
            {
                // Value2 skips Currency and Date conversion, so a date cell reads back as its
                // serial number.
                return  _range.Value2;
            }
            set
            {
                 _range.Value2 = value;
            }
        }

        /// <summary>
        /// 指定した要素のフォーマット形式を表します。
        /// </summary>
        public object NumberFormat
        {
            get
            {
                return  _range.NumberFormat;
            }
            set
            {
                 _range.NumberFormat = value;
            }
        }

        /// <summary>
        /// 指定した要素の内部フォントを返却します
        /// </summary>
        public Font Font
        {
            get
            {
                // Each read creates a new child wrapper, so repeated access in a loop keeps adding
                // children until they are disposed.
                return new Font(this, _range.Font);
            }
        }

        /// <summary>
        /// 指定した要素の塗りつぶしを返却します
        /// </summary>
        public Interior Interior
        {
            get
            {
                return new Interior(this, _range.Interior);
            }
        }
        #endregion
    }
}
