/*
 * Deletes the TBL_GATTAI rows matching one TAIKAINO and GATTAINO from a SQL_DEL1501Parameters
 * object and returns how many were removed. SQL_DEL071b clears every GATTAINO for a TAIKAINO,
 * while this class removes a single GATTAINO.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL1501
	public class SQL_DEL1501 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL1501"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_GATTAI WHERE TAIKAINO = @TAIKAINO AND GATTAINO = @GATTAINO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL1501Parameters parameters;
		public SQL_DEL1501Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL1501
		public SQL_DEL1501(SQL_DEL1501Parameters parameters)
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

				paramCol.Add( "@TAIKAINO" , SqlDbType.Int ).Value = parameters.TAIKAINO;
				// With GATTAINO 4 and TAIKAINO 1, only rows holding both values go, and other
				// GATTAINO rows for TAIKAINO 1 remain.
				paramCol.Add( "@GATTAINO" , SqlDbType.Int ).Value = parameters.GATTAINO;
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
