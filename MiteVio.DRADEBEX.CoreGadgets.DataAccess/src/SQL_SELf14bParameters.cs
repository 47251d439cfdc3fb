/*
 * Carries five integer values through plain get/set properties, with nothing checked or derived.
 * Because each backing field is a non-nullable int, an unassigned property reads as 0, so a real 0
 * and a missing value look the same.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SELf14bParameters {
		
		private int TAIKAINO_;
		
		private int KYOGINO_;
		
		private int SUBNO_;
		
		private int ROUNDNO_;
		
		private int SIGINO_;

		#region プロパティ
		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}
		
		public int KYOGINO {
			get {
				return this.KYOGINO_;
			}
			set {
				this.KYOGINO_ = value;
			}
		}
		
		public int SUBNO {
			get {
				return this.SUBNO_;
			}
			set {
				this.SUBNO_ = value;
			}
		}
		
		public int ROUNDNO {
			get {
				return this.ROUNDNO_;
			}
			set {
				this.ROUNDNO_ = value;
			}
		}
		
		public int SIGINO {
			get {
				return this.SIGINO_;
			}
			set {
				this.SIGINO_ = value;
			}
		}
		#endregion

	}
}
