/*
 * Holds the five integer keys that SQL_DEL0602 binds into its DELETE, with plain accessors and no
 * checks.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0602Parameters
    {
		/// <summary>
		/// Unset fields stay 0, so a half-filled object matches rows whose missing keys are 0.
		/// </summary>
		int TAIKAINO_;
		int KYOGINO_;
		int SUBNO_;
		int ROUNDNO_;
		int KUMINO_;

		public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

		public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

		public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

		public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

		public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

    }
}
