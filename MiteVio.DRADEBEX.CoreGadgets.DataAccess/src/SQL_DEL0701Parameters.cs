/*
 * Carries the one TAIKAINO key for SQL_DEL0701; if never set it stays 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0701Parameters
    {
		int TAIKAINO_;

		public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

    }
}
