/*
 * Carries two int values, TAIKAINO and TAIKOSENNO, through plain read/write properties that store
 * and return each value unchanged; either one left unset reads as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    public class SQL_SEL0b14Parameters {
        
        private int TAIKAINO_;

        private int TAIKOSENNO_;

        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        /// <remarks/>
        public int TAIKOSENNO {
            get {
                return this.TAIKOSENNO_;
            }
            set {
                this.TAIKOSENNO_ = value;
            }
        }
    }
}
