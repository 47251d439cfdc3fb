/*
 * Carries three integer values, TAIKAINO, KYOGINO and SUBNO, each a pass-through property over its
 * own private field; setters store any int unchanged and getters return it.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SELa709Parameters {
        
        /// <summary>
        /// A field that is never set keeps the int default of 0, which its property then returns.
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
