/*
 * Holds the KIROKU value and the seven integer keys SQL_UPD0631 uses to update TBL_RESULT_SIGI.
 * The key set matches that of SQL_UPD061bParameters, so both evaluators can address the same row.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{

/// <summary>
/// Parameters that must be passed to the SQL_UPD0631 query.
/// </summary>
/// <seealso cref="SQL_UPD0631"/>

	public class SQL_UPD0631Parameters{
			
		#region Private fields for storing parameters for the query.
		
		/// <summary>
		/// Bound as SqlDbType.Decimal; when HasValue is false the evaluator sends DBNull, so the
		/// stored KIROKU becomes NULL.
		/// </summary>
		private System.Nullable<decimal> KIROKU_;
		
		/// <summary>
		/// The integer keys are value types, so an unset one is bound as 0 rather than NULL.
		/// </summary>
		private int TAIKAINO_;
		
		private int KYOGINO_;
		
		private int SUBNO_;
		
		private int ROUNDNO_;
		
		private int KUMINO_;
		
		private int LANE_;
		
		private int SIGINO_;
		
		#endregion
		
		#region Public properties which provide to get and set query parameters
		
		public System.Nullable<decimal> KIROKU{
		
		get{return this.KIROKU_;}
		set{this.KIROKU_=value;}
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

		public int SIGINO{
		
		get{return this.SIGINO_;}
		set{this.SIGINO_=value;}
		}
		
		#endregion
		
	
}
}
