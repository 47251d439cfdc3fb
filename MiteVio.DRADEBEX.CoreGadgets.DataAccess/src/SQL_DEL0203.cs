/*
 * Removes the TBL_SENSYU_SYOZOKU rows that match both TAIKAINO and KYOGISYANO from a
 * SQL_DEL0203Parameters object. ExecuteQuery binds the two values as int parameters and returns
 * the number of rows deleted, which is 0 when none match.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL0203
	public class SQL_DEL0203 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL0203"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_SENSYU_SYOZOKU WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL0203Parameters parameters;
		public SQL_DEL0203Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL0203
		public SQL_DEL0203(SQL_DEL0203Parameters parameters)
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

				// Adding each parameter first and then setting Value through the name indexer has
				// the same effect as the chained form used in the other classes. The names must
				// match Query's placeholders, or SQL Server rejects the command.
				paramCol.Add( "@TAIKAINO" , SqlDbType.Int );
				paramCol[ "@TAIKAINO" ].Value = parameters.TAIKAINO;
				paramCol.Add( "@KYOGISYANO" , SqlDbType.Int );
				paramCol[ "@KYOGISYANO" ].Value = parameters.KYOGISYANO;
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
