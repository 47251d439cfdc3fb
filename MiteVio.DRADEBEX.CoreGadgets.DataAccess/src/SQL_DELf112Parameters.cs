namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Parameter evaluator for SQL_DELf112.
	/// </summary>
	public class SQL_DELf112Parameters
	{
		/// <summary>
		/// Defaults to 0 when unset, and the delete then targets meet number 0.
		/// </summary>
		private int TAIKAINO_;

		public int TAIKAINO
		{
			get {
				return this.TAIKAINO_; 
			}
			set { 
				this.TAIKAINO_ = value; 
			}
		}
	}
}
