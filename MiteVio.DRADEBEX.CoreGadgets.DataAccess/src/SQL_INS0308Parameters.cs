/*
 * Carries the eight values that SQL_INS0308 inserts into TBL_ORDER, through plain get/set pairs
 * with no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0308Parameters
    {
		/// <summary>
		/// The seven int fields default to 0, so every one the caller leaves unset is written as 0.
		/// </summary>
		int TAIKAINO_;
		int KYOGINO_;
		int SUBNO_;
		int ROUNDNO_;
		int KUMINO_;
		int LANE_;
		int SOUJUN_;
		/// <summary>
		/// KYOGISYANO alone is nullable; left null it becomes a NULL column rather than 0.
		/// </summary>
		int? KYOGISYANO_;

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

		public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }

		public int SOUJUN
        {
            get { return SOUJUN_; }
            set { SOUJUN_ = value; }
        }

		public int? KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }

    }
}
