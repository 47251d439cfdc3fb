using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// SQL_SELb743検索条件
	/// </summary>
	public class SQL_SELb743Parameters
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
		/// 第ﾗｳﾝﾄﾞ番号
		/// </summary>
		private int ROUNDNO_;
		/// <summary>
		/// 組番号
		/// </summary>
		private int KUMINO_;
		/// <summary>
		/// LANE
		/// </summary>
		private int LANE_;

		/// <summary>
		/// 大会NO
		/// </summary>
		public int TAIKAINO {
			// Setters do no validation, so negative or zero numbers pass through to the search
			// unchanged.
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
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}
		/// <summary>
		/// 第ﾗｳﾝﾄﾞ番号
		/// </summary>
		public int ROUNDNO {
			// ROUNDNO, KUMINO and LANE default to 0 when not assigned.
			get { return this.ROUNDNO_; }
			set { this.ROUNDNO_ = value; }
		}
		/// <summary>
		/// 組番号
		/// </summary>
		public int KUMINO {
			get { return this.KUMINO_; }
			set { this.KUMINO_ = value; }
		}
		/// <summary>
		/// LANE
		/// </summary>
		public int LANE {
			// LANE is a plain int here, while the result rows keep a separate LANESpecified flag.
			get { return this.LANE_; }
			set { this.LANE_ = value; }
		}
	}
}
