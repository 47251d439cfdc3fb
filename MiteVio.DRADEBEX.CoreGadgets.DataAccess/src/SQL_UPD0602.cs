/*
 * Updates KYOGIFLG and HOST together on the TBL_KUMI rows matched by TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO and KUMINO. Every value is read from an SQL_UPD0602Parameters object when ExecuteQuery
 * runs. Both columns are written on every call, and the method returns the affected-row count from
 * ExecuteNonQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0602 : QueryEvaluator
	{
		private SQL_UPD0602Parameters parameters;

		#region implemented abstract members of QueryEvaluator
		/// <value>Query unique identifier.</value>
		public override string Id
		{
			get { return "SQL_UPD0602"; }
		}
		
		/// <value>Database query.</value>
		public override string Query
		{
			get { return "UPDATE TBL_KUMI SET KYOGIFLG = @KYOGIFLG, HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; }
		}
		#endregion
		
		/// <value>Parameters for value taking query.</value>
		public SQL_UPD0602Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>Use to instansiate new SQL_UPD0602 object.</summary>
		public SQL_UPD0602(SQL_UPD0602Parameters parameters)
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
				// Each of the two SET values is checked on its own: a missing KYOGIFLG becomes SQL
				// NULL even when HOST is supplied, and the reverse also holds.
				if (parameters.KYOGIFLG.HasValue) { parameterCollection.Add("@KYOGIFLG", SqlDbType.Int).Value = parameters.KYOGIFLG; } else { parameterCollection.Add("@KYOGIFLG", SqlDbType.Int).Value = DBNull.Value; }
				if (parameters.HOST != null) { parameterCollection.Add("@HOST", SqlDbType.VarChar).Value = parameters.HOST; } else { parameterCollection.Add("@HOST", SqlDbType.VarChar).Value = DBNull.Value; }
				// SqlClient binds parameters by name, so the order of these Add calls does not
				// matter. Each name must still match its placeholder in Query exactly; renaming
				// only one side makes execution fail.
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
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
