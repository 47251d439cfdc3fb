/*
 * Holds the two integer keys that SQL_DEL0215 binds. Because there is no KYOGINO member, its
 * delete covers every KYOGINO value for the pair.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0215Parameters
	{
		// フィールド宣言
		private int TAIKAINO_;
		private int KYOGISYANO_;

		// プロパティ(変数省略時)
		public int	TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public int	KYOGISYANO
		{
			get { return KYOGISYANO_; }
			set { KYOGISYANO_ = value; }
		}
	}
}
