/*
 * Deletes every TBL_ROUND row whose TAIKAINO equals the value in a SQL_DEL070aParameters object
 * and returns how many rows were removed. The command runs on the Connection and Transaction from
 * the QueryEvaluator base.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL070a
	public class SQL_DEL070a : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL070a"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL070aParameters parameters;
		public SQL_DEL070aParameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL070a
		public SQL_DEL070a(SQL_DEL070aParameters parameters)
		{
			// Stores the reference as given, so ExecuteQuery reads whatever the object holds at
			// call time, or a replacement assigned through Parameters.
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

				// An unset TAIKAINO sends 0. A null parameters object throws here, before anything
				// reaches the database.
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
