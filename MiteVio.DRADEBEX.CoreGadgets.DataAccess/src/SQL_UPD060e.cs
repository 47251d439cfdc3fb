/*
 * Rewrites the KIROKU and EXTEND2 columns of TBL_RESULT_SIGI for the rows selected by a seven-part
 * integer key that ends in LANE and SIGINO. An SQL_UPD060eParameters object supplies both the new
 * values and the key. ExecuteQuery binds them by name to the placeholders in Query, runs the
 * UPDATE on the inherited Connection and Transaction, and returns the number of rows affected.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD060e : QueryEvaluator
	{
		private SQL_UPD060eParameters parameters;

		#region implemented abstract members of QueryEvaluator
		/// <value>Query unique identifier.</value>
		public override string Id
		{
			get { return "SQL_UPD060e"; }
		}
		
		/// <value>Database query.</value>
		public override string Query
		{
			get { return "UPDATE TBL_RESULT_SIGI SET KIROKU = @KIROKU, EXTEND2 = @EXTEND2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO"; }
		}
		#endregion
		
		/// <value>Parameters for value taking query.</value>
		public SQL_UPD060eParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>Use to instansiate new SQL_UPD060e object.</summary>
		public SQL_UPD060e(SQL_UPD060eParameters parameters)
		{
			this.parameters = parameters;
		}
		
		#region implemented abstract members of MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
		/// <returns>Number of affected records.</returns>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
				SqlParameterCollection parameterCollection = command.Parameters;
				// KIROKU is bound as Decimal; a KIROKU with no value writes SQL NULL, so a caller
				// that wants to keep the stored value must pass it back in.
				if (parameters.KIROKU.HasValue) { parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU; } else { parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value; }
				// EXTEND2 is checked separately from KIROKU, so setting only one of them still
				// overwrites the other column with SQL NULL.
				if (parameters.EXTEND2 != null) { parameterCollection.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2; } else { parameterCollection.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value; }
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				parameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				parameterCollection.Add("@SIGINO", SqlDbType.Int).Value = parameters.SIGINO;
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// throw; rethrows the same exception object with its original stack trace, so
				// SqlException and other exceptions reach the caller as though the try block were
				// absent.
				throw;
			}
		}
		#endregion
	}
}
