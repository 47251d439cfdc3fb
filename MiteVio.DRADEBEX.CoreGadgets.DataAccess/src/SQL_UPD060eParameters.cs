using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Description of SQL_UPD060eParameters.
	/// </summary>
	public class SQL_UPD060eParameters
	{
		/// <summary>
		/// Decimal sent with inferred precision and scale; values beyond the column's scale are
		/// rounded or rejected by the server.
		/// </summary>
		private System.Nullable<decimal> KIROKU_;
		private string EXTEND2_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		/// <summary>
		/// Trial number; the last part of the key and zero unless set.
		/// </summary>
		private int SIGINO_;
		
		/// <summary>Value of 記録 parameter of UPD060e query.</summary>
		public System.Nullable<decimal> KIROKU
		{
			get { return KIROKU_; }
			set { KIROKU_ = value; }
		}
		
		/// <summary>Value of 日本情報（水泳）追加文字項目２ parameter of UPD060e query.</summary>
		public string EXTEND2
		{
			get { return EXTEND2_; }
			set { EXTEND2_ = value; }
		}
		
		/// <summary>Value of 大会ＮＯ parameter of UPD060e query.</summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		/// <summary>Value of 競技ＮＯ parameter of UPD060e query.</summary>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		/// <summary>Value of サブ競技ＮＯ parameter of UPD060e query.</summary>
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

		/// <summary>Value of ラウンドＮＯ parameter of UPD060e query.</summary>
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}

		/// <summary>Value of 組ＮＯ parameter of UPD060e query.</summary>
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}

		/// <summary>Value of レーン parameter of UPD060e query.</summary>
		public int LANE
		{
			get { return LANE_; }
			set { LANE_ = value; }
		}

		/// <summary>Value of 部門ＮＯ parameter of UPD060e query.</summary>
		public int SIGINO
		{
			get { return SIGINO_; }
			set { SIGINO_ = value; }
		}

		/// <summary>Use to instantiate new SQL_UPD060eParameters object.</summary>
		public SQL_UPD060eParameters()
		{
		}
	}
}
