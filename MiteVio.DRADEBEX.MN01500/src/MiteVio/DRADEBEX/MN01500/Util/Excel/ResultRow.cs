/*
 * Holds the three text values of one table row, left, center and right, set together by the
 * constructor and changeable one at a time through the properties.
 */
namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{
    //--------------------------------------------------
    /// <summary>
    /// 表1行分の値を表すクラスです。
    /// </summary>
    public class ResultRow
    {
        #region プロパティ

        private string right;

        private string center;

        private string left;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="left">左側の値</param>
        /// <param name="center">中央の値</param>
        /// <param name="right">右側の値</param>
        public ResultRow(string left, string center, string right)
        {
            // Arguments arrive as left, center, right, the reverse of the field order; each value
            // is stored exactly as given, null included.
            this.right = right;
            this.center = center;
            this.left = left;
        }

        /// <summary>
        /// 右側の値を表すプロパティです。
        /// </summary>
        public string RightColumn
        {
            get
            {
                return this.right;
            }
            set
            {
                this.right = value;
            }
        }

        /// <summary>
        /// 中央の値を表すプロパティです。
        /// </summary>
        public string CentralColumn
        {
            get
            {
                return this.center;
            }
            set
            {
                this.center = value;
            }
        }

        /// <summary>
        /// 左側の値を表すプロパティです。
        /// </summary>
        public string LeftColumn
        {
            get
            {
                return this.left;
            }
            set
            {
                this.left = value;
            }
        }

        #endregion プロパティ
    }
}
