/*
 * Carries the three integer keys that SQL_DEL030f binds. Each property is a plain get/set over its
 * own field and is read when the command executes, not when the object is constructed.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL030fParameters
	{
		// フィールド宣言
		private int TAIKAINO_;
		private int KYOGINO_;
		private int KYOGISYANO_;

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
		public int	KYOGISYANO
		{
			get { return KYOGISYANO_; }
			set { KYOGISYANO_ = value; }
		}
	}
}
