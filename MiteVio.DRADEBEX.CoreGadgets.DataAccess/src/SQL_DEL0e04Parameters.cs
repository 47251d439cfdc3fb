/*
 * Holds the two integer keys that SQL_DEL0e04 binds by name. Each property just stores and returns
 * its own field.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0e04Parameters
	{
		// フィールド宣言
		private int TAIKAINO_;
		private int SYUKEINO_;

		// プロパティ(変数省略時)
		public int	TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public int	SYUKEINO
		{
			get { return SYUKEINO_; }
			set { SYUKEINO_ = value; }
		}
	}
}
