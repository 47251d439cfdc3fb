/*
 * Carries one integer in a get/set property; it reads as 0 until set, with no validation.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SEL1107Parameters {
		private int TAIKAINO_;
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
	}
}
