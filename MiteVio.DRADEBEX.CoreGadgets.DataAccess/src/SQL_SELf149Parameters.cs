/*
 * Bundles six integer keys, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE, so they can be
 * passed as one object. The properties only read and write their fields. Callers must set every
 * key they rely on, because an unset key stays 0 rather than null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELf149Parameters {

        // Parameter variable
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        /// <summary>
        /// LANE is the last of the six keys. Like the others it accepts any int, including zero and
        /// negatives.
        /// </summary>
        private int LANE_;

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
        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }
        // Parameter property
        public int ROUNDNO {
            get {
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }
        // Parameter property
        public int KUMINO {
            get {
                return KUMINO_;
            }
            set {
                KUMINO_ = value;
            }
        }
        // Parameter property
        public int LANE {
            get {
                return LANE_;
            }
            set {
                LANE_ = value;
            }
        }
    }
}
