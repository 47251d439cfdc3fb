/*
 * Deletes the TBL_SYUBETU rows whose SYUBETUNO equals the value held in a SQL_DEL0104Parameters
 * object. That object comes from the constructor or the Parameters setter, and ExecuteQuery runs
 * the command on the base class's connection and transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL0104
	public class SQL_DEL0104 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL0104"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_SYUBETU WHERE SYUBETUNO = @SYUBETUNO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL0104Parameters parameters;
		public SQL_DEL0104Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL0104
		public SQL_DEL0104(SQL_DEL0104Parameters parameters)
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

				// The name must match the @SYUBETUNO placeholder in Query, and an unset property
				// sends 0. If the parameters object is null, reading SYUBETUNO here throws a
				// NullReferenceException.
				paramCol.Add( "@SYUBETUNO" , SqlDbType.Int ).Value = parameters.SYUBETUNO;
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
