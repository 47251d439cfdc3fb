/*
 * Holds the six integer keys that SQL_SEL061c binds, each as an SqlDbType.Int parameter of the
 * same name, to select KYOGIFLG from TBL_RESULT_LAP. A row is returned only when all six columns
 * are equal to these values.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SEL061cParameters {
        /// <summary>
        /// SQL_SEL061c stores this object and reads its properties only when ExecuteQuery runs, so
        /// values changed after construction still reach the query. Unset fields stay 0 and are
        /// sent as 0.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int LAPNO_;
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
        public int LAPNO {
            get {
                return LAPNO_;
            }
            set {
                LAPNO_ = value;
            }
        }
    }
}
