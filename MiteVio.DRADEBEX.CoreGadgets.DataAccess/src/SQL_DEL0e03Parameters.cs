/*
 * Carries the two integer keys that SQL_DEL0e03 binds. Each defaults to 0 and is always sent.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0e03Parameters
	{

		#region TAIKAINO
		private int TAIKAINO_;
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		#endregion

		#region SYUKEINO
		private int SYUKEINO_;
		public int SYUKEINO
		{
			get { return SYUKEINO_; }
			set { SYUKEINO_ = value; }
		}
		#endregion

	}
}
