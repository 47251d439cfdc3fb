/*
 * Holds the seven keys that SQL_DEL0401 binds. The six int keys default to 0 and are always sent
 * as values. KYOGISYANO is an int? that defaults to null, which ExecuteQuery turns into DBNull so
 * the query's IS NULL branch selects rows with no KYOGISYANO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0401Parameters
	{

		#region TAIKAINO
		private int TAIKAINO_;
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		#endregion

		#region KYOGINO
		private int KYOGINO_;
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		#endregion

		#region SUBNO
		private int SUBNO_;
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		#endregion

		#region ROUNDNO
		private int ROUNDNO_;
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
		#endregion

		#region KUMINO
		private int KUMINO_;
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}
		#endregion

		#region LANE
		private int LANE_;
		public int LANE
		{
			get { return LANE_; }
			set { LANE_ = value; }
		}
		#endregion

		#region KYOGISYANO
		/// <summary>
		/// Set this to null to target a row without a KYOGISYANO; 0 is matched as a real value.
		/// </summary>
		private int? KYOGISYANO_;
		public int? KYOGISYANO
		{
			get { return KYOGISYANO_; }
			set { KYOGISYANO_ = value; }
		}
		#endregion

	}
}
