/*
 * Sets BASYO on every TBL_KUMI row matching TAIKAINO, KYOGINO, SUBNO and ROUNDNO, taking the
 * values from SQL_UPD0314Parameters. The statement runs on the evaluator's Connection and
 * Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0314 : QueryEvaluator
	{

		public override string Id
		{
			get
			{
				return "SQL_UPD0314";
			}
		}

		public override string Query
		{
			get
			{
				// KUMINO is not in the WHERE clause, so one call can change several rows of the
				// same round. ExecuteQuery returns how many changed.
				return "UPDATE TBL_KUMI SET BASYO = @BASYO" +
" WHERE TAIKAINO = @TAIKAINO" +
" AND KYOGINO = @KYOGINO" +
" AND SUBNO = @SUBNO" +
" AND ROUNDNO = @ROUNDNO;";
			}
		}

		private SQL_UPD0314Parameters parameters;

		public SQL_UPD0314Parameters Parameters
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

		public SQL_UPD0314(SQL_UPD0314Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand sqlQuery = new SqlCommand(this.Query, this.Connection, this.Transaction);

				SqlParameterCollection parameterCollection = sqlQuery.Parameters;

				// A null BASYO is sent as DBNull.Value, which clears the column to SQL NULL
				// instead of leaving the parameter unsent.
				if (this.parameters.BASYO != null)
					parameterCollection.Add("@BASYO", SqlDbType.VarChar).Value = this.parameters.BASYO;
				else
					parameterCollection.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;

				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;



				return sqlQuery.ExecuteNonQuery();

			}
			catch (Exception)
			{
				throw;
			}
		}

	}
}
