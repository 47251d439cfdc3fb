/*
 * Carries two Int32 values, TAIKAINO and KYOGINO, each a plain get/set over its own backing field;
 * a new instance holds 0 in both until they are set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Data.SqlClient;

	public class SQL_SELff01Parameters {
	
		#region TAIKAINO

		private Int32 TAIKAINO_;

		public Int32 TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		#endregion
		#region KYOGINO

		private Int32 KYOGINO_;

		public Int32 KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		#endregion
	}
}
