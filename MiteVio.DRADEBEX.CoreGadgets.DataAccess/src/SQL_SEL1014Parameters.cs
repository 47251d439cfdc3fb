/*
 * Holds two int keys in the same shape as SQL_SEL100aParameters; both read 0 until they are set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1014Parameters
    {
        private int TAIKAINO_;

        private int TAIKOSENNO_;

        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        public int TAIKOSENNO
        {
            set { TAIKOSENNO_ = value; }
            get { return TAIKOSENNO_; }
        }
    }
}
