/*
 * Holds four integers as plain get/set properties with no validation or conversion. The backing
 * fields are non-nullable ints, so a property never assigned reads as 0 and can't express a
 * missing value.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SELb814Parameters {
		
		private int TAIKAINO_;
		
		private int KYOGISYANO_;
		
		private int KYOGINO_;
		
		private int SYUMOKUNO_;

		#region プロパティ
		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}
		
		public int KYOGISYANO {
			get {
				return this.KYOGISYANO_;
			}
			set {
				this.KYOGISYANO_ = value;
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
		
		public int SYUMOKUNO {
			get {
				return this.SYUMOKUNO_;
			}
			set {
				this.SYUMOKUNO_ = value;
			}
		}
		#endregion

	}
}
