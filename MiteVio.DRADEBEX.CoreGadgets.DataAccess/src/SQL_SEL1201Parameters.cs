/*
 * Carries one integer value for one query. The property stores any int unchanged and reads 0 until
 * set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    #region ●●●●●　パラメーター　●●●●●

    public class SQL_SEL1201Parameters {
        
        private int TAIKAINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }

    #endregion
}
