/*
 * Wraps an Excel workbook and exposes its sheet collection as a Sheets child wrapper, created anew
 * on each access and released with this workbook.
 */
using Excel = Microsoft.Office.Interop.Excel;

//--------------------------------------------------
/// <summary>
/// Com関連クラスが記述されている名前空間です。
/// </summary>
namespace MiteVio.Nans21.MN01500.Util.Office
{
    //--------------------------------------------------
    /// <summary>
    /// Excelのワークブックを表すクラスです。
    /// </summary>
    public class Workbook : ComBase
    {
        public Workbook(ComBase parent, object comObject)
            : base(parent, comObject)
        {
        }

        /// <summary>
        /// ワークブック本体です。
        /// </summary>
        private Excel.Workbook _workbook
        {
              get
              {
                return _comObj as Excel.Workbook;
              }
        }

        #region プロパティ

        /// <summary>
        /// ワークブックのシートコレクションです。
        /// </summary>
        public Sheets Sheets
        {
            get
            {
                return new Sheets(this, _workbook.Sheets);
            }
        }

        #endregion
    }
}
