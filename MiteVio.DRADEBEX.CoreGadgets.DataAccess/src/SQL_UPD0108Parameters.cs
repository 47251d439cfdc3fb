/*
 * Holds the values for SQL_UPD0108: PRINTNO is nullable so it can clear the column, while LAPNO,
 * which picks the row, is a plain Int32 that defaults to 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Data.SqlClient;

	public class SQL_UPD0108Parameters {
	
		#region PRINTNO

		private Nullable<Int32> PRINTNO_;

		public Nullable<Int32> PRINTNO {
			get { return PRINTNO_; }
			set { PRINTNO_ = value; }
		}

		#endregion
		#region LAPNO

		private Int32 LAPNO_;

		public Int32 LAPNO {
			get { return LAPNO_; }
			set { LAPNO_ = value; }
		}

		#endregion
	}
}
