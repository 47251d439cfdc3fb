/*
 * Pairs the TAIKAINO and CATEGORYNO keys for SQL_DEL1801; both default to 0 when not set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1801Parameters
    {
		int TAIKAINO_;
		int CATEGORYNO_;

		public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

		public int CATEGORYNO
        {
            get { return CATEGORYNO_; }
            set { CATEGORYNO_ = value; }
        }

    }
}
