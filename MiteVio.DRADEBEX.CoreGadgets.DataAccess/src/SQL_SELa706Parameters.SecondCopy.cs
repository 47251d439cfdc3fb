/*
 * Holds three integer values, TAIKAINO, KYOGINO and SUBNO, as plain read/write properties with no
 * checks, so any int, including negatives, is kept exactly as given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SELa706Parameters {
        
        /// <summary>
        /// Each backing field starts at 0, so a property that is never set reads back as 0.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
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
        
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
    }
}
