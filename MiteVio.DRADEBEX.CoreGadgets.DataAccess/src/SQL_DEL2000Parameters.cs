namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Parameter evaluator for SQL_DEL2000.
	/// </summary>
	public class SQL_DEL2000Parameters
	{
		/// <summary>
		/// Defaults to 0 when unset, and then only rows with ID 0 are removed.
		/// </summary>
		private int ID_;

		public int ID
		{
			get {
				return this.ID_; 
			}
			set { 
				this.ID_ = value; 
			}
		}
	}
}
