namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Description of SQL_UPD0328Parameters.
	/// </summary>
	public class SQL_UPD0328Parameters
	{
		/// <summary>
		/// Null clears the column; an empty string is stored as an empty string.
		/// </summary>
		private string EXTEND8_;
		/// <summary>
		/// Both key ints default to zero when unset.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGISYANO_;
		
		/// <summary>Value of 日本情報（水泳）追加文字項目８ parameter of UPD0328 query.</summary>
		public string EXTEND8
		{
			get { return EXTEND8_; }
			set { EXTEND8_ = value; }
		}
		
		/// <summary>Value of 大会ＮＯ parameter of UPD0328 query.</summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		/// <summary>Value of 競技者ＮＯ parameter of UPD0328 query.</summary>
		public int KYOGISYANO
		{
			get { return KYOGISYANO_; }
			set { KYOGISYANO_ = value; }
		}

		/// <summary>Use to instantiate new SQL_UPD0328Parameters object.</summary>
		public SQL_UPD0328Parameters()
		{
		}
	}
}
