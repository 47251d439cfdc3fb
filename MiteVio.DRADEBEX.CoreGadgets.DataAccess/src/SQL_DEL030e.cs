/*
 * Deletes all TBL_ORDER rows for one group identified by TAIKAINO, KYOGINO, SUBNO, ROUNDNO and
 * KUMINO, taken from a SQL_DEL030eParameters object. SQL_DEL0401 works on the same table but also
 * filters by LANE and KYOGISYANO, so this class clears the whole group in a single command.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL030e
	public class SQL_DEL030e : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL030e"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL030eParameters parameters;
		public SQL_DEL030eParameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL030e
		public SQL_DEL030e(SQL_DEL030eParameters parameters)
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

				// The parameters are added in the order of Query's placeholders, but SqlClient
				// matches them by name. ExecuteNonQuery returns how many rows were removed, or 0
				// if the group had none.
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
