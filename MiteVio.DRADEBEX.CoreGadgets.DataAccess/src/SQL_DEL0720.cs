/*
 * Deletes the TBL_RSYUKEI_KANMON rows whose TAIKAINO matches the value in a SQL_DEL0720Parameters
 * object. ExecuteQuery sends the value as an int parameter and returns the number of affected
 * rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL0720
	public class SQL_DEL0720 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL0720"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_RSYUKEI_KANMON WHERE TAIKAINO = @TAIKAINO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL0720Parameters parameters;
		public SQL_DEL0720Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL0720
		public SQL_DEL0720(SQL_DEL0720Parameters parameters)
		{
			this.parameters = parameters;
		}
		#endregion

		#region ExecuteQuery
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand sqlCmd = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection paramCol = sqlCmd.Parameters;

				// Binding the value as a parameter keeps it out of the SQL text. The name must
				// stay in step with the @TAIKAINO placeholder in Query.
				paramCol.Add( "@TAIKAINO" , SqlDbType.Int ).Value = parameters.TAIKAINO;
				return sqlCmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion

	}
	#endregion
}
