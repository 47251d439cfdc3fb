/*
 * Carries the five integer keys for SQL_DEL0313. Each defaults to 0 and is always bound, so every
 * property must be set to the intended group before ExecuteQuery runs.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0313Parameters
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

	}
}
