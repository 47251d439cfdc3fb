/*
 * Writes KAISI, SYOSYU and BASYO into the TBL_KUMI row identified by TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO and KUMINO. It runs on the inherited Connection and Transaction and returns the count of
 * rows changed. All three text columns are written on every call, so a null property sets its
 * column to NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Data.SqlClient;

	#pragma warning disable 163

	public class SQL_UPD0306 : QueryEvaluator {
	
		#region Parameter

		private SQL_UPD0306Parameters parameters;

		#endregion

		#region Constructor

		public override String Id {
			get { return "SQL_UPD0306"; }
		}
		public override String Query {
			get { return @"UPDATE TBL_KUMI SET KAISI = @KAISI, SYOSYU = @SYOSYU, BASYO = @BASYO WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; }
		}

		public SQL_UPD0306Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0306(SQL_UPD0306Parameters parameters) {
			this.parameters = parameters;
		}

		#endregion

		#region Execute Query

		public override int ExecuteQuery() {
			try {
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection parameters = command.Parameters;
				
				// Null strings are swapped for DBNull.Value, since ADO.NET treats a null Value as
				// missing: KAISI null with SYOSYU set stores NULL in KAISI and the new SYOSYU.
				if (this.parameters.KAISI != null) {
					parameters.Add("@KAISI", SqlDbType.VarChar).Value = this.parameters.KAISI;
				}
				else {
					parameters.Add("@KAISI", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.SYOSYU != null) {
					parameters.Add("@SYOSYU", SqlDbType.VarChar).Value = this.parameters.SYOSYU;
				}
				else {
					parameters.Add("@SYOSYU", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.BASYO != null) {
					parameters.Add("@BASYO", SqlDbType.VarChar).Value = this.parameters.BASYO;
				}
				else {
					parameters.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// All five key values must match for a row to change; the first four are the same
				// values SQL_SELff07 filters TBL_KUMI by, and KUMINO narrows that to one row.
				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
				parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
				

				// Returns 0 when no row has all five key values.
				return command.ExecuteNonQuery();
			}
			catch (Exception) {
				throw;
			}
		}

		#endregion
		
	}
}
