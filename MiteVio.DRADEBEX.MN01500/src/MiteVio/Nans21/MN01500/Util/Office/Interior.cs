/*
 * Wraps an Excel Interop Interior COM object kept by ComBase and exposes ColorIndex and Pattern as
 * typed properties that read and write straight through to Excel.
 */
using Excel = Microsoft.Office.Interop.Excel;
namespace MiteVio.Nans21.MN01500.Util.Office
{
    /// <summary>
    /// 内部オブジェクトの操作を規定するラッピングクラスです。
    /// </summary>
    public class Interior : ComBase
    {
        /// <summary>
        /// For C#.
        /// </summary>
        public Interior(ComBase parent, object comObject) : base(parent, comObject) { }

        #region プロパティ
        /// <summary>
        /// Uses an "as" cast, so if the wrapped object is of any other type this yields null.
        /// </summary>
        private Excel.Interior _interior
        {
            get { return this._comObj as Excel.Interior; }
        }
        /// <summary>
        /// 色基準インデックス。
        /// </summary>
        public int ColorIndex
        {
            // Interop returns ColorIndex as object, and the cast unboxes it to int.
            get { return (int)this._interior.ColorIndex; }
            set { this._interior.ColorIndex = value; }
        }

        public Excel.XlPattern Pattern
        {
            // Pattern is also an object in Interop and is cast to the XlPattern enum.
            get { return (Excel.XlPattern)_interior.Pattern; }
            set { _interior.Pattern = value; }
        }
        #endregion
    }
}
