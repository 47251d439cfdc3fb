/*
 * Holds the single integer that SQL_DEL0104 binds as @SYUBETUNO; it stays 0 until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0104Parameters
	{

		#region SYUBETUNO
		private int SYUBETUNO_;
		public int SYUBETUNO
		{
			get { return SYUBETUNO_; }
			set { SYUBETUNO_ = value; }
		}
		#endregion

	}
}
