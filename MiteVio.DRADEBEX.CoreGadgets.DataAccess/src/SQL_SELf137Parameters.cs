/*
 * Holds the same five integer keys as SQL_SELf134Parameters plus LANE, as plain get/set pairs over
 * private backing fields with no checks; any key never assigned stays 0.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SELf137Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;
		public int TAIKAINO {
			get {return TAIKAINO_;}
			set {TAIKAINO_ = value;}
		}
		public int KYOGINO {
			get {return KYOGINO_;}
			set {KYOGINO_ = value;}
		}
		public int SUBNO {
			get {return SUBNO_;}
			set {SUBNO_ = value;}
		}
		public int ROUNDNO {
			get {return ROUNDNO_;}
			set {ROUNDNO_ = value;}
		}
		public int KUMINO {
			get {return KUMINO_;}
			set {KUMINO_ = value;}
		}
		/// <summary>
		/// LANE is the one key this class adds to the shared five-key set.
		/// </summary>
		public int LANE {
			get {return LANE_;}
			set {LANE_ = value;}
		}
	}
}
