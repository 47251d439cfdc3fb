/*
 * Supplies the TAIKAINO that SQL_SEL0b17.ExecuteQuery binds as the Int @TAIKAINO filter on
 * TBL_TAIKAI; if unset, it is 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    public class SQL_SEL0b17Parameters {
        
        private int TAIKAINO_;

        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
}
