/*
 * Wraps a single integer, COMMENTNO, in a mutable object; it reads as 0 until set, and the setter
 * accepts any int.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELf145Parameters
    {
        private int COMMENTNO_;

        public int COMMENTNO
        {
            get
            {
                return this.COMMENTNO_;
            }
            set
            {
                this.COMMENTNO_ = value;
            }
        }
    }
}
