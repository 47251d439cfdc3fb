/*
 * Deletes the TBL_FREELAYOUT rows that match both DENKONO and LAYOUTNO from a
 * SQL_DEL1303Parameters object. ExecuteQuery binds the pair as int parameters on the base class's
 * connection and transaction and returns the deleted-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_DEL1303
	public class SQL_DEL1303 : QueryEvaluator
	{
		#region Id
		public override string Id
		{
			get { return "SQL_DEL1303"; }
		}
		#endregion

		#region Query
		public override string Query
		{
			get { return "DELETE FROM TBL_FREELAYOUT WHERE DENKONO = @DENKONO AND LAYOUTNO = @LAYOUTNO";}
		}
		#endregion

		#region Parameters
		private SQL_DEL1303Parameters parameters;
		public SQL_DEL1303Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value;}
		}
		#endregion

		#region SQL_DEL1303
		public SQL_DEL1303(SQL_DEL1303Parameters parameters)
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

				// Both values are required by the AND in Query, so an unset property sends 0 and
				// narrows the delete to rows holding 0 in that column.
				paramCol.Add( "@DENKONO" , SqlDbType.Int ).Value = parameters.DENKONO;
				paramCol.Add( "@LAYOUTNO" , SqlDbType.Int ).Value = parameters.LAYOUTNO;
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
