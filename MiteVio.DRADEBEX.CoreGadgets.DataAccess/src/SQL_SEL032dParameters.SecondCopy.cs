/*
 * Holds a single integer, TAIKAINO, whose property stores and returns the value unchanged,
 * defaulting to zero.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL032dParameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
    }

}
