using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// SQL_SELa721検索条件
	/// </summary>
	public class SQL_SELa721Parameters
	{
		/// <summary>
		/// 大会NO
		/// </summary>
		private int TAIKAINO_;
		/// <summary>
		/// 競技NO
		/// </summary>
		private int KYOGINO_;
		/// <summary>
		/// SUBNO
		/// </summary>
		private int SUBNO_;

		/// <summary>
		/// 大会NO
		/// </summary>
		public int TAIKAINO {
			// Setters do no range check, and an unassigned number stays 0.
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
		/// <summary>
		/// 競技NO
		/// </summary>
		public int KYOGINO {
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}
		/// <summary>
		/// SUBNO
		/// </summary>
		public int SUBNO {
			// SUBNO has no null form, so 0 also stands for "not set".
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}
	}
}
