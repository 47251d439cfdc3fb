/*
 * Carries the two integer arguments for the SELa109 lookup; each defaults to 0 until assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>設問NJ-SELA109
    /// 次の部門トレースの取得の引数クラスです。
    /// </summary>
    public class SQL_SELa109Parameters{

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
            // Any int is accepted, including 0 or negatives; no range check happens here.
            set { TAIKAINO_ = value;}
        }

        /// <summary>レキダイ識別ＮＯ（種目部門）
        /// テーブル上では"REKIDAINO1"
        /// </summary>
        private int REKIDAINO_;
        /// <summary>レキダイ識別ＮＯ（種目部門）を取得/設定します。
		/// テーブル上では"REKIDAINO1"
        /// </summary>
        public int REKIDAINO
        {
            // Kept independent of TAIKAINO; nothing here checks that the pair belongs together.
            get { return this.REKIDAINO_;}
            set { REKIDAINO_ = value;}
        }

    }
}
