namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL023cQuery用パラメータ
    /// <summary>
    /// SQL_SEL023cQueryのパラメータ
    /// </summary>
    public class SQL_SEL023cParameters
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
            // The meet number defaults to 0 when it is never set.
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        /// <summary>
        /// ｾﾞｯｹﾝ１プロパティ
        /// </summary>
        public string NUMBER1
        {
            // This class has only the string bib value; there is no nullable second value as in
            // the other bib parameter classes.
            get { return NUMBER1_; }
            set { NUMBER1_ = value; }
        }

        /// <summary>
        /// 競技者名プロパティ
        /// </summary>
        public string KYOGISYAMEI
        {
            // Null unless assigned; an empty string is kept as given.
            get { return KYOGISYAMEI_; }
            set { KYOGISYAMEI_ = value; }
        }

        /// <summary>
        /// 競技者名ｶﾅプロパティ
        /// </summary>
        public string KYOGISYAKANA
        {
            // The kana reading is stored exactly as passed, with no conversion applied here.
            get { return KYOGISYAKANA_; }
            set { KYOGISYAKANA_ = value; }
        }

        #endregion
    }
    #endregion
}
