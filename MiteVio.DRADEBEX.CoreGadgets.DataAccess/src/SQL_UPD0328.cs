/*
 * Writes the EXTEND8 text column of TBL_KYOGISYA_EXTE for the rows matched by TAIKAINO and
 * KYOGISYANO. Both the new value and the key are read from an SQL_UPD0328Parameters object when
 * ExecuteQuery runs, and the method returns the affected-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0328 : QueryEvaluator
	{
		private SQL_UPD0328Parameters parameters;

		#region implemented abstract members of QueryEvaluator
		/// <value>Query unique identifier.</value>
		public override string Id
		{
			get { return "SQL_UPD0328"; }
		}
		
		/// <value>Database query.</value>
		public override string Query
		{
			get { return "UPDATE TBL_KYOGISYA_EXTE SET EXTEND8 = @EXTEND8 WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO"; }
		}
		#endregion
		
		/// <value>Parameters for value taking query.</value>
		public SQL_UPD0328Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>Use to instansiate new SQL_UPD0328 object.</summary>
		public SQL_UPD0328(SQL_UPD0328Parameters parameters)
		{
			this.parameters = parameters;
		}
		
		#region implemented abstract members of MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
		/// <returns>Number of affected records.</returns>
		public override int ExecuteQuery()
		{
			try
			{
				// When the inherited Transaction is set, this write commits or rolls back together
				// with the rest of that transaction.
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
				SqlParameterCollection parameterCollection = command.Parameters;
				// Only null maps to SQL NULL; an empty string is not null and is stored as an
				// empty VarChar value.
				if (parameters.EXTEND8 != null) { parameterCollection.Add("@EXTEND8", SqlDbType.VarChar).Value = parameters.EXTEND8; } else { parameterCollection.Add("@EXTEND8", SqlDbType.VarChar).Value = DBNull.Value; }
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
				// The count is 0 when no row has that TAIKAINO and KYOGISYANO pair, and the method
				// returns it rather than treating it as an error.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
	}
}
