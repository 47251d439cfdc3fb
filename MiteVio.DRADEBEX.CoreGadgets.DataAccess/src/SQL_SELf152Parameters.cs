/*
 * Holds two integers as plain get/set properties; an unassigned one reads as 0, as int fields
 * default to zero.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SELf152Parameters {
		
		private int TAIKAINO_;
		
		private int KYOGINO_;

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
		#endregion

	}
}
