/*
 * Holds TAIKAINO and KYOGINO as plain integers. Each property simply stores and returns its field
 * with no range check, so a new instance reports 0 for both.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELf146Parameters {

        // Parameter variable
        private int TAIKAINO_;
        private int KYOGINO_;

        // Parameter property
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        // Parameter property
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
    }
}
