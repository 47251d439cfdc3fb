/*
 * Wraps one Excel application instance started by this object and acts as the root of the wrapper
 * tree. Every sheet, cell, window and workbook-collection wrapper it returns is registered as its
 * child, so disposing the Application releases all of them before the application itself. Each
 * getter call creates a fresh wrapper.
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
    /// Excelのアプリケーションを表すクラスです。
    /// </summary>
    public class Application : ComBase
    {
        /// <summary>
        /// The null parent makes this the root of the tree; ApplicationClass starts a new Excel
        /// instance rather than attaching to a running one.
        /// </summary>
        public Application()
            : base(null, new Excel.ApplicationClass())
        {
        }

        //--------------------------------------------------
        /// <summary>
        /// アプリケーション本体です。
        /// </summary>
        private Excel.Application _application
        {
            get
            {
                // The as cast gives null once Dispose has cleared the stored COM object.
                return ComObjct as Excel.Application;
            }
        }

        /// <summary>
        /// 現在アクティブなプリンタの名前です。
        /// </summary>
        public string ActivePrinter
        {
            get
            {
                return _application.ActivePrinter;
            }
            set
            {
                _application.ActivePrinter = value;
            }
        }

        /// <summary>
        /// 現在アクティブなシートです。
        /// </summary>
        public WorkSheet ActiveSheet
        {
            get
            {
                // Each read adds another child wrapper; callers dispose it with using to release
                // the sheet early, and the parent's later Dispose passes over it because a second
                // Dispose does nothing.
                return new WorkSheet(this, _application.ActiveSheet);
            }
        }

        /// <summary>
        /// 現在アクティブなセルです。
        /// </summary>
        public Range ActiveCell
        {
            get
            {
                // ExcelManager treats a null wrapped cell as meaning Excel has no usable active
                // cell.
                return new Range(this, _application.ActiveCell);
            }
        }

        /// <summary>
        /// 現在アクティブなウィンドウです。
        /// </summary>
        public Window ActiveWindow
        {
            get
            {
                return new Window(this, _application.ActiveWindow);
            }
        }

        /// <summary>
        /// Excelの表示非表示です。
        /// </summary>
        public bool Visible
        {
            get
            {
                return _application.Visible;
            }
            set
            {
                _application.Visible = value;
            }
        }

        /// <summary>
        /// Excel上でダイアログを表示するかどうかです。
        /// </summary>
        public bool DisplayAlerts
        {
            get
            {
                return _application.DisplayAlerts;
            }
            set
            {
                _application.DisplayAlerts = value;
            }
        }

        /// <summary>
        /// ウィンドウの状態の種類です。
        /// </summary>
        public Excel.XlWindowState WindowState
        {
            get
            {
                return _application.WindowState;
            }
            set
            {
                _application.WindowState = value;
            }
        }

        /// <summary>
        /// ワークブックです。
        /// </summary>
        public Workbooks Workbooks
        {
            get
            {
                return new Workbooks(this, _application.Workbooks);
            }
        }

        #region エクセル挙動

        /// <summary>
        /// Excelを終了させます。
        /// </summary>
        public void Quit()
        {
            // Only asks Excel to close; the COM references held by this tree are released
            // separately by Dispose.
            _application.Quit();
        }

        #endregion
    }
}
