
/*
 * Holds the TAIKAINO and CATEGORYNO that SQL_DEL1806 binds. Both read 0 until they are set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1806Parameters
	{
		private int TAIKAINO_;
		private int CATEGORYNO_;

		public int TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}

		public int CATEGORYNO
		{
			get { return this.CATEGORYNO_; }
			set { this.CATEGORYNO_ = value; }
		}
	}
}
