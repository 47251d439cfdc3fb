/*
 * Holds the values SQL_UPD061b binds into its update of TBL_RESULT_SIGI: one new EXTEND3 value and
 * seven integer keys that pick the rows. ExecuteQuery reads these properties when it runs, so the
 * values set before that call are the ones sent.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
/// <summary>
/// Parameters that must be passed to the SQL_UPD061b query.
/// </summary>
/// <seealso cref="SQL_UPD061b"/>

	public class SQL_UPD061bParameters{
			
		#region Private fields for storing parameters for the query.
		
		/// <summary>
		/// A null here is bound as DBNull, so the update writes SQL NULL into EXTEND3 rather than
		/// leaving it unchanged.
		/// </summary>
		private string EXTEND3_;
		
		/// <summary>
		/// The keys are plain ints, so one never set stays 0 and is still bound as 0.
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
		
		public string EXTEND3{
		
		get{return this.EXTEND3_;}
		set{this.EXTEND3_=value;}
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
