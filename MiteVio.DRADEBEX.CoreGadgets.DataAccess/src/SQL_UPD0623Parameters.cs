/*
 * Holds the values for SQL_UPD0623: one EXTEND4 string to write and seven int keys that pick the
 * TBL_RESULT_SIGI row. The properties are plain get/set pass-throughs with no validation.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0623Parameters
	{
		#region Private Fields
		/// <summary>
		/// Leaving this null makes SQL_UPD0623 clear EXTEND4 to NULL.
		/// </summary>
		private string EXTEND4_;

		/// <summary>
		/// Every key is bound even when unset, in which case it is 0. A missing LANE therefore
		/// matches lane 0 rather than all lanes.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		private int SIGINO_;
		#endregion

		#region Public Properties
		public string EXTEND4
		{
			get { return EXTEND4_; }
			set { EXTEND4_ = value; }
		}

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

		public int SIGINO
		{
			get { return SIGINO_; }
			set { SIGINO_ = value; }
		}
		#endregion
	}
}
