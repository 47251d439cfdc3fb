/*
 * Holds the values SQL_UPD0306 binds: three strings that replace TBL_KUMI text columns, and five
 * Int32 values that together pick the row. The strings default to null and the integers to 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Data.SqlClient;

	public class SQL_UPD0306Parameters {
	
		#region KAISI

		/// <summary>
		/// A null KAISI, SYOSYU or BASYO clears that column instead of keeping it.
		/// </summary>
		private String KAISI_;

		public String KAISI {
			get { return KAISI_; }
			set { KAISI_ = value; }
		}

		#endregion
		#region SYOSYU

		private String SYOSYU_;

		public String SYOSYU {
			get { return SYOSYU_; }
			set { SYOSYU_ = value; }
		}

		#endregion
		#region BASYO

		private String BASYO_;

		public String BASYO {
			get { return BASYO_; }
			set { BASYO_ = value; }
		}

		#endregion
		#region TAIKAINO

		/// <summary>
		/// The five Int32 keys are not nullable, so any key left unset is sent as 0.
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
		#region KUMINO

		private Int32 KUMINO_;

		public Int32 KUMINO {
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}

		#endregion
	}
}
