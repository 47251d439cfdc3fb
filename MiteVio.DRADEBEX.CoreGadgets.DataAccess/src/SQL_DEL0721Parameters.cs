/*
 * Holds the one integer key that SQL_DEL0721 binds as @TAIKAINO, with no range check.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0721Parameters
	{
		// フィールド宣言
		private int TAIKAINO_;

		// プロパティ(変数省略時)
		public int	TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
	}
}
