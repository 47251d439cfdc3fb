/*
 * Holds the TAIKAINO value for SQL_DEL0731; it is 0 unless set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0731Parameters
	{

		#region TAIKAINO
		private int TAIKAINO_;
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		#endregion

	}
}
