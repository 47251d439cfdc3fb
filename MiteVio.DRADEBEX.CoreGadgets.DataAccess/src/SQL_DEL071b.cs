/*
 * Deletes all TBL_GATTAI rows for one TAIKAINO taken from a SQL_DEL071bParameters object.
 * SQL_DEL1501 removes from the same table but also filters by GATTAINO, while this class clears
 * every GATTAINO for that TAIKAINO.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL071b
	public class SQL_DEL071b : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL071b"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_GATTAI WHERE TAIKAINO = @TAIKAINO;";}
		}
		#endregion

		#region Parameters
		private SQL_DEL071bParameters parameters;
		public SQL_DEL071bParameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL071b
		public SQL_DEL071b(SQL_DEL071bParameters parameters)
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

				// The trailing semicolon in Query does not change the single DELETE statement.
				// ExecuteNonQuery returns its row count, 0 if nothing matched.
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
