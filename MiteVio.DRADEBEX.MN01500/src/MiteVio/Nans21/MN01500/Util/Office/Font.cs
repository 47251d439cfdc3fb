/*
 * Wraps an Excel Font so its color index and bold setting can be read and set. Like the other
 * wrappers, it is a child of the Range that created it and is released together with it.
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
    /// Excelのフォントを表すクラスです。
    /// </summary>
    public class Font : ComBase
    {
        public Font(ComBase parent, object comObject)
            : base(parent, comObject)
        {
        }

        /// <summary>
        /// フォント本体です。
        /// </summary>
        private Excel.Font _font
        {
              get
              {
                return _comObj as Excel.Font;
              }
        }

        #region プロパティ

        /// <summary>
        /// フォントの色をセットするインデックスです。
        /// </summary>
        public int ColorIndex
        {
            get
            {
                // Excel returns ColorIndex and Bold as object; the getters cast them to int and
                // bool.
                return (int)_font.ColorIndex;
            }
            set
            {
                _font.ColorIndex = value;
            }
        }

        /// <summary>
        /// フォントの太さを設定します。
        /// </summary>
        public bool Bold
        {
            get
            {
                return (bool)_font.Bold;
            }
            set
            {
                _font.Bold = value;
            }
        }
        #endregion
    }
}
