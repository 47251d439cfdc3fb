/*
 * Holds the four integers that SQL_SELa747.ExecuteQuery binds as @TAIKAINO, @KYOGINO, @KUMINO and
 * @LANE in its SELECT.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SELa747Parameters
	{

		private int TAIKAINO_;

		private int KYOGINO_;

		private int KUMINO_;

		/// <summary>
		/// Defaults to 0 if never set; ExecuteQuery still binds it, so only rows with LANE 0 match.
		/// </summary>
		private int LANE_;

		/// <remarks/>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		/// <remarks/>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		/// <remarks/>
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}

		/// <remarks/>
		public int LANE
		{
			get { return LANE_; }
			set { LANE_ = value; }
		}
	}
}
