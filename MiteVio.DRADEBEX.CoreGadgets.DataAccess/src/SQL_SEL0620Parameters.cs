/*
 * Carries the two integer keys that SQL_SEL0620.ExecuteQuery binds as @TAIKAINO and @KYOGINO; the
 * query uses both in each half of its UNION.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0620Parameters {

        private int TAIKAINO_;

        private int KYOGINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }
}
