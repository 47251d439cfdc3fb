/*
 * Carries one integer, TAIKAINO, as a parameter holder; it reads 0 until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1803Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
