/*
 * Deletes every TBL_ANY_TIMERACE_KEKKA row with the TAIKAINO held in a SQL_DEL0731Parameters
 * object. ExecuteQuery runs the command on the base class's connection and transaction and returns
 * the removed-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL0731
	public class SQL_DEL0731 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL0731"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_ANY_TIMERACE_KEKKA WHERE TAIKAINO = @TAIKAINO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL0731Parameters parameters;
		public SQL_DEL0731Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL0731
		public SQL_DEL0731(SQL_DEL0731Parameters parameters)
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

				// Any SqlException from the database, such as a missing table, reaches the caller
				// unchanged through the catch's bare rethrow.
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
