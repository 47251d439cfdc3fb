/*
 * Holds one integer, TAIKAINO, in a backing field that is read and written unchecked and stays 0
 * until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System.Xml.Serialization;
	using System.Data.SqlClient;

	public class SQL_SEL0b0fParameters {
		private int TAIKAINO_;

		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}
	}
}
