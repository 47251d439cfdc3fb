using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// SQL_SELb746検索条件
	/// </summary>
	public class SQL_SELb746Parameters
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
			// The setter does no range check, and a value never assigned stays 0, so a condition
			// left unset is passed on as 0 rather than omitted.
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
			// SUBNO is a plain int with no null form, so 0 is the only unset value.
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}
	}
}
