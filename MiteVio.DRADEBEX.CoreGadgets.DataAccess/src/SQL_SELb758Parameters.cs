/*
 * Holds one integer, TAIKAINO, as a parameter bag with a get/set property.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELb758Parameters {
        /// <summary>
        /// Stays 0 until the setter runs, since int fields default to zero.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
