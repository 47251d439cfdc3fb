/*
 * Holds the single integer key that SQL_DEL0105 binds as @SYOZOKUTINO; nothing checks its range.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0105Parameters
	{
		// フィールド宣言
		private int SYOZOKUTINO_;

		// プロパティ(変数省略時)
		public int	SYOZOKUTINO
		{
			get { return SYOZOKUTINO_; }
			set { SYOZOKUTINO_ = value; }
		}
	}
}
