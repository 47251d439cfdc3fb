/*
 * Drives one Excel instance over COM. Open starts Excel, opens a workbook and keeps its first
 * worksheet and that sheet's cells, which Write, PrintOut, RowIndex, ColumnIndex and Active then
 * use, so Open must succeed before those members are called. dispose releases the kept COM objects
 * from cells back to application, closing the workbook without saving and quitting Excel. IsAlive
 * reports whether the Excel instance still answers.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.Util.MicroSoft.Office.Excel
{
    // エクセルによる出力のaspect実装
    public class ExcelManager
    {
        private const string EXTENTION = "*.xl;*.xls;*.xla;*.xlt;*.xlm;*.htm;*.html";
        private const string EXTENTIONVIEW = "Microsoft Excelファイル (" + EXTENTION + ")";

        private global::Microsoft.Office.Interop.Excel.Application xlsApplication;
        private Workbook xlsWorkBook;
        private Worksheet xlsWorkSheet;
        private Range xlsRange;

        /// <summary>
        /// Returns the active cell's 1-based row; with no application created by Open, this throws
        /// a NullReferenceException.
        /// </summary>
        public int RowIndex { get { return xlsApplication.ActiveCell.Row; } }
        public int ColumnIndex { get { return xlsApplication.ActiveCell.Column; } }

        public void OpenFromDialog(CustomOpenFileDialog dialog, bool visible)
        {
            dialog.DefaultExt = "xls";
            // The same pattern list is used for the description and the filter, giving the
            // "description|patterns" form the dialog filter expects.
            dialog.Filter = EXTENTIONVIEW + "|" + EXTENTION;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog opens nothing and leaves the fields as they were.
                Open(dialog.FileName, visible);
            }
        }

        /// <summary>
        /// エクセルシートを開きワークブックを作る。
        /// ファイルが存在しないなどで、失敗したらfalse
        /// </summary>
        /// <param name="fileName">フルパス</param>
        /// <param name="visible">可視</param>
        /// <returns></returns>
        public bool Open(string fileName, bool visible)
        {
            try
            {
                // Starts a new Excel instance on each call. The workbook is then opened with
                // ReadOnly, the third argument, set to true, so Write changes only the open copy.
                xlsApplication = new ApplicationClass();

                // 可視
                xlsApplication.Visible = visible;
                // ワークブックのオープン
                xlsWorkBook = xlsApplication.Workbooks.Open(fileName, Type.Missing, true, Type.Missing, Type.Missing,
                                                                    Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                    Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // Worksheets is indexed from 1, so this is the first sheet of the active workbook.
                xlsWorkSheet = (Worksheet)xlsApplication.Worksheets[1];
                xlsRange = xlsWorkSheet.Cells;
            }
            catch (Exception)
            {
                // Any exception yields false, but fields assigned before it keep their values, so
                // an Excel started above is still quit by dispose.
                return false;
            }

            return true;
        }
        public void PrintOut()
        {
            // Prints pages 1 to 1, one copy, with no preview, no printing to file and no
            // collation, on the current printer.
            xlsWorkBook.PrintOut(1, 1, 1, false, Type.Missing, false, false, Type.Missing);
        }
        /// <summary>
        /// セルにデータを書き込みます
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="data">データ</param>
        public void Write(int row, int col, string data)
        {
            Range xlsCell = null;

            try
            {
                // Indices are 1-based, so Write(2, 3, "x") puts "x" in cell C2.
                xlsCell = (Range)xlsRange[row, col];
                xlsCell.Value2 = data;
            }
            finally
            {
                // The cell's COM reference is released even when the assignment throws.
                if (xlsCell != null)
                {
                    //開放
                    if (System.Runtime.InteropServices.Marshal.IsComObject(xlsCell)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlsCell);
                }
            }
        }

        //オブジェクトの後始末
        public void dispose()
        {
            if (xlsRange != null)
            {
                //開放
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlsRange)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlsRange);
            }
            if (xlsWorkSheet != null)
            {
                //開放
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlsWorkSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlsWorkSheet);
            }
            if (xlsWorkBook != null)
            {
                try
                {
                    // The workbook is closed with SaveChanges false. The finally releases the
                    // reference even if Close throws, and Quit below is followed by a release in
                    // the same way.
                    xlsWorkBook.Close(false, Type.Missing, false);
                }
                finally
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(xlsWorkBook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlsWorkBook);
                }
            }
            if (xlsApplication != null)
            {
                try
                {
                    xlsApplication.Quit();
                }
                finally
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(xlsApplication)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlsApplication);
                }
            }
        }

        public bool IsAlive
        {
            get
            {
                if (xlsApplication == null)
                {
                    return false;
                }
                // dispose does not reset the fields, so after it, reading ActiveCell on the
                // released object throws InvalidComObjectException, which is reported as false
                // just like a COMException.
                try
                {
                    return !(xlsApplication.ActiveCell == null);
                }
                catch (COMException)
                {
                    return false;
                }
                catch (InvalidComObjectException)
                {
                    return false;
                }
            }
        }

        public bool Active
        {
            set
            {
                if (xlsApplication != null)
                {
                    // With no active window nothing changes. true shows Excel and activates the
                    // window, while false only minimizes it and leaves Visible unchanged.
                    if (xlsApplication.ActiveWindow != null)
                    {
                        if (value)
                        {
                            xlsApplication.Visible = true;
                            xlsApplication.ActiveWindow.Activate();
                        }
                        else
                        {
                            xlsApplication.ActiveWindow.WindowState = XlWindowState.xlMinimized;
                        }
                    }
                }
            }
        }
    }
}
