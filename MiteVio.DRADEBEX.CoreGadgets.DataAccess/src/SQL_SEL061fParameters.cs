/*
 * Carries seven integer values in private fields behind plain get/set properties with no
 * validation. The first five, TAIKAINO through KUMINO, are the same keys that SQL_SEL061c and
 * SQL_SEL062c bind when they filter TBL_RESULT_LAP.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SEL061fParameters {
        /// <summary>
        /// Every field defaults to 0. There is no Specified flag, so a 0 cannot be told apart from
        /// a value that was never assigned.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        /// <summary>
        /// SIGINO and SIGINO_PRE are kept as two independent values. Nothing in this class relates
        /// one to the other or checks their order.
        /// </summary>
        private int SIGINO_;

        private int SIGINO_PRE_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }
        public int ROUNDNO {
            get {
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }
        public int KUMINO {
            get {
                return KUMINO_;
            }
            set {
                KUMINO_ = value;
            }
        }
        public int SIGINO {
            get {
                return SIGINO_;
            }
            set {
                SIGINO_ = value;
            }
        }
        public int SIGINO_PRE {
            get {
                return SIGINO_PRE_;
            }
            set {
                SIGINO_PRE_ = value;
            }
        }
    }
}
