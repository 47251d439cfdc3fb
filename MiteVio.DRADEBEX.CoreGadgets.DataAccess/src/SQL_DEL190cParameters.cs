/*
 * Carries TAIKAINO for SQL_DEL190c; it reads 0 until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL190cParameters
    {
		int TAIKAINO_;

		public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

    }
}
