/*
 * Sets TBL_LAP_MASTER.PRINTNO on the row whose LAPNO matches, using the inherited Connection and
 * Transaction, and returns the affected-row count from ExecuteNonQuery. The parameters object must
 * be assigned before ExecuteQuery runs, because it is read without a null check.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Data.SqlClient;

	#pragma warning disable 163

	public class SQL_UPD0108 : QueryEvaluator {
	
		#region Parameter

		private SQL_UPD0108Parameters parameters;

		#endregion

		#region Constructor

		public override String Id {
			get { return "SQL_UPD0108"; }
		}
		public override String Query {
			get { return @"UPDATE TBL_LAP_MASTER SET PRINTNO = @PRINTNO WHERE LAPNO = @LAPNO"; }
		}

		public SQL_UPD0108Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0108(SQL_UPD0108Parameters parameters) {
			this.parameters = parameters;
		}

		#endregion

		#region Execute Query

		public override int ExecuteQuery() {
			try {
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection parameters = command.Parameters;
				
				// A null PRINTNO becomes DBNull.Value, which writes SQL NULL: PRINTNO 3 with LAPNO
				// 12 stores 3 on row 12, while PRINTNO null stores NULL there.
				if (this.parameters.PRINTNO != null) {
					parameters.Add("@PRINTNO", SqlDbType.Int).Value = this.parameters.PRINTNO;
				}
				else {
					parameters.Add("@PRINTNO", SqlDbType.Int).Value = DBNull.Value;
				}
				parameters.Add("@LAPNO", SqlDbType.Int).Value = this.parameters.LAPNO;

				// Returns 0 when no row has that LAPNO, without raising an error.
				return command.ExecuteNonQuery();
			}
			catch (Exception) {
				throw;
			}
		}

		#endregion
		
	}
}
