/*
 * Holds the single int input for the SQL_SEL0250 query, stored and returned unchanged.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL0250Query用パラメータ
    /// <summary>
    /// SQL_SEL0250Queryのパラメータ
    /// </summary>
    public class SQL_SEL0250Parameters
    {
        #region メンバ変数と定数

        /// <summary>
        /// 大会No
        /// </summary>
        int TAIKAINO_;

        #endregion

        #region プロパティ

        /// <summary>
        /// 大会Noプロパティ
        /// </summary>
        public int TAIKAINO
        {
            // Reads 0 if never set; there is no flag to tell an unset value from a real 0.
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        #endregion
    }
    #endregion
}
