/*
 * Holds the nullable TAIKAINO key and TYPENO bit mask for SQL_DEL1900; an unset value stays null
 * and is sent as NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1900Parameters
    {
		int? TAIKAINO_;
		int? TYPENO_;

		public int? TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

		public int? TYPENO
        {
            get { return TYPENO_; }
            set { TYPENO_ = value; }
        }

    }
}
