/*
 * Holds two integer query inputs as get/set properties over private fields; any value never set
 * stays 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SEL190dParameters
	{
		private int TAIKAINO_;
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		private int CATEGORYNO_;
		public int CATEGORYNO
		{
			get { return CATEGORYNO_; }
			set { CATEGORYNO_ = value; }
		}
	}
}
