/*
 * Holds two int inputs for the SQL_SEL024c query; both properties pass values straight through,
 * with no range check.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL024cQuery用パラメータ
    /// <summary>
    /// SQL_SEL024cQueryのパラメータ
    /// </summary>
    public class SQL_SEL024cParameters
    {
        #region メンバ変数と定数

        /// <summary>
        /// 大会No
        /// </summary>
        int TAIKAINO_;

        /// <summary>
        /// 競技No
        /// </summary>
        int KYOGINO_;

        #endregion

        #region プロパティ

        /// <summary>
        /// 大会Noプロパティ
        /// </summary>
        public int TAIKAINO
        {
            // An unset TAIKAINO or KYOGINO reads as 0, and nothing here tells that apart from a
            // stored 0.
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        /// <summary>
        /// 競技Noプロパティ
        /// </summary>
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        #endregion
    }
    #endregion
}
