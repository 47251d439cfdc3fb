/*
 * Wraps one Excel worksheet. It renames, deletes and copies the sheet, and hands out Range
 * children covering the whole sheet, one row or one column. Each Range getter creates a new
 * wrapper registered under this sheet.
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
    /// Excelのワークシートを表すクラスです。
    /// </summary>
    public class WorkSheet : ComBase
    {
        public WorkSheet(ComBase parent, object comObject)
            : base(parent, comObject)
        {
        }

        /// <summary>
        /// ワークシート本体です。
        /// </summary>
        private Excel.Worksheet _worksheet
        {
              get
              {
                return _comObj as Excel.Worksheet;
              }
        }

        #region プロパティ

        /// <summary>
        /// ワークシート名です。
        /// </summary>
        public string Name
        {
            get
            {
                return _worksheet.Name;
            }
            set
            {
                // Excel rejects names that break its sheet-name rules, such as a name already used
                // in the workbook.
                _worksheet.Name = value;
            }
        }




        #region コール

        //--------------------------------------------------
        /// <summary>
        /// ワークシートを削除します。
        /// </summary>
        public void Delete()
        {
            // With DisplayAlerts on, as it is after ExcelManager.Open, Excel asks the user to
            // confirm before the sheet is removed.
            _worksheet.Delete();
        }

        //--------------------------------------------------
        /// <summary>
        /// 指定した引数のワークシートをコピーしたワークシートを指定したワークシートのあとに
        /// 作成します。
        /// </summary>
        /// <param name="after">コピー先のワークシート</param>
        public void CopyAfter(WorkSheet after)
        {
            // Copy takes Before and then After, so Type.Missing in the first slot places the copy
            // after the given sheet.
            _worksheet.Copy(Type.Missing, after.ComObjct);
        }

        //--------------------------------------------------
        /// <summary>
        /// 指定した引数のワークシートをコピーしたワークシートを指定したワークシートの前に
        /// 作成します。
        /// </summary>
        /// <param name="before">コピーしたものを作成する前のワークシート</param>
        public void CopyBefore(WorkSheet before)
        {
            // Here the given sheet fills the Before slot, so the copy lands in front of it.
            _worksheet.Copy(before.ComObjct, Type.Missing);
            return;
        }
        #endregion

        #region Range

        /// <summary>
        /// ワークシート全体が占拠する範囲を表すオブジェクトを取得します。
        /// </summary>
        public Range Cells
        {
            get
            {
                // Cells and Range both return the whole sheet's cells, so individual cells are
                // reached through the 1-based indexer, such as Cells[1, 1] for A1.
                return new Range(this, _worksheet.Cells);
            }
        }

        /// <summary>
        /// ワークシート全体が占拠する範囲を表すオブジェクトを取得します。
        /// </summary>
        public Range Range
        {
            get
            {
                return new Range(this, _worksheet.Cells);
            }
        }

        /// <summary>
        /// 指定した行の範囲を表すオブジェクトを取得します。
        /// </summary>
        /// <param name="rowIndex">行</param>
        /// <returns>指定した行のRangeクラスです</returns>
        public Range Rows(int rowIndex)
        {
            // Rows and Columns take a 1-based index; Rows(3) is the entire third row.
            return new Range(this, _worksheet.Rows[rowIndex, Type.Missing]);
        }

        /// <summary>
        /// 指定した列の範囲を表すオブジェクトを取得します。
        /// </summary>
        /// <param name="columnIndex">列</param>
        /// <returns>指定した列のRangeクラスです</returns>
        public Range Columns(int columnIndex)
        {
            return new Range(this, _worksheet.Columns[columnIndex, Type.Missing]);
        }
        #endregion
        #endregion

    }
}
