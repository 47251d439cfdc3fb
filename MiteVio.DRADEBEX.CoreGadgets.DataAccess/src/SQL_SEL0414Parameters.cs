/*
 * Holds the five integer keys that SQL_SEL0414.ExecuteQuery binds as Int parameters; only
 * TBL_RESULT_SIGI rows matching all five are counted.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SEL0414Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;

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
		/// <summary>
		/// ROUNDNO and KUMINO narrow the match beyond the three keys SQL_SEL0411 uses.
		/// </summary>
		public int ROUNDNO {
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
		public int KUMINO {
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}
	}
}
