/*
 * Carries the five integer keys that SQL_DEL0f03 binds into its DELETE. Each property is a plain
 * get/set over its own field, with no range or consistency check, and is read only when the
 * command executes.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0f03Parameters
	{
		// フィールド宣言
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;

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
		public int	KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}
	}
}
