/*
 * Holds the two integer keys that SQL_SEL0e02 binds as @TAIKAINO and @KYOGINO when it counts
 * TBL_TIMERACE rows. An unset key stays 0 and is still sent as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SEL0e02Parameters {
        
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
