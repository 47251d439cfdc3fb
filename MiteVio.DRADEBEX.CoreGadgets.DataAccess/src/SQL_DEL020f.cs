/*
 * Deletes the TBL_KYOGISYA rows for one TAIKAINO whose KYOGISYAFLG equals a given flag.
 * ExecuteQuery reads both values from the SQL_DEL020fParameters object and returns the count of
 * deleted rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL020f
	public class SQL_DEL020f : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL020f"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYAFLG = @KYOGISYAFLG";}
		}
		#endregion

		#region Parameters
		private SQL_DEL020fParameters parameters;
		public SQL_DEL020fParameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL020f
		public SQL_DEL020f(SQL_DEL020fParameters parameters)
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
				// A null flag is sent as DBNull. The query compares with plain equality and has no
				// IS NULL test, so under SQL Server's default ANSI_NULLS setting that comparison
				// is true for no row and nothing is removed.
				if (parameters.KYOGISYAFLG.HasValue)
				{
					paramCol.Add( "@KYOGISYAFLG" , SqlDbType.Int ).Value = parameters.KYOGISYAFLG;
				}
				else
				{
					paramCol.Add( "@KYOGISYAFLG" , SqlDbType.Int ).Value = DBNull.Value;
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
