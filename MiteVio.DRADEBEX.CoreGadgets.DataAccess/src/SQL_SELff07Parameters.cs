/*
 * Holds the four Int32 values SQL_SELff07 binds to select rows of TBL_KUMI; a row is returned only
 * when all four columns equal these values.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Data.SqlClient;

	public class SQL_SELff07Parameters {
	
		#region TAIKAINO

		/// <summary>
		/// No property here is nullable, so a value left unset is sent as 0 and matches only rows
		/// stored with 0.
		/// </summary>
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
		#region SUBNO

		private Int32 SUBNO_;

		public Int32 SUBNO {
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

		#endregion
		#region ROUNDNO

		private Int32 ROUNDNO_;

		public Int32 ROUNDNO {
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}

		#endregion
	}
}
