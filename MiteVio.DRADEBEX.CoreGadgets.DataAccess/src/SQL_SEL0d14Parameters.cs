/*
 * Supplies the TAIKAINO and KYOGINO that SQL_SEL0d14.ExecuteQuery binds as Int parameters
 * @TAIKAINO and @KYOGINO, which filter TBL_KYOGI and select matching TBL_ROUND rows in its outer
 * join.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    public class SQL_SEL0d14Parameters {
        
        private int TAIKAINO_;

        private int KYOGINO_;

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
