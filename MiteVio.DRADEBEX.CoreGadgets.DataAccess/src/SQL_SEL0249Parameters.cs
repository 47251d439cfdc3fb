/*
 * Holds the three inputs for the SQL_SEL0249 query: the first three fields of
 * SQL_SEL023fParameters without the two name strings. Each property passes straight through to its
 * field.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL0249Query用パラメータ
    /// <summary>
    /// SQL_SEL0249Queryのパラメータ
    /// </summary>
    public class SQL_SEL0249Parameters
    {
        #region メンバ変数と定数

        /// <summary>
        /// 大会No
        /// </summary>
        int TAIKAINO_;

        /// <summary>
        /// ゼッケン用
        /// </summary>
        string NUMBER1_;
        /// <summary>
        /// Starts as null, as does the NUMBER1 string, so an object that is never filled carries
        /// only TAIKAINO, as 0.
        /// </summary>
        int? NUMBER2_;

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
        /// ｾﾞｯｹﾝ１プロパティ
        /// </summary>
        public string NUMBER1
        {
            get { return NUMBER1_; }
            set { NUMBER1_ = value; }
        }

        /// <summary>
        /// ｾﾞｯｹﾝ２プロパティ
        /// </summary>
        public int? NUMBER2
        {
            get { return NUMBER2_; }
            set { NUMBER2_ = value; }
        }

        #endregion
    }
    #endregion
}
