/*
 * Wraps the application's collection of open workbooks. Open and Add return the new workbook as a
 * Workbook child, and the indexers look up open workbooks by 1-based position or by name.
 * Everything returned is released when this collection wrapper or its Application is disposed.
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
    /// Excelのワークブックのコレクションを表すクラスです。
    /// </summary>
    public class Workbooks : ComBase
    {
        public Workbooks(ComBase parent, object comObject)
            : base(parent, comObject)
        {
        }

        /// <summary>
        /// ワークブック本体です。
        /// </summary>
        private Excel.Workbooks _workbooks
        {
              get
              {
                return _comObj as Excel.Workbooks;
              }
        }

        #region メソッド

        //--------------------------------------------------
        /// <summary>
        /// ワークブックを開きます。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="isReadOnly">読み取り専用で開くか</param>
        /// <returns>開いたワークブックです。</returns>
        public Workbook Open(string fileName, bool isReadOnly)
        {
            // Arguments are positional in Excel's order: file name, update links, read-only, then
            // the remaining options left at Excel's defaults through Type.Missing.
            Excel.Workbook workbook = _workbooks.Open(fileName,
                                                      Type.Missing, isReadOnly, Type.Missing,
                                                      Type.Missing, Type.Missing, Type.Missing,
                                                      Type.Missing, Type.Missing, Type.Missing,
                                                      Type.Missing, Type.Missing, Type.Missing);
            return new Workbook(this, workbook);
        }

        //--------------------------------------------------
        /// <summary>
        /// ワークブックを追加します。
        /// </summary>
        /// <returns>新規追加したワークブックです。</returns>
        public Workbook Add()
        {
            // Type.Missing creates a new blank workbook with Excel's default sheets.
            Excel.Workbook workbook = _workbooks.Add(Type.Missing);
            return new Workbook(this, workbook);
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ワークブックコレクションの個数です。
        /// </summary>
        public int Count
        {
            get
            {
                return _workbooks.Count;
            }
        }

        /// <summary>
        /// 指定したインデックスのワークブックです。
        /// </summary>
        public Workbook this[int index]
        {
            get
            {
                // Positions start at 1, as in all Excel collections.
                return new Workbook(this, _workbooks[index]);
            }
        }

        /// <summary>
        /// 指定した名前のワークブックです。
        /// </summary>
        public Workbook this[string name]
        {
            get
            {
                // Looks up an open workbook by its name, which for a saved file includes the
                // extension.
                return new Workbook(this, _workbooks[name]);
            }
        }

        #endregion
    }
}
