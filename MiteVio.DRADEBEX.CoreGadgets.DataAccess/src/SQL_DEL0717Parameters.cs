
/*
 * Holds the single TAIKAINO value that SQL_DEL0717 binds to @TAIKAINO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0717Parameters
	{
		private int TAIKAINO_;

		public int TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
	}
}
