using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Description of SQL_UPD0602Parameters.
	/// </summary>
	public class SQL_UPD0602Parameters
	{
		/// <summary>
		/// Nullable so a caller can store NULL in the flag column.
		/// </summary>
		private System.Nullable<int> KYOGIFLG_;
		/// <summary>
		/// Null clears the stored host on update.
		/// </summary>
		private string HOST_;
		/// <summary>
		/// The five ints identify the heat and default to zero.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		
		/// <summary>Value of 競技フラグ parameter of UPD0602 query.</summary>
		public System.Nullable<int> KYOGIFLG
		{
			get { return KYOGIFLG_; }
			set { KYOGIFLG_ = value; }
		}
		
		/// <summary>Value of 計測ホストアドレス parameter of UPD0602 query.</summary>
		public string HOST
		{
			get { return HOST_; }
			set { HOST_ = value; }
		}
		
		/// <summary>Value of 大会ＮＯ parameter of UPD0602 query.</summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		/// <summary>Value of 競技ＮＯ parameter of UPD0602 query.</summary>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		/// <summary>Value of サブ競技ＮＯ parameter of UPD0602 query.</summary>
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

		/// <summary>Value of ラウンドＮＯ parameter of UPD0602 query.</summary>
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}

		/// <summary>Value of 組ＮＯ parameter of UPD0602 query.</summary>
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}

		/// <summary>Use to instantiate new SQL_UPD0602Parameters object.</summary>
		public SQL_UPD0602Parameters()
		{
		}
	}
}
