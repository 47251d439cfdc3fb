/*
 * Carries two int inputs for the SQL_SEL0256 query, each a plain pass-through property over a
 * private field.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL0256Query用パラメータ
    /// <summary>
    /// SQL_SEL0256Queryのパラメータ
    /// </summary>
    public class SQL_SEL0256Parameters
    {
        #region メンバ変数と定数

        /// <summary>
        /// 大会No
        /// </summary>
        int TAIKAINO_;

        /// <summary>
        /// 競技者No
        /// </summary>
        int KYOGISYANO_;

        #endregion

        #region プロパティ

        /// <summary>
        /// 大会Noプロパティ
        /// </summary>
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        /// <summary>
        /// 競技者Noプロパティ
        /// </summary>
        public int KYOGISYANO
        {
            // Like TAIKAINO, this is a non-nullable int, so an object built without setting it
            // passes 0 rather than an absent value.
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }

        #endregion
    }
    #endregion
}
