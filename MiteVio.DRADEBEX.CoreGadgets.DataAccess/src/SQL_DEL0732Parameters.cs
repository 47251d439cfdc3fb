/*
 * Holds the single integer key that SQL_DEL0732 binds as @TAIKAINO; nothing checks its range.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0732Parameters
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
