/*
 * Supplies the four keys that SQL_SEL1402.ExecuteQuery binds as Int parameters; with no KUMINO
 * key, rows for every KUMINO come back, ordered by KUMINO and then LANE.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public partial class SQL_SEL1402Parameters {
        
        /// <summary>
        /// Each value is used both inside the TBL_RESULT subquery and in the outer filter on
        /// TBL_KUMI, so results join only to lanes with the same keys.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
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
    }
}
