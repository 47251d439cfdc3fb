/*
 * Deletes the TBL_ANY_TIMERACE_KYOGI rows matching both TAIKAINO and SYUKEINO from a
 * SQL_DEL0e03Parameters object. ExecuteQuery binds both as ints and returns the number of rows
 * removed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL0e03
	public class SQL_DEL0e03 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL0e03"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_ANY_TIMERACE_KYOGI WHERE TAIKAINO = @TAIKAINO AND SYUKEINO = @SYUKEINO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL0e03Parameters parameters;
		public SQL_DEL0e03Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL0e03
		public SQL_DEL0e03(SQL_DEL0e03Parameters parameters)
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
				// Both keys must match, so for example TAIKAINO 3 with SYUKEINO 2 leaves rows with
				// other SYUKEINO values for TAIKAINO 3 untouched.
				paramCol.Add( "@SYUKEINO" , SqlDbType.Int ).Value = parameters.SYUKEINO;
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
