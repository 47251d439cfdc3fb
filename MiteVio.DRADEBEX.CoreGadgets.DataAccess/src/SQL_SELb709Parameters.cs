/*
 * Carries three integer values, TAIKAINO, KYOGINO and SUBNO, in the same shape as
 * SQL_SELb710Parameters, whose values become the @TAIKAINO, @KYOGINO and @SUBNO query parameters.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    public class SQL_SELb709Parameters {

        /// <remarks/>
        private int TAIKAINO_;

        /// <remarks/>
        private int KYOGINO_;

        /// <remarks/> 
        private int SUBNO_;

        /// <remarks/>
        public int TAIKAINO {
            // No range check: zero and negative values pass through unchanged, and a field never
            // set reads as 0.
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        /// <remarks/>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        /// <remarks/>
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
