using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Description of SQL_UPD061fParameters.
	/// </summary>
	public class SQL_UPD061fParameters
	{
		/// <summary>
		/// Only this field is written; the remaining six are the match key and default to zero if
		/// left unset.
		/// </summary>
		private System.Nullable<int> KYOGIFLG2_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		/// <summary>
		/// Together with the heat key this selects the rows; lane is not part of the match.
		/// </summary>
		private int LAPNO_;
		
		/// <summary>Value of 競技フラグ２ parameter of UPD061f query.</summary>
		public System.Nullable<int> KYOGIFLG2
		{
			get { return KYOGIFLG2_; }
			set { KYOGIFLG2_ = value; }
		}
		
		/// <summary>Value of 大会NO parameter of UPD061f query.</summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		/// <summary>Value of 競技NO parameter of UPD061f query.</summary>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		/// <summary>Value of サブ競技NO parameter of UPD061f query.</summary>
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

		/// <summary>Value of ラウンドNO parameter of UPD061f query.</summary>
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}

		/// <summary>Value of 組NO parameter of UPD061f query.</summary>
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}

		/// <summary>Value of LAP番号 parameter of UPD061f query.</summary>
		public int LAPNO
		{
			get { return LAPNO_; }
			set { LAPNO_ = value; }
		}

		/// <summary>Use to instantiate new SQL_UPD061fParameters object.</summary>
		public SQL_UPD061fParameters()
		{
		}
	}
}
