/*
 * Supplies the five keys that SQL_SEL1136.ExecuteQuery binds as Int parameters, each matched by
 * equality against TBL_RESULT_SENSYUTU, so one call returns the rows for one KUMINO, ordered by
 * LANE.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public partial class SQL_SEL1136Parameters {
        
        /// <summary>
        /// Unset fields stay 0 and are sent as 0, not NULL, so they match only rows that hold 0.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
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
