/*
 * Holds one integer, TAIKAINO, in a plain property backed by a private field.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SELa210Parameters {
		private int TAIKAINO_;
		public int TAIKAINO {
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
	}
}
