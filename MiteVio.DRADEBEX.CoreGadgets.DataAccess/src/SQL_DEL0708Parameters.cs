namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Parameter evaluator for SQL_DEL0708.
	/// </summary>
	public class SQL_DEL0708Parameters
	{
		/// <summary>
		/// Defaults to 0 when unset, and the delete then targets meet 0.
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
