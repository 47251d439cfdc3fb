/*
 * Carries the six integer keys that SQL_DEL1502 binds into its DELETE: the five of
 * SQL_DEL0f03Parameters plus LANE. Each property is a plain get/set over its own field, nothing
 * checks the values, and they are read only when the command executes.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1502Parameters
	{
		// フィールド宣言
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;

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
		public int	LANE
		{
			get { return LANE_; }
			set { LANE_ = value; }
		}
	}
}
