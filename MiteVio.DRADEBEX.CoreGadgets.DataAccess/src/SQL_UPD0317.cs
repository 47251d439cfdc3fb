/*
 * Sets the STARTTIME column of TBL_KUMI for the rows matching five integer key values taken from
 * an SQL_UPD0317Parameters object. The parameter object comes in through the constructor or the
 * Parameters setter. ExecuteQuery then binds its values to the named placeholders in Query and
 * runs the UPDATE on the Connection and Transaction inherited from QueryEvaluator. It returns the
 * affected-row count that ExecuteNonQuery reports.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0317 : QueryEvaluator
	{
		/// <summary>
		/// Read only inside ExecuteQuery, so it can be replaced between calls; if it is null at
		/// that point, the first property read throws NullReferenceException.
		/// </summary>
		private SQL_UPD0317Parameters parameters;

		#region implemented abstract members of QueryEvaluator
		/// <value>Query unique identifier.</value>
		public override string Id
		{
			get { return "SQL_UPD0317"; }
		}
		
		/// <value>Database query.</value>
		public override string Query
		{
			get { return "UPDATE TBL_KUMI SET STARTTIME = @STARTTIME WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; }
		}
		#endregion
		
		/// <value>Parameters for value taking query.</value>
		public SQL_UPD0317Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>Use to instansiate new SQL_UPD0317 object.</summary>
		public SQL_UPD0317(SQL_UPD0317Parameters parameters)
		{
			this.parameters = parameters;
		}
		
		#region implemented abstract members of MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
		/// <returns>Number of affected records.</returns>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, this.Connection, this.Transaction);
				SqlParameterCollection parameterCollection = command.Parameters;
				// A STARTTIME without a value is bound as DBNull.Value so the column becomes SQL
				// NULL; SqlClient treats a parameter whose Value is plain null as not supplied.
				if (parameters.STARTTIME.HasValue) { parameterCollection.Add("@STARTTIME", SqlDbType.Decimal).Value = parameters.STARTTIME; } else { parameterCollection.Add("@STARTTIME", SqlDbType.Decimal).Value = DBNull.Value; }
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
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
