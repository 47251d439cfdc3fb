/*
 * Carries the new PLUS value and the six integer keys that SQL_UPD0620 binds to update TBL_RESULT.
 * ExecuteQuery reads them at call time and returns how many rows matched the keys.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{

/// <summary>
/// Parameters that must be passed to the SQL_UPD0620 query.
/// </summary>
/// <seealso cref="SQL_UPD0620"/>

	public class SQL_UPD0620Parameters{
			
		#region Private fields for storing parameters for the query.
		
		/// <summary>
		/// Nullable so that an empty PLUS can be expressed: with no value the evaluator binds
		/// DBNull, and the column becomes NULL on each matched row.
		/// </summary>
		private System.Nullable<int> PLUS_;
		
		private int TAIKAINO_;
		
		private int KYOGINO_;
		
		private int SUBNO_;
		
		private int ROUNDNO_;
		
		private int KUMINO_;
		
		private int LANE_;
		
		#endregion
		
		#region Public properties which provide to get and set query parameters
		
		public System.Nullable<int> PLUS{
		
		get{return this.PLUS_;}
		set{this.PLUS_=value;}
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
