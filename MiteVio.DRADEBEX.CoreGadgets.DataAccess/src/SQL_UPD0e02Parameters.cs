/*
 * Carries two name strings and two integer keys for SQL_UPD0e02, which updates both name columns
 * of TBL_ANY_TIMERACE rows matching TAIKAINO and SYUKEINO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators{
/// <summary>
/// Parameters that must be passed to the SQL_UPD0e02 query.
/// </summary>
/// <seealso cref="SQL_UPD0e02"/>

	public class SQL_UPD0e02Parameters{
			
		#region Private fields for storing parameters for the query.
		
		/// <summary>
		/// Each string is checked on its own; a null becomes DBNull, so one name can be cleared
		/// while the other is set.
		/// </summary>
		private string SYUKEIMEI_;
		
		private string SYUKEIMEI_E_;
		
		private int TAIKAINO_;
		
		private int SYUKEINO_;
		
		#endregion
		
		#region Public properties which provide to get and set query parameters
		
		public string SYUKEIMEI{
		
		get{return this.SYUKEIMEI_;}
		set{this.SYUKEIMEI_=value;}
		}

		public string SYUKEIMEI_E{
		
		get{return this.SYUKEIMEI_E_;}
		set{this.SYUKEIMEI_E_=value;}
		}

		public int TAIKAINO{
		
		get{return this.TAIKAINO_;}
		set{this.TAIKAINO_=value;}
		}

		public int SYUKEINO{
		
		get{return this.SYUKEINO_;}
		set{this.SYUKEINO_=value;}
		}
		
		#endregion
		
	
}
}
