/*
 * Holds one integer value, TAIKAINO, in a plain settable object without any checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SEL024eParameters {

        int TAIKAINO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        /// <summary>
        /// TAIKAINO stays zero until assigned.
        /// </summary>
        public SQL_SEL024eParameters() { }
    }
}
