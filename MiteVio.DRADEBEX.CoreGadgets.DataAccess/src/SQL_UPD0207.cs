/*
 * Overwrites KYOGIMEI_E and EXTEND1 through EXTEND9 in TBL_KYOGI_EXTE for rows matching TAIKAINO
 * and KYOGINO, then returns the number of rows changed. Each value is bound as its own SQL type,
 * or as DBNull.Value when null, so every listed column is written on each call. A property left
 * null therefore clears its column instead of keeping the stored value. The command runs on the
 * inherited Connection and Transaction.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Data.SqlClient;

	#pragma warning disable 163

	public class SQL_UPD0207 : QueryEvaluator {
	
		#region Parameter

		private SQL_UPD0207Parameters parameters;

		#endregion

		#region Constructor

		public override String Id {
			get { return "SQL_UPD0207"; }
		}
		public override String Query {
			get { return @"UPDATE TBL_KYOGI_EXTE SET KYOGIMEI_E = @KYOGIMEI_E, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"; }
		}

		public SQL_UPD0207Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0207(SQL_UPD0207Parameters parameters) {
			this.parameters = parameters;
		}

		#endregion

		#region Execute Query

		public override int ExecuteQuery() {
			try {
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection parameters = command.Parameters;
				
				// ADO.NET treats a plain null Value as no value supplied, so the else branch sends
				// DBNull.Value to store NULL; this pattern repeats for all ten SET columns.
				if (this.parameters.KYOGIMEI_E != null) {
					parameters.Add("@KYOGIMEI_E", SqlDbType.VarChar).Value = this.parameters.KYOGIMEI_E;
				}
				else {
					parameters.Add("@KYOGIMEI_E", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// EXTEND1 to EXTEND3 are bound as Int, matching their Nullable<Int32> properties.
				if (this.parameters.EXTEND1 != null) {
					parameters.Add("@EXTEND1", SqlDbType.Int).Value = this.parameters.EXTEND1;
				}
				else {
					parameters.Add("@EXTEND1", SqlDbType.Int).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND2 != null) {
					parameters.Add("@EXTEND2", SqlDbType.Int).Value = this.parameters.EXTEND2;
				}
				else {
					parameters.Add("@EXTEND2", SqlDbType.Int).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND3 != null) {
					parameters.Add("@EXTEND3", SqlDbType.Int).Value = this.parameters.EXTEND3;
				}
				else {
					parameters.Add("@EXTEND3", SqlDbType.Int).Value = DBNull.Value;
				}
				// EXTEND4 to EXTEND6 go out as Decimal, so a value such as 12.5 is passed without
				// being cut to an integer.
				if (this.parameters.EXTEND4 != null) {
					parameters.Add("@EXTEND4", SqlDbType.Decimal).Value = this.parameters.EXTEND4;
				}
				else {
					parameters.Add("@EXTEND4", SqlDbType.Decimal).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND5 != null) {
					parameters.Add("@EXTEND5", SqlDbType.Decimal).Value = this.parameters.EXTEND5;
				}
				else {
					parameters.Add("@EXTEND5", SqlDbType.Decimal).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND6 != null) {
					parameters.Add("@EXTEND6", SqlDbType.Decimal).Value = this.parameters.EXTEND6;
				}
				else {
					parameters.Add("@EXTEND6", SqlDbType.Decimal).Value = DBNull.Value;
				}
				// EXTEND7 to EXTEND9, like KYOGIMEI_E, are strings bound as VarChar.
				if (this.parameters.EXTEND7 != null) {
					parameters.Add("@EXTEND7", SqlDbType.VarChar).Value = this.parameters.EXTEND7;
				}
				else {
					parameters.Add("@EXTEND7", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND8 != null) {
					parameters.Add("@EXTEND8", SqlDbType.VarChar).Value = this.parameters.EXTEND8;
				}
				else {
					parameters.Add("@EXTEND8", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND9 != null) {
					parameters.Add("@EXTEND9", SqlDbType.VarChar).Value = this.parameters.EXTEND9;
				}
				else {
					parameters.Add("@EXTEND9", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// The key values are never null; keys left unset are 0 and match only rows stored
				// with 0.
				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

				// Returns 0 when no row matches the key pair, without raising an error.
				return command.ExecuteNonQuery();
			}
			catch (Exception) {
				throw;
			}
		}

		#endregion
		
	}
}
