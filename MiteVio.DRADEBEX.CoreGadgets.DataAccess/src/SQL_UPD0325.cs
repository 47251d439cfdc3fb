/*
 * Writes JYUNI, KIROKU, EXTEND1, EXTEND3, EXTEND4 and EXTEND5 into the TBL_RESULT rows identified
 * by TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE. The values come from
 * SQL_UPD0325Parameters. ExecuteQuery binds them to a SqlCommand on the evaluator's Connection and
 * Transaction and returns how many rows changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0325 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{

		public override string Id
		{
			get
			{
				return "SQL_UPD0325";
			}
		}

		public override string Query
		{
			get
			{
				// Only the six columns listed in SET change; EXTEND2 and every other TBL_RESULT
				// column keep their stored values.
				return "UPDATE" +
" TBL_RESULT" +
" SET" +
" JYUNI = @JYUNI" +
", EXTEND3 = @EXTEND3" +
", EXTEND4 = @EXTEND4" +
", EXTEND5 = @EXTEND5" +
", KIROKU = @KIROKU" +
", EXTEND1 = @EXTEND1" +
" WHERE" +
" TAIKAINO = @TAIKAINO" +
" AND KYOGINO = @KYOGINO" +
" AND SUBNO = @SUBNO" +
" AND ROUNDNO = @ROUNDNO" +
" AND KUMINO = @KUMINO" +
" AND LANE = @LANE";
			}
		}

		private SQL_UPD0325Parameters parameters;

		public SQL_UPD0325Parameters Parameters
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

		public SQL_UPD0325(SQL_UPD0325Parameters parameters)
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

				// JYUNI is a nullable int, so a value with no HasValue compares equal to null and
				// the else branch sends DBNull.Value, writing SQL NULL.
				if (this.parameters.JYUNI != null)
					parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = this.parameters.JYUNI;
				else
					parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value;

				if (this.parameters.EXTEND3 != null)
					parameterCollection.Add("@EXTEND3", SqlDbType.VarChar).Value = this.parameters.EXTEND3;
				else
					parameterCollection.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value;

				if (this.parameters.EXTEND4 != null)
					parameterCollection.Add("@EXTEND4", SqlDbType.VarChar).Value = this.parameters.EXTEND4;
				else
					parameterCollection.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value;

				if (this.parameters.EXTEND5 != null)
					parameterCollection.Add("@EXTEND5", SqlDbType.VarChar).Value = this.parameters.EXTEND5;
				else
					parameterCollection.Add("@EXTEND5", SqlDbType.VarChar).Value = DBNull.Value;

				// KIROKU is a nullable decimal bound as SqlDbType.Decimal. A null clears the
				// column the same way the string fields do.
				if (this.parameters.KIROKU != null)
					parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = this.parameters.KIROKU;
				else
					parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;

				if (this.parameters.EXTEND1 != null)
					parameterCollection.Add("@EXTEND1", SqlDbType.VarChar).Value = this.parameters.EXTEND1;
				else
					parameterCollection.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value;

				// The six keys are non-nullable ints and are always sent as values. If no existing
				// row matches them all, the update affects 0 rows.
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

				parameterCollection.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;



				// result is assigned only here and the catch always rethrows, so the return below
				// is reached only on success.
				result = sqlQuery.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Rethrows with the original stack trace.
				throw;
			}

			return result;
		}
	}
}
