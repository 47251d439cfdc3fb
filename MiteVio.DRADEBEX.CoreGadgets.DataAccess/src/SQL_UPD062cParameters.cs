/*
 * Supplies SQL_UPD062c with a HOST string and five integer keys. Because LANE is not among the
 * keys, one execution updates HOST on every TBL_RESULT_LAP row that shares the other five values.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
/// <summary>
/// Parameters that must be passed to the SQL_UPD062c query.
/// </summary>
/// <seealso cref="SQL_UPD062c"/>

	public class SQL_UPD062cParameters{
			
		#region Private fields for storing parameters for the query.
		
		/// <summary>
		/// A null HOST is sent as DBNull, clearing the column on each matched row.
		/// </summary>
		private string HOST_;
		
		/// <summary>
		/// An unset key stays 0 and is bound as 0.
		/// </summary>
		private int TAIKAINO_;
		
		private int KYOGINO_;
		
		private int SUBNO_;
		
		private int ROUNDNO_;
		
		private int KUMINO_;
		
		#endregion
		
		#region Public properties which provide to get and set query parameters
		
		public string HOST{
		
		get{return this.HOST_;}
		set{this.HOST_=value;}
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
		
		#endregion
		
	
}
}
