/*
 * Carries a single integer DENKONO value in a settable property, which reads 0 until it is
 * assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Data.SqlClient;

    public class SQL_SEL110eParameters
    {
        private int DENKONO_;
        public int DENKONO
        {
            set { DENKONO_ = value; }
            get { return DENKONO_; }
        }
    }
}
