/*
 * Writes JYUNI, EXTEND3, EXTEND4 and KIROKU on the TBL_RESULT rows matched by a six-part integer
 * key ending in LANE, with the values and key read from an SQL_UPD0624Parameters object. It runs
 * the same statement shape as SQL_UPD0613 without EXTEND1, so EXTEND1 keeps whatever value it
 * already holds. ExecuteQuery binds each placeholder by name, turns missing values into
 * DBNull.Value, and returns the affected-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0624 : QueryEvaluator
	{
		private SQL_UPD0624Parameters parameters;

		#region implemented abstract members of QueryEvaluator
		/// <value>Query unique identifier.</value>
		public override string Id
		{
			get { return "SQL_UPD0624"; }
		}
		
		/// <value>Database query.</value>
		public override string Query
		{
			get { return "UPDATE TBL_RESULT SET JYUNI = @JYUNI, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, KIROKU = @KIROKU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
		}
		#endregion
		
		/// <value>Parameters for value taking query.</value>
		public SQL_UPD0624Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>Use to instansiate new SQL_UPD0624 object.</summary>
		public SQL_UPD0624(SQL_UPD0624Parameters parameters)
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
				// Each nullable SET field is tested separately; for example, JYUNI = 3 with KIROKU
				// unset stores 3 in JYUNI and clears KIROKU to SQL NULL.
				if (parameters.JYUNI.HasValue) { parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI; } else { parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value; }
				if (parameters.EXTEND3 != null) { parameterCollection.Add("@EXTEND3", SqlDbType.VarChar).Value = parameters.EXTEND3; } else { parameterCollection.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value; }
				if (parameters.EXTEND4 != null) { parameterCollection.Add("@EXTEND4", SqlDbType.VarChar).Value = parameters.EXTEND4; } else { parameterCollection.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value; }
				if (parameters.KIROKU.HasValue) { parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU; } else { parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value; }
				// Key fields cannot be null because they are plain ints, and they fall back to 0
				// when the caller never assigns them.
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				parameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// The bare throw passes any exception from building or executing the command up
				// unchanged, and nothing here rolls back the inherited Transaction.
				throw;
			}
		}
		#endregion
	}
}
