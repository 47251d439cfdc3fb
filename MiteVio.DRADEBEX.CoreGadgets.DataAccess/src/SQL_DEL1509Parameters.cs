
/*
 * Holds the four int keys that SQL_DEL1509 binds. A key left unset stays 0 and is bound as 0, so
 * it matches only rows that store 0 in that column.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1509Parameters
	{
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;

		public int TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}

		public int KYOGINO
		{
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}

		public int SUBNO
		{
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}

		public int ROUNDNO
		{
			get { return this.ROUNDNO_; }
			set { this.ROUNDNO_ = value; }
		}
	}
}
