/*
 * Holds the TAIKAINO value that SQL_SEL0e0f binds to its @TAIKAINO parameter.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0e0fParameters {
        int TAIKAINO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
