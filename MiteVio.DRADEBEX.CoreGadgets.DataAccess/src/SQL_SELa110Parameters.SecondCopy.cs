/*
 * Carries the single integer argument for the SELa110 lookup; TAIKAINO stays 0 when never set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>設問NJ-SELA110
    /// 大会トレースの取得の引数クラスです。
    /// </summary>
    public class SQL_SELa110Parameters{

        /// <summary>大会ＮＯ
        /// テーブル上では"TAIKAINO"
        /// </summary>
        private int TAIKAINO_;
        /// <summary>大会ＮＯを取得/設定します。
		/// テーブル上では"TAIKAINO"
        /// </summary>
        public int TAIKAINO
        {
            get { return this.TAIKAINO_;}
            // Stores any int as given, without validation.
            set { TAIKAINO_ = value;}
        }

    }
}
