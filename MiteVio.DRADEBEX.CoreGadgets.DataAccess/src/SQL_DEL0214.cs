/*
 * Deletes every TBL_REKIDAI_KONSEI row with the given TAIKAINO, taken from a SQL_DEL0214Parameters
 * object, and returns how many rows were removed. The command runs on the connection and
 * transaction held by the QueryEvaluator base.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL0214
	public class SQL_DEL0214 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL0214"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_REKIDAI_KONSEI WHERE TAIKAINO = @TAIKAINO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL0214Parameters parameters;
		public SQL_DEL0214Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL0214
		public SQL_DEL0214(SQL_DEL0214Parameters parameters)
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

				// Only one key filters the delete, so all rows sharing that TAIKAINO go at once.
				// An unset property sends 0.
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
