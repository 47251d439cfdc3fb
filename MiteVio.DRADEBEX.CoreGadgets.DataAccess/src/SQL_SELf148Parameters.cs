/*
 * Wraps a single integer, TAIKAINO, in a mutable object; unset it reads as 0, and any int is
 * stored unchecked.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELf148Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
    }
}
