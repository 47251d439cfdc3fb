/*
 * Gathers the nine values SQL_UPDf107 writes into TBL_KYOGI and the four integer keys of its WHERE
 * clause. Strings and nullable fields are sent as DBNull when empty, while plain int fields are
 * bound as they are, so an unset one becomes 0.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{

/// <summary>
/// Parameters that must be passed to the SQL_UPDf107 query.
/// </summary>
/// <seealso cref="SQL_UPDf107"/>

	public class SQL_UPDf107Parameters{
			
		#region Private fields for storing parameters for the query.
		
		/// <summary>
		/// SEIBETUNO is a plain int bound without a null check, so every update overwrites it;
		/// leaving it unset writes 0.
		/// </summary>
		private int SEIBETUNO_;
		
		private string KYOGIMEI_;
		
		private string KYOGIKANA_;
		
		private string KYOGISEISIKI_;
		
		/// <summary>
		/// Both record values are bound as SqlDbType.Decimal; one without a value stores NULL in
		/// its column.
		/// </summary>
		private System.Nullable<decimal> KIROKUA_;
		
		private System.Nullable<decimal> KIROKUB_;
		
		/// <summary>
		/// These three flags are nullable ints bound as SqlDbType.Int, each cleared to NULL on its
		/// own when it has no value.
		/// </summary>
		private System.Nullable<int> KIROKUFLGA_;
		
		private System.Nullable<int> KIROKUFLGB_;
		
		private System.Nullable<int> GATTAIFLG_;
		
		private int TAIKAINO_;
		
		private int KYOGINO_;
		
		private int SYUMOKUNO_;
		
		private int SYUBETUNO_;
		
		#endregion
		
		#region Public properties which provide to get and set query parameters
		
		public int SEIBETUNO{
		
		get{return this.SEIBETUNO_;}
		set{this.SEIBETUNO_=value;}
		}

		public string KYOGIMEI{
		
		get{return this.KYOGIMEI_;}
		set{this.KYOGIMEI_=value;}
		}

		public string KYOGIKANA{
		
		get{return this.KYOGIKANA_;}
		set{this.KYOGIKANA_=value;}
		}

		public string KYOGISEISIKI{
		
		get{return this.KYOGISEISIKI_;}
		set{this.KYOGISEISIKI_=value;}
		}

		public System.Nullable<decimal> KIROKUA{
		
		get{return this.KIROKUA_;}
		set{this.KIROKUA_=value;}
		}

		public System.Nullable<decimal> KIROKUB{
		
		get{return this.KIROKUB_;}
		set{this.KIROKUB_=value;}
		}

		public System.Nullable<int> KIROKUFLGA{
		
		get{return this.KIROKUFLGA_;}
		set{this.KIROKUFLGA_=value;}
		}

		public System.Nullable<int> KIROKUFLGB{
		
		get{return this.KIROKUFLGB_;}
		set{this.KIROKUFLGB_=value;}
		}

		public System.Nullable<int> GATTAIFLG{
		
		get{return this.GATTAIFLG_;}
		set{this.GATTAIFLG_=value;}
		}

		public int TAIKAINO{
		
		get{return this.TAIKAINO_;}
		set{this.TAIKAINO_=value;}
		}

		public int KYOGINO{
		
		get{return this.KYOGINO_;}
		set{this.KYOGINO_=value;}
		}

		public int SYUMOKUNO{
		
		get{return this.SYUMOKUNO_;}
		set{this.SYUMOKUNO_=value;}
		}

		public int SYUBETUNO{
		
		get{return this.SYUBETUNO_;}
		set{this.SYUBETUNO_=value;}
		}
		
		#endregion
		
	
}
}
