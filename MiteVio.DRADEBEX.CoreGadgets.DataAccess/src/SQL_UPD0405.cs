/*
 * Sets the SYUKKETU column of the TBL_LANE rows chosen by a six-part integer key ending in LANE,
 * using values from an SQL_UPD0405Parameters object. ExecuteQuery builds a fresh SqlCommand on
 * each call from Query and the inherited Connection and Transaction. It binds every placeholder by
 * name and returns the affected-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0405 : QueryEvaluator
	{
		private SQL_UPD0405Parameters parameters;

		#region implemented abstract members of QueryEvaluator
		/// <value>Query unique identifier.</value>
		public override string Id
		{
			get { return "SQL_UPD0405"; }
		}
		
		/// <value>Database query.</value>
		public override string Query
		{
			get { return "UPDATE TBL_LANE SET SYUKKETU = @SYUKKETU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
		}
		#endregion
		
		/// <value>Parameters for value taking query.</value>
		public SQL_UPD0405Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		/// <summary>Use to instansiate new SQL_UPD0405 object.</summary>
		public SQL_UPD0405(SQL_UPD0405Parameters parameters)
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
				// SYUKKETU is a nullable int; without a value it is bound as DBNull.Value, which
				// clears the column to SQL NULL rather than leaving it unchanged.
				if (parameters.SYUKKETU.HasValue) { parameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = parameters.SYUKKETU; } else { parameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value; }
				// Key properties are plain ints that default to 0, so a key field that is never
				// assigned, for example LANE, matches only rows where LANE is 0.
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				parameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				// A return of 0 means no row matched all six key values; nothing is written in
				// that case.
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
