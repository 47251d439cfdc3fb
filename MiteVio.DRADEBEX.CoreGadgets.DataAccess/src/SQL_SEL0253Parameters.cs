/*
 * Wraps the one int input for the SQL_SEL0253 query; it has the same shape as
 * SQL_SEL0250Parameters but is a separate type.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL0253Query用パラメータ
    /// <summary>
    /// SQL_SEL0253Queryのパラメータ
    /// </summary>
    public class SQL_SEL0253Parameters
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
            // Returns 0 until assigned, and the value is not validated.
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        #endregion
    }
    #endregion
}
