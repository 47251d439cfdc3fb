/*
 * Wraps a single integer in a get/set property; unassigned, it reads as 0 and nothing checks it.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SEL1111Parameters {
		private int TAIKAINO_;
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
	}
}
