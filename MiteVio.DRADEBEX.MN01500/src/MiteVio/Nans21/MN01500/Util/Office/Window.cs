/*
 * Wraps an Excel Window so its state can be read or set and the window brought to the front;
 * ExcelManager pairs Activate with Application.Visible to show Excel.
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
    /// Excelのウィンドウを表すクラスです。
    /// </summary>
    public class Window : ComBase
    {
        public Window(ComBase parent, object comObject)
            : base(parent, comObject)
        {
        }

        /// <summary>
        /// ウィンドウ本体です。
        /// </summary>
        private Excel.Window _window
        {
            get
            {
                return _comObj as Excel.Window;
            }
        }

        #region プロパティ

        /// <summary>
        /// ウィンドウの状態です。
        /// </summary>
        public Excel.XlWindowState WindowState
        {
            get
            {
                return _window.WindowState;
            }
            set
            {
                // Changes only this window inside Excel, while Application.WindowState changes the
                // whole application window.
                _window.WindowState = value;
            }
        }

        #endregion

        /// <summary>
        /// Windowをアクティベートします。
        /// </summary>
        public void Activate()
        {
            _window.Activate();
        }
    }
}
