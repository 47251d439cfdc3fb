/*
 * Holds the two integer inputs for a query evaluator, TAIKAINO and TEAMNO, as plain get/set
 * properties with no validation.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_SEL022dParameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        /// <summary>
        /// Not nullable, so an unset team number reads as 0 rather than null.
        /// </summary>
        private int TEAMNO_;
        public int TEAMNO {
            get {
                return this.TEAMNO_;
            }
            set {
                this.TEAMNO_ = value;
            }
        }
    }
}

#pragma warning restore 1591
