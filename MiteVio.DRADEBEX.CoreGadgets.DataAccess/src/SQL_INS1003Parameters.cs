/*
 * Holds the three integer values that SQL_INS1003 binds to @TAIKAINO, @TAIKOSENNO and @KYOGINO.
 * The properties only store and return their backing fields, and any value not set stays 0, so a
 * fresh instance inserts 0, 0, 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INS1003Parameters {
        
        private int TAIKAINO_;
        
        private int TAIKOSENNO_;
        
        private int KYOGINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int TAIKOSENNO {
            get {
                return this.TAIKOSENNO_;
            }
            set {
                this.TAIKOSENNO_ = value;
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
