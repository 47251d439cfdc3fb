/*
 * Drives one Excel instance for the user. It creates the Application lazily on the first Open,
 * then opens workbooks from a file dialog or a path and writes text into cells of the active
 * sheet. It also reports or changes visibility and activation. IsAlive checks for an active cell
 * and guards the cell and window operations, so before a workbook is open they do nothing or
 * return 0. Dispose releases the whole wrapper tree.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

//--------------------------------------------------
/// <summary>
/// エクセルを司るクラスが置かれているネームスペースです。
/// </summary>
namespace MiteVio.Nans21.MN01500.Util.Office
{
    //--------------------------------------------------
    /// <summary>
    /// Excelの操作を管理するクラスです。
    /// </summary>
    public class ExcelManager : IDisposable
    {
        // ファイル関連
        private const string EXTENTION = "*.xl;*.xls;*.xla;*.xlt;*.xlm;*.htm;*.html;*.xlsx";
        private const string EXTENTIONVIEW = "Microsoft Excelファイル (*.xl;*.xls;*.xla;*.xlt;*.xlm;*.htm;*.html;*.xlsx)";

        private Application _application;

        //--------------------------------------------------
        /// <summary>
        /// 現在アクティブなセルの行のインデックスです。
        /// </summary>
        public int ActiveRowIndex
        {
            get
            {
                // Row and column numbers are Excel's 1-based indexes, so a result of 0 only means
                // no live instance or no active cell.
                if (this.IsAlive)
                {
                    // The using releases the cell's COM reference right away instead of waiting
                    // for the Application's Dispose.
                    using (Range range = _application.ActiveCell)
                    {
                        if (range.ComObjct != null)
                        {
                            return range.Row;
                        }
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// 現在アクティブなセルの列のインデックスです。
        /// </summary>
        public int ActiveColumnIndex
        {
            get
            {
                if (this.IsAlive)
                {
                    using (Range range = _application.ActiveCell)
                    {
                        if (range.ComObjct != null)
                        {
                            return range.Column;
                        }
                    }
                }
                return 0;
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// ExcelをアクティブするかどうかBoolです。
        /// </summary>
        public bool Active
        {
            set
            {
                if (!this.IsAlive)
                {
                    return;
                }
                // Setting true shows Excel and activates its active window; false minimizes the
                // whole application window. Nothing happens without a live instance or an active
                // window.
                using (Window window = _application.ActiveWindow)
                {
                    if (window.ComObjct != null)
                    {
                        if (value)
                        {
                            this._application.Visible = true;
                            window.Activate();
                        }
                        else
                        {
                            this._application.WindowState = Excel.XlWindowState.xlMinimized;
                        }
                    }
                }
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// ExcelをビジブルにするかどうかBoolです。
        /// </summary>
        public bool Visible
        {
            get
            {
                // Unlike the other members, this checks only that the Application exists, not that
                // a workbook is open.
                if (_application == null)
                {
                    return false;
                }
                return this._application.Visible;
            }
            set
            {
                if (_application != null)
                {
                    this._application.Visible = value;
                }
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// Excelが現在立ち上がっているかどうか取得できます。
        /// </summary>
        public bool IsAlive
        {
            get
            {
                // A missing Application or a null active cell counts as not alive; each probe
                // creates and releases one cell wrapper.
                if (_application == null)
                {
                    return false;
                }
                using (Range range = _application.ActiveCell)
                {
                    if (range.ComObjct != null)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// エクセルファイルの読み込みダイアログを開きます。
        /// </summary>
        /// <param name="dlg">ファイルを開くダイアログです。</param>
        public void OpenFromDialog(CustomOpenFileDialog dlg)
        {
            // The filter puts the same pattern on both sides of the bar, so the dialog shows the
            // raw pattern as its label.
            dlg.DefaultExt = "xls";
            dlg.Filter = EXTENTION + "|" + EXTENTION;

            // The relative path resolves against the current working directory; only when that
            // folder exists does the dialog start there with a preset file name.
            string dir = ".\\Templates\\Others";

            if (System.IO.Directory.Exists(dir))
            {
                dlg.InitialDirectory = dir;
                dlg.FileName = "決勝一覧.xls";
            }

            // A cancelled dialog opens nothing.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Open(dlg.FileName);
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// エクセルを開きます。
        /// </summary>
        /// <param name="fileName">エクセルファイルのファイル名です。</param>
        public void Open(string fileName)
        {
            // Later calls reuse the same Excel instance, so several workbooks can be opened into
            // one application.
            if (this._application == null)
            {
                this._application = new Application();
            }

            // Alerts are turned on so Excel can show its own prompts for the file; the workbook
            // opens writable because isReadOnly is false.
            this._application.DisplayAlerts = true;
            // The returned Workbook wrapper is not kept here, but it remains a child of the
            // Workbooks wrapper under the Application, so Dispose still releases it.
            this._application.Workbooks.Open(fileName, false);
            this._application.Visible = true;
        }

        //--------------------------------------------------
        /// <summary>
        /// セルに値を書き込みます。
        /// </summary>
        /// <param name="rowIndex">行</param>
        /// <param name="columnIndex">列</param>
        /// <param name="data">データ</param>
        public void WriteCell(int rowIndex, int columnIndex, string data)
        {
            // Writes go to the active sheet at a 1-based row and column; without a live instance
            // the call returns without writing.
            if (!this.IsAlive)
            {
                return;
            }

            using (WorkSheet cell = _application.ActiveSheet)
            using (Range tCell = cell.Cells[rowIndex, columnIndex])
            {
                // The text format "@" is set before the value so Excel stores the string as text;
                // "007" stays "007" instead of becoming the number 7.
                tCell.NumberFormat = "@";
                tCell.Value = data;
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// Excelのアプリケーションインスタンスを破棄します。
        /// </summary>
        public void Dispose()
        {
            // Releases the COM references but does not call Quit, so the visible Excel window
            // stays open for the user.
            if (this._application != null)
            {
                this._application.Dispose();
                this._application = null;
            }
        }
    }
}
