/*
 * Drives an Excel instance through COM interop to keep one scratch workbook, saved at a temporary
 * path, for measuring the size of a cell range. The constructor starts Excel, makes sure the
 * workbook has a first sheet, saves it under the temporary path and sets the font for every cell.
 * Save then writes back to that same path. SizeCheck stores the height and width of a range, which
 * AllHeight and AllWidth read later. Dispose releases the COM objects, and Delete calls it before
 * removing the temporary file.
 */
using System;
using System.Linq;
using System.IO;

using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.excel
{
    internal class ExcelSubClass : ExcelBaseClass
    {
        //xls出力実態
        protected Excel.Sheets ExcelWorkSheets; //エクセルシート
        /// <summary>
        /// Chosen once in the constructor, and NewSave saves the workbook here, so later Save calls
        /// and Delete all work on this file.
        /// </summary>
        private string FilePath;                //一時保存先ﾊﾟｽ

        /// <summary>
        /// Results of the last SizeCheck; both stay 0 until SizeCheck runs, and a value that cannot
        /// be parsed is also stored as 0.
        /// </summary>
        private double Height;
        private double Width;

        internal ExcelSubClass()
        {
            try
            {
                FilePath = GetTempFilePath(); //出力先

                ExcelWorkSheets = null;

                xlsApplication = new Excel.Application();

                ExcelWorkBooks = xlsApplication.Workbooks;
                xlsWorkBook = ExcelWorkBooks.Add();
                ExcelWorkSheets = xlsWorkBook.Sheets;

                //エクセルシートを取得
                if (0 >= ExcelWorkSheets.Count)
                {
                    // Adds a sheet when the collection is empty so that the 1-based index below
                    // has a sheet to return.
                    ExcelWorkSheets.Add();
                }
                xlsWorkSheet = (Excel.Worksheet)ExcelWorkSheets[1];

                //一時保存先保存（名前をつけて、ブックオブジェクトの保存先を一時退避）
                NewSave(FilePath);


                //フォントの申請
                Excel.Range myRange = xlsWorkSheet.Cells;
                myRange.Font.Name = "ＭＳ 明朝";
            }
            catch (Exception ex)
            {
              throw ex;
            }
        }

        /// <summary>
        /// エクセル一時ファイルパスを兼ねる
        /// </summary>
        internal string Path
        {
            get
            {
                return FilePath;
            }
        }

        /// <summary>
        /// 上書き保存（保存先は一時退避)
        /// </summary>
        internal void Save()
        {
            try
            {
                // Saves in place; because the constructor saved the book under FilePath, this
                // writes to the temporary file.
                xlsWorkBook.Save();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// エクセルプロセス完全破棄
        /// </summary>
        internal override void Dispose()
        {
            try
            {
                //エクセルキャンセル解除
                if (null != xlsApplication)
                {
                    xlsApplication.Interactive = true;
                }

                // Releases from the innermost object outward: sheet, sheet collection, book, book
                // collection, then the application.
                RunReleaseComObject(xlsWorkSheet);
                RunReleaseComObject(ExcelWorkSheets);
                RunReleaseComObject(xlsWorkBook);
                RunReleaseComObject(ExcelWorkBooks);
                RunReleaseComObject(xlsApplication);

                xlsWorkSheet = null;
                ExcelWorkSheets = null;
                xlsWorkBook = null;
                xlsWorkBook = null;
                xlsApplication = null;
            }
            catch (Exception ex)
            {
                xlsWorkSheet = null;
                ExcelWorkSheets = null;
                xlsWorkBook = null;
                xlsWorkBook = null;
                xlsApplication = null;

                throw ex;
            }
        }

        /// <summary>
        /// 一時保存ﾌｧｲﾙを削除
        /// </summary>
        internal void Delete()
        {
            try
            {
                // Dispose runs first so the Excel objects are released before the file is removed;
                // the existence check skips deletion when the file is already gone.
                Dispose();
                if (System.IO.File.Exists(FilePath))
                {
                    DeleteFile(FilePath);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// セルのサイズをチェックする
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="Col"></param>
        internal void SizeCheck(int Row, int Col)
        {
            try
            {
                // The range runs from A1 to the cell at (Row, Col), so Row 3 and Col 2 give A1:B3,
                // whose height is the sum of rows 1 to 3.
                Excel.Range myRange1 = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[1, 1], xlsWorkSheet.Cells[Row, Col]);

                // Height and Width come back as object, so they are turned into text and parsed; a
                // failed parse stores 0.0.
                if (false == double.TryParse(myRange1.Height.ToString(), out Height))
                    Height = 0.0;

                if (false == double.TryParse(myRange1.Width.ToString(), out Width))
                    Width = 0.0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //指定範囲の縦幅を取得
        internal double AllHeight
        {
            get
            {
                return Height;
            }
        }

        //指定範囲の横幅を取得
        internal double AllWidth
        {
            get
            {
                return Width;
            }
        }
    }
}
