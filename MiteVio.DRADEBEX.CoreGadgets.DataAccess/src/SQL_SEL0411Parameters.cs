/*
 * Holds the three integer keys that SQL_SEL0411.ExecuteQuery binds as Int parameters to filter
 * TBL_ROUND rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SEL0411Parameters {
		/// <summary>
		/// Unset keys stay 0 and are sent as 0.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public int KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		public int SUBNO {
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
	}
}
