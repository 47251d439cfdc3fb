/*
 * Holds the four Int32 values SQL_SELff04 binds as @TAIKAINO, @KYOGINO, @SUBNO and @ROUNDNO; the
 * same values filter both TBL_ORDER and the TBL_LANE subquery, so one object selects a single
 * group of rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Data.SqlClient;

	public class SQL_SELff04Parameters {
	
		#region TAIKAINO

		/// <summary>
		/// Int32 fields start at 0, so an unset value is sent as 0 rather than NULL.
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
