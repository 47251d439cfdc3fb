using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Description of SQL_UPD0317Parameters.
	/// </summary>
	public class SQL_UPD0317Parameters
	{
		/// <summary>
		/// Nullable so the start time can be cleared; null is sent as DBNull.
		/// </summary>
		private System.Nullable<decimal> STARTTIME_;
		/// <summary>
		/// The five key ints are zero unless set.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		
		/// <summary>Value of スタートタイム parameter of UPD0317 query.</summary>
		public System.Nullable<decimal> STARTTIME
		{
			get { return STARTTIME_; }
			set { STARTTIME_ = value; }
		}
		
		/// <summary>Value of 大会ＮＯ parameter of UPD0317 query.</summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		/// <summary>Value of 競技ＮＯ parameter of UPD0317 query.</summary>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		/// <summary>Value of サブ競技ＮＯ parameter of UPD0317 query.</summary>
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

		/// <summary>Value of ラウンドＮＯ parameter of UPD0317 query.</summary>
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}

		/// <summary>Value of 組ＮＯ parameter of UPD0317 query.</summary>
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}

		/// <summary>Use to instantiate new SQL_UPD0317Parameters object.</summary>
		public SQL_UPD0317Parameters()
		{
		}
	}
}
