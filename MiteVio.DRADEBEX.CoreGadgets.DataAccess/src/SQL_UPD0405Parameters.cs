using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Description of SQL_UPD0405Parameters.
	/// </summary>
	public class SQL_UPD0405Parameters
	{
		/// <summary>
		/// Attendance flag; null writes NULL to the column.
		/// </summary>
		private System.Nullable<int> SYUKKETU_;
		/// <summary>
		/// Key fields default to zero when not assigned.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		/// <summary>
		/// Lane within the heat; part of the key.
		/// </summary>
		private int LANE_;
		
		/// <summary>Value of 出欠フラグ parameter of UPD0405 query.</summary>
		public System.Nullable<int> SYUKKETU
		{
			get { return SYUKKETU_; }
			set { SYUKKETU_ = value; }
		}
		
		/// <summary>Value of 大会ＮＯ parameter of UPD0405 query.</summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		/// <summary>Value of 競技ＮＯ parameter of UPD0405 query.</summary>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		/// <summary>Value of サブ競技ＮＯ parameter of UPD0405 query.</summary>
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

		/// <summary>Value of ラウンドＮＯ parameter of UPD0405 query.</summary>
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}

		/// <summary>Value of 組ＮＯ parameter of UPD0405 query.</summary>
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}

		/// <summary>Value of レーン parameter of UPD0405 query.</summary>
		public int LANE
		{
			get { return LANE_; }
			set { LANE_ = value; }
		}

		/// <summary>Use to instantiate new SQL_UPD0405Parameters object.</summary>
		public SQL_UPD0405Parameters()
		{
		}
	}
}
