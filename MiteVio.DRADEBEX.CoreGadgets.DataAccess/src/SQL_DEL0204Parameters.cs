/*
 * Carries the three integer keys that SQL_DEL0204 binds into its DELETE. Each property is a plain
 * get/set over its own field, so the values can be changed between executions.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0204Parameters
	{
		// フィールド宣言
		private int TAIKAINO_;
		private int KYOGISYANO_;
		private int KYOGINO_;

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
		public int	KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
	}
}
