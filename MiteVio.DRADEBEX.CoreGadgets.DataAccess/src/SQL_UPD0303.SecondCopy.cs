/*
 * Updates TBL_ROUND rows matched by TAIKAINO, KYOGINO, SUBNO and ROUNDNO, setting ten columns from
 * a SQL_UPD0303Parameters object. That object comes from the constructor or is replaced later
 * through Parameters. ExecuteQuery builds a SqlCommand on the evaluator's Connection and
 * Transaction, binds one typed parameter per placeholder, runs it and returns the affected row
 * count. Optional values that are null are sent as SQL NULL, while the four key values are bound
 * as they are.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0303 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{

		public override string Id
		{
			get
			{
				return "SQL_UPD0303";
			}
		}

		public override string Query
		{
			get
			{
				// Each named placeholder here must match a name added in ExecuteQuery, and each is
				// bound exactly once. Rows whose four key columns do not all match are left alone.
				return "UPDATE TBL_ROUND SET ROUNDMEI = @ROUNDMEI" +
", KUMISUU = @KUMISUU" +
", KUMINONINZUU = @KUMINONINZUU" +
", HIDUKE = @HIDUKE" +
", KAISI = @KAISI" +
", SYOSYU = @SYOSYU" +
", TYAKUDORI = @TYAKUDORI" +
", PLUS = @PLUS" +
", BASYO = @BASYO" +
", TUKAKIROKU = @TUKAKIROKU" +
" WHERE TAIKAINO = @TAIKAINO" +
" AND KYOGINO = @KYOGINO" +
" AND SUBNO = @SUBNO" +
" AND ROUNDNO = @ROUNDNO;";
			}
		}

		/// <summary>
		/// ExecuteQuery reads this field when it runs, so a value replaced through Parameters
		/// before execution is the one written. It must be non-null by then, or the first member
		/// access throws NullReferenceException.
		/// </summary>
		private SQL_UPD0303Parameters parameters;

		public SQL_UPD0303Parameters Parameters
		{
			get
			{
				return this.parameters;
			}
			set
			{
				this.parameters = value;
			}
		}

		public SQL_UPD0303(SQL_UPD0303Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			int result;

			try
			{
				SqlCommand sqlQuery = new SqlCommand(this.Query, this.Connection, this.Transaction);

				SqlParameterCollection parameterCollection = sqlQuery.Parameters;

				// SqlClient does not send a parameter whose Value is a C# null, and the command
				// would then fail for a missing @ROUNDMEI. Mapping null to DBNull.Value writes SQL
				// NULL instead, and each settable column below repeats this pattern.
				if (this.parameters.ROUNDMEI != null)
					parameterCollection.Add("@ROUNDMEI", SqlDbType.VarChar).Value = this.parameters.ROUNDMEI;
				else
					parameterCollection.Add("@ROUNDMEI", SqlDbType.VarChar).Value = DBNull.Value;

				if (this.parameters.KUMISUU != null)
					parameterCollection.Add("@KUMISUU", SqlDbType.Int).Value = this.parameters.KUMISUU;
				else
					parameterCollection.Add("@KUMISUU", SqlDbType.Int).Value = DBNull.Value;

				if (this.parameters.KUMINONINZUU != null)
					parameterCollection.Add("@KUMINONINZUU", SqlDbType.Int).Value = this.parameters.KUMINONINZUU;
				else
					parameterCollection.Add("@KUMINONINZUU", SqlDbType.Int).Value = DBNull.Value;

				if (this.parameters.HIDUKE != null)
					parameterCollection.Add("@HIDUKE", SqlDbType.VarChar).Value = this.parameters.HIDUKE;
				else
					parameterCollection.Add("@HIDUKE", SqlDbType.VarChar).Value = DBNull.Value;

				if (this.parameters.KAISI != null)
					parameterCollection.Add("@KAISI", SqlDbType.VarChar).Value = this.parameters.KAISI;
				else
					parameterCollection.Add("@KAISI", SqlDbType.VarChar).Value = DBNull.Value;

				if (this.parameters.SYOSYU != null)
					parameterCollection.Add("@SYOSYU", SqlDbType.VarChar).Value = this.parameters.SYOSYU;
				else
					parameterCollection.Add("@SYOSYU", SqlDbType.VarChar).Value = DBNull.Value;

				if (this.parameters.TYAKUDORI != null)
					parameterCollection.Add("@TYAKUDORI", SqlDbType.Int).Value = this.parameters.TYAKUDORI;
				else
					parameterCollection.Add("@TYAKUDORI", SqlDbType.Int).Value = DBNull.Value;

				if (this.parameters.PLUS != null)
					parameterCollection.Add("@PLUS", SqlDbType.Int).Value = this.parameters.PLUS;
				else
					parameterCollection.Add("@PLUS", SqlDbType.Int).Value = DBNull.Value;

				if (this.parameters.BASYO != null)
					parameterCollection.Add("@BASYO", SqlDbType.VarChar).Value = this.parameters.BASYO;
				else
					parameterCollection.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;

				if (this.parameters.TUKAKIROKU != null)
					parameterCollection.Add("@TUKAKIROKU", SqlDbType.Decimal).Value = this.parameters.TUKAKIROKU;
				else
					parameterCollection.Add("@TUKAKIROKU", SqlDbType.Decimal).Value = DBNull.Value;

				// Key values get no null mapping; they are bound directly and decide which rows
				// the WHERE clause hits.
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;



				// Gives the number of rows the UPDATE changed, 0 when no row has this key.
				result = sqlQuery.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}

			return result;
		}
	}
}
