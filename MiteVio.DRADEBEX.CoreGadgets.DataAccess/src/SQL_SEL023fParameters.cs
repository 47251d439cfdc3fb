/*
 * Carries the five inputs for the SQL_SEL023f query: TAIKAINO, the two name strings, and the two
 * number fields (one string, one nullable int). Every property reads and writes its backing field
 * directly, with no check, trim or conversion, so the query side gets exactly what the caller
 * stored.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL023fQuery用パラメータ
    /// <summary>
    /// SQL_SEL023fQueryのパラメータ
    /// </summary>
    public class SQL_SEL023fParameters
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
        /// Nullable, so null can mean no value; the Unit classes instead pair a plain int with a
        /// separate Specified flag.
        /// </summary>
        int? NUMBER2_;

        /// <summary>
        /// 競技者名
        /// </summary>
        string KYOGISYAMEI_;

        /// <summary>
        /// 競技者名ｶﾅ
        /// </summary>
        string KYOGISYAKANA_;

        #endregion

        #region プロパティ

        /// <summary>
        /// 大会Noプロパティ
        /// </summary>
        public int TAIKAINO
        {
            // Reads 0 until set, since an int field cannot be null.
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

        /// <summary>
        /// 競技者名プロパティ
        /// </summary>
        public string KYOGISYAMEI
        {
            get { return KYOGISYAMEI_; }
            set { KYOGISYAMEI_ = value; }
        }

        /// <summary>
        /// 競技者名ｶﾅプロパティ
        /// </summary>
        public string KYOGISYAKANA
        {
            get { return KYOGISYAKANA_; }
            set { KYOGISYAKANA_ = value; }
        }

        #endregion
    }
    #endregion
}
