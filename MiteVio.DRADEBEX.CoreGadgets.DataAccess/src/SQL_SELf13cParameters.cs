/*
 * Holds three integer values: TAIKAINO, KYOGINO and ROUNDNO_TIMERACE. Each property reads or
 * writes its backing field directly, with no range check or conversion. A new instance reports 0
 * for all three until they are set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELf13cParameters {

        // Parameter variable
        private int TAIKAINO_;
        private int KYOGINO_;
        private int ROUNDNO_TIMERACE_;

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
        // Parameter property
        public int ROUNDNO_TIMERACE {
            get {
                return ROUNDNO_TIMERACE_;
            }
            set {
                ROUNDNO_TIMERACE_ = value;
            }
        }
    }
}
