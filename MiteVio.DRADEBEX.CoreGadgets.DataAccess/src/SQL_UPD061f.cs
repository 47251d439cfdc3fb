/*
 * Sets KYOGIFLG2 on the TBL_RESULT_LAP rows matched by TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO
 * and LAPNO, taking all values from an SQL_UPD061fParameters object. ExecuteQuery builds the
 * command from Query and the inherited Connection and Transaction. It binds the seven named
 * parameters and returns the affected-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD061f : QueryEvaluator
	{
		private SQL_UPD061fParameters parameters;

		#region implemented abstract members of QueryEvaluator
		/// <value>Query unique identifier.</value>
		public override string Id
		{
			get { return "SQL_UPD061f"; }
		}
		
		/// <value>Database query.</value>
		public override string Query
		{
			get { return "UPDATE TBL_RESULT_LAP SET KYOGIFLG2 = @KYOGIFLG2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO"; }
		}
		#endregion
		
		/// <value>Parameters for value taking query.</value>
		public SQL_UPD061fParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>Use to instansiate new SQL_UPD061f object.</summary>
		public SQL_UPD061f(SQL_UPD061fParameters parameters)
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
				// A KYOGIFLG2 without a value is sent as DBNull.Value, which resets the flag to
				// SQL NULL on every matching row.
				if (parameters.KYOGIFLG2.HasValue) { parameterCollection.Add("@KYOGIFLG2", SqlDbType.Int).Value = parameters.KYOGIFLG2; } else { parameterCollection.Add("@KYOGIFLG2", SqlDbType.Int).Value = DBNull.Value; }
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				// The WHERE clause has no LANE term, so every row that shares these six key values
				// is updated, and the returned count reports how many such rows there were.
				parameterCollection.Add("@LAPNO", SqlDbType.Int).Value = parameters.LAPNO;
				// ExecuteNonQuery runs synchronously on the inherited Connection, which must
				// already be open for the call to succeed.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
	}
}
