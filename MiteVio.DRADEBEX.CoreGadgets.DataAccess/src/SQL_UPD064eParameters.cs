/*
 * Holds the values SQL_UPD064e binds to set SHIGI6 in TBL_RESULT_SENSYUTU for rows matching six
 * integer keys. Every field is a plain int, so no member can be null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
/// <summary>
/// Parameters that must be passed to the SQL_UPD064e query.
/// </summary>
/// <seealso cref="SQL_UPD064e"/>

	public class SQL_UPD064eParameters{
			
		#region Private fields for storing parameters for the query.
		
		/// <summary>
		/// SHIGI6 cannot express NULL: the evaluator binds it without a null check, and a field
		/// never set is written as 0, so this class cannot clear the column.
		/// </summary>
		private int SHIGI6_;
		
		private int TAIKAINO_;
		
		private int KYOGINO_;
		
		private int SUBNO_;
		
		private int ROUNDNO_;
		
		private int KUMINO_;
		
		private int LANE_;
		
		#endregion
		
		#region Public properties which provide to get and set query parameters
		
		public int SHIGI6{
		
		get{return this.SHIGI6_;}
		set{this.SHIGI6_=value;}
		}

		public int TAIKAINO{
		
		get{return this.TAIKAINO_;}
		set{this.TAIKAINO_=value;}
		}

		public int KYOGINO{
		
		get{return this.KYOGINO_;}
		set{this.KYOGINO_=value;}
		}

		public int SUBNO{
		
		get{return this.SUBNO_;}
		set{this.SUBNO_=value;}
		}

		public int ROUNDNO{
		
		get{return this.ROUNDNO_;}
		set{this.ROUNDNO_=value;}
		}

		public int KUMINO{
		
		get{return this.KUMINO_;}
		set{this.KUMINO_=value;}
		}

		public int LANE{
		
		get{return this.LANE_;}
		set{this.LANE_=value;}
		}
		
		#endregion
		
	
}
}
