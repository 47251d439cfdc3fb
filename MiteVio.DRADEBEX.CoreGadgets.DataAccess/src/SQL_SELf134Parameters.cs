/*
 * Carries the five integer keys that SQL_SELf134.ExecuteQuery binds as SqlDbType.Int parameters of
 * the same names; a key left unset stays 0 and is sent as 0.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SELf134Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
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
	}
}
