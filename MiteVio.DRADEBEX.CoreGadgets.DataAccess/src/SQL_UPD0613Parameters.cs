using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Description of SQL_UPD0613Parameters.
	/// </summary>
	public class SQL_UPD0613Parameters
	{
		/// <summary>
		/// Each nullable or string field maps to a column that is set to NULL when the field is
		/// null.
		/// </summary>
		private System.Nullable<int> JYUNI_;
		private string EXTEND3_;
		private string EXTEND4_;
		private System.Nullable<decimal> KIROKU_;
		/// <summary>
		/// Also sent as VarChar with no size given, so the provider sizes it from the value.
		/// </summary>
		private string EXTEND1_;
		/// <summary>
		/// The six int fields are the row key and are zero unless set.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		
		/// <summary>Value of 順位 parameter of UPD0613 query.</summary>
		public System.Nullable<int> JYUNI
		{
			get { return JYUNI_; }
			set { JYUNI_ = value; }
		}
		
		/// <summary>Value of 日本情報（水泳）追加文字項目３ parameter of UPD0613 query.</summary>
		public string EXTEND3
		{
			get { return EXTEND3_; }
			set { EXTEND3_ = value; }
		}
		
		/// <summary>Value of 日本情報（水泳）追加文字項目４ parameter of UPD0613 query.</summary>
		public string EXTEND4
		{
			get { return EXTEND4_; }
			set { EXTEND4_ = value; }
		}
		
		/// <summary>Value of 記録 parameter of UPD0613 query.</summary>
		public System.Nullable<decimal> KIROKU
		{
			get { return KIROKU_; }
			set { KIROKU_ = value; }
		}
		
		/// <summary>Value of 日本情報（水泳）追加文字項目１ parameter of UPD0613 query.</summary>
		public string EXTEND1
		{
			get { return EXTEND1_; }
			set { EXTEND1_ = value; }
		}
		
		/// <summary>Value of 大会ＮＯ parameter of UPD0613 query.</summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		/// <summary>Value of 競技ＮＯ parameter of UPD0613 query.</summary>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		/// <summary>Value of サブ競技ＮＯ parameter of UPD0613 query.</summary>
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

		/// <summary>Value of ラウンドＮＯ parameter of UPD0613 query.</summary>
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}

		/// <summary>Value of 組ＮＯ parameter of UPD0613 query.</summary>
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}

		/// <summary>Value of レーン parameter of UPD0613 query.</summary>
		public int LANE
		{
			get { return LANE_; }
			set { LANE_ = value; }
		}

		/// <summary>Use to instantiate new SQL_UPD0613Parameters object.</summary>
		public SQL_UPD0613Parameters()
		{
		}
	}
}
