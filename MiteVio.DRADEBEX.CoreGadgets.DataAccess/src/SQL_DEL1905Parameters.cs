
/*
 * Holds the TAIKAINO and KYOGISYANO that SQL_DEL1905 binds. A value left unset is bound as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1905Parameters
	{
		private int TAIKAINO_;
		private int KYOGISYANO_;

		public int TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}

		public int KYOGISYANO
		{
			get { return this.KYOGISYANO_; }
			set { this.KYOGISYANO_ = value; }
		}
	}
}
