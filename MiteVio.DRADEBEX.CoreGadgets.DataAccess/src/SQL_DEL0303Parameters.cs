/*
 * Carries the four integer keys that SQL_DEL0303 binds by name. Each property only stores and
 * returns its field, so nothing checks the ranges or how the values relate to each other.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0303Parameters
	{
		// フィールド宣言
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;

		// プロパティ(変数省略時)
		public int	TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public int	KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		public int	SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		public int	ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
	}
}
