/*
 * Holds the values for SQL_UPD062f: three strings that SQL_UPD062f stores in EXTEND2, EXTEND3 and
 * EXTEND4, and seven int keys that select the TBL_RESULT_SIGI row. None of the properties validate
 * their input.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD062fParameters
	{
		#region Private Fields

		/// <summary>
		/// Any of these three left null becomes NULL in its column.
		/// </summary>
		private string JYUNI_;
		private string KUKANJYUNI_;
		private string TUKAKIROKUJYUNI_;

		/// <summary>
		/// The keys default to 0 and are always bound. For example, a caller that sets only
		/// TAIKAINO and KYOGINO matches rows whose SUBNO, ROUNDNO, KUMINO, LANE and SIGINO are all
		/// 0.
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

		public string JYUNI
		{
			get { return JYUNI_; }
			set { JYUNI_ = value; }
		}

		public string KUKANJYUNI
		{
			get { return KUKANJYUNI_; }
			set { KUKANJYUNI_ = value; }
		}

		public string TUKAKIROKUJYUNI
		{
			get { return TUKAKIROKUJYUNI_; }
			set { TUKAKIROKUJYUNI_ = value; }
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
