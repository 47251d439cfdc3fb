/*
 * Holds one integer, LAPNO, which can be set to any value and reads as 0 if never assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL112aParameters
    {
        private int LAPNO_;

        public int LAPNO
        {
            get
            {
                return this.LAPNO_;
            }
            set
            {
                this.LAPNO_ = value;
            }
        }
    }
}
