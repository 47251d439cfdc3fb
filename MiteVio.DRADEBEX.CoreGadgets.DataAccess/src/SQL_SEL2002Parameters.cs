/*
 * Carries one integer, SYUKEINO, as a parameter holder; it reads 0 until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL2002Parameters  
    {
        private int SYUKEINO_;

        public int SYUKEINO {
            get { return this.SYUKEINO_; }
            set { this.SYUKEINO_ = value; }
        }
    }
}
