/*
 * Holds the two integer values that SQL_SELb810 binds as @TAIKAINO and @SYOZOKUNO in its WHERE
 * clause.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SELb810Parameters
	{
		private int TAIKAINO_;
		private int SYOZOKUNO_;

		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public int SYOZOKUNO
		{
			get { return SYOZOKUNO_; }
			set { SYOZOKUNO_ = value; }
		}
	}
}
