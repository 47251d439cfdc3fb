/*
 * Holds the TAIKAINO and GATTAINO keys for SQL_DEL1501. Both are 0 until assigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1501Parameters
	{

		#region TAIKAINO
		private int TAIKAINO_;
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		#endregion

		#region GATTAINO
		private int GATTAINO_;
		public int GATTAINO
		{
			get { return GATTAINO_; }
			set { GATTAINO_ = value; }
		}
		#endregion

	}
}
