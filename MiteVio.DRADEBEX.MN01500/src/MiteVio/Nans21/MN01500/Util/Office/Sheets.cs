/*
 * Wraps a workbook's sheet collection and returns each requested sheet, by 1-based position or by
 * name, as a new WorkSheet child.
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
    /// Excelのワークシートのコレクションを表すクラスです。
    /// </summary>
    public class Sheets : ComBase
    {
        public Sheets(ComBase parent, object comObject)
            : base(parent, comObject)
        {
        }

        /// <summary>
        /// ワークシートコレクション本体です。
        /// </summary>
        private Excel.Sheets _sheets
        {
              get
              {
                return _comObj as Excel.Sheets;
              }
        }

        #region プロパティ

        /// <summary>
        /// ワークシートコレクションの個数です。
        /// </summary>
        public int Count
        {
            get
            {
                // Counts every sheet in the collection; chart sheets are included, and a WorkSheet
                // wrapping one gets null from its Worksheet cast.
                return _sheets.Count;
            }
        }

        /// <summary>
        /// 指定したインデックスのワークシートです。
        /// </summary>
        public WorkSheet this[int index]
        {
            get
            {
                // Excel collections start at 1, so index 1 is the first sheet.
                return new WorkSheet(this, _sheets[index]);
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// 指定した名前のワークシートです。
        /// </summary>
        public WorkSheet this[string name]
        {
            get
            {
                // Looks up the sheet by its tab name as shown in Excel.
                return new WorkSheet(this, _sheets[name]);
            }
        }

        #endregion
    }
}
