/*
 * Carries the two values SQL_SEL020b binds to its query: TAIKAINO filters every joined table, and
 * NUMBER2 must match on the outer result.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL020bParameters {
        private int TAIKAINO_;

        /// <summary>
        /// 大会ｺｰﾄﾞ
        /// </summary>
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }


        private int? NUMBER2_;

        /// <summary>
        /// 組合わせ番号２
        /// </summary>
        public int? NUMBER2 {
            get {
                return NUMBER2_;
            }
            set {
                this.NUMBER2_ = value;
            }
        }
    }

}
