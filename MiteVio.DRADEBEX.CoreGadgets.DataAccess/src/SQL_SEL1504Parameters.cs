/*
 * Pairs two integer values in a plain mutable holder whose properties read and write their own
 * backing fields unchecked.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SEL1504Parameters {
        
        private int TAIKAINO_;
        
        private int GATTAINO_;
        
        /// <summary>
        /// A property that is never set reads back as 0, the int default.
        /// </summary>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int GATTAINO {
            get {
                return this.GATTAINO_;
            }
            set {
                this.GATTAINO_ = value;
            }
        }
    }
}
