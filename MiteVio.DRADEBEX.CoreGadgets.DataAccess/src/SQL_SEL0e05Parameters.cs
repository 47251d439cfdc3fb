/*
 * Holds the three integer keys that SQL_SEL0e05 binds to count the TBL_TIMERACE rows that match
 * TAIKAINO, KYOGINO and SENSYUNO together.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SEL0e05Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        /// <summary>
        /// SENSYUNO is the extra condition that makes this count narrower than SQL_SEL0e02's, which
        /// uses only the first two keys. Left unset, it is sent as 0.
        /// </summary>
        private int SENSYUNO_;
        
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
        
        public int SENSYUNO {
            get {
                return this.SENSYUNO_;
            }
            set {
                this.SENSYUNO_ = value;
            }
        }
    }
}
