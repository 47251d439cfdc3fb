/*
 * Holds a single TAIKAINO value, a plain int that defaults to 0 when never set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL021bParameters
    {
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
