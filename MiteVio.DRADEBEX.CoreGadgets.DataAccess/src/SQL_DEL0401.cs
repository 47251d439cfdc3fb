/*
 * Deletes the TBL_ORDER rows at one lane of one five-key group, further filtered by KYOGISYANO,
 * which may be null. ExecuteQuery binds seven int values from a SQL_DEL0401Parameters object and
 * returns the count of rows removed. SQL_DEL030e clears the same group without the lane and
 * KYOGISYANO filters.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL0401
	public class SQL_DEL0401 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL0401"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			// The OR lets a null @KYOGISYANO match rows whose column is null. A value such as 5
			// makes the second half false, so only rows holding 5 match.
			get { return "DELETE FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND (KYOGISYANO = @KYOGISYANO OR (@KYOGISYANO IS NULL AND KYOGISYANO IS NULL))";}
		}
		#endregion

		#region Parameters
		private SQL_DEL0401Parameters parameters;
		public SQL_DEL0401Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL0401
		public SQL_DEL0401(SQL_DEL0401Parameters parameters)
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
				paramCol.Add( "@KYOGINO" , SqlDbType.Int ).Value = parameters.KYOGINO;
				paramCol.Add( "@SUBNO" , SqlDbType.Int ).Value = parameters.SUBNO;
				paramCol.Add( "@ROUNDNO" , SqlDbType.Int ).Value = parameters.ROUNDNO;
				paramCol.Add( "@KUMINO" , SqlDbType.Int ).Value = parameters.KUMINO;
				paramCol.Add( "@LANE" , SqlDbType.Int ).Value = parameters.LANE;
				// @KYOGISYANO appears twice in Query but is added once, because a single
				// SqlParameter serves both references.
				if (parameters.KYOGISYANO.HasValue)
				{
					paramCol.Add( "@KYOGISYANO" , SqlDbType.Int ).Value = parameters.KYOGISYANO;
				}
				else
				{
					// Under SQL Server's default ANSI_NULLS setting, "KYOGISYANO = NULL" is never
					// true, so the query also tests IS NULL to match the empty-lane entry.
					paramCol.Add( "@KYOGISYANO" , SqlDbType.Int ).Value = DBNull.Value;
				}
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
