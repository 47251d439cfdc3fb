/*
 * Holds the five integer keys that SQL_SEL062c binds as SqlDbType.Int parameters. There is no
 * LAPNO key, so the query returns every TBL_RESULT_LAP row of the matched group, and each row
 * becomes one SQL_SEL062cUnit carrying its own LAPNO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SEL062cParameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        /// <summary>
        /// Unset keys stay 0 and are sent as 0. SQL_SEL062c reads these properties only inside
        /// ExecuteQuery.
        /// </summary>
        private int KUMINO_;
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
    }
}
