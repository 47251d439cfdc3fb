/*
 * Deletes the TBL_KUMI rows that match all five keys (TAIKAINO, KYOGINO, SUBNO, ROUNDNO and
 * KUMINO) read from a SQL_DEL0302Parameters object. ExecuteQuery builds a SqlCommand on the base
 * class's Connection and Transaction, binds each key as an int, and returns the affected-row
 * count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL0302
	public class SQL_DEL0302 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL0302"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL0302Parameters parameters;
		public SQL_DEL0302Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL0302
		public SQL_DEL0302(SQL_DEL0302Parameters parameters)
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

				// Each Add name must match a placeholder in Query. A missing or misspelled name
				// makes SQL Server reject the command with a SqlException, which the catch passes
				// on unchanged.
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
