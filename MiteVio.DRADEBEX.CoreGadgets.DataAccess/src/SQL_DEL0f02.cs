/*
 * Deletes the TBL_RESULT_LAP rows for one group identified by TAIKAINO, KYOGINO, SUBNO, ROUNDNO
 * and KUMINO, read from a SQL_DEL0f02Parameters object. ExecuteQuery builds the command on the
 * base class's Connection and Transaction, binds the five ints, and returns how many rows were
 * deleted.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL0f02
	public class SQL_DEL0f02 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL0f02"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL0f02Parameters parameters;
		public SQL_DEL0f02Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL0f02
		public SQL_DEL0f02(SQL_DEL0f02Parameters parameters)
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

				// Every key is bound as an int whose name mirrors a Query placeholder. Changing a
				// column in the WHERE clause needs a matching change here, or SQL Server rejects
				// the command.
				paramCol.Add( "@TAIKAINO" , SqlDbType.Int ).Value = parameters.TAIKAINO;
				paramCol.Add( "@KYOGINO" , SqlDbType.Int ).Value = parameters.KYOGINO;
				paramCol.Add( "@SUBNO" , SqlDbType.Int ).Value = parameters.SUBNO;
				paramCol.Add( "@ROUNDNO" , SqlDbType.Int ).Value = parameters.ROUNDNO;
				paramCol.Add( "@KUMINO" , SqlDbType.Int ).Value = parameters.KUMINO;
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
