/*
 * Deletes the TBL_SANKAKYOGI_EXTE rows for one TAIKAINO whose KYOGISYANO belongs to a TBL_KYOGISYA
 * row of the same TAIKAINO that carries a given KYOGISYAFLG. The constructor stores a
 * SQL_DEL1907Parameters object, and ExecuteQuery reads it when binding, so it must be set before
 * execution.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// Evaluator for SQL_DEL1907.
	/// </summary>
	public class SQL_DEL1907 : QueryEvaluator
	{
		/// <summary>
		/// Backing store for Parameters.
		/// </summary>
		private SQL_DEL1907Parameters parameters;

		/// <summary>
		/// Id
		/// </summary>
		public override string Id
		{
			get { return "SQL_DEL1907"; }
		}

		/// <summary>
		/// Query
		/// </summary>
		public override string Query
		{
			// @TAIKAINO is referenced twice, once in the outer filter and once in the subquery.
			// SQL Server binds one named parameter to every reference, so it is added only once
			// below.
			get { return "DELETE FROM TBL_SANKAKYOGI_EXTE WHERE TAIKAINO = @TAIKAINO AND " +
																"KYOGISYANO IN (SELECT KYOGISYANO FROM TBL_KYOGISYA " +
																				"WHERE KYOGISYAFLG = @KYOGISYAFLG " +
																				"AND TAIKAINO = @TAIKAINO)";}
		}

		/// <summary>
		/// The parameter evaluator for SQL_DEL1907.
		/// </summary>
		public SQL_DEL1907Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_DEL1907(SQL_DEL1907Parameters parameters)
		{
			this.parameters = parameters;
		}
		/// <summary>
		/// ExecuteQuery
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( this.Query, this.Connection, this.Transaction );
				SqlParameterCollection paramCollection = cmd.Parameters;
				paramCollection.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = this.parameters.TAIKAINO;
				// When KYOGISYAFLG is null it is sent as DBNull. Under SQL Server's default
				// ANSI_NULLS setting, KYOGISYAFLG = NULL matches no row, so the delete then
				// removes nothing.
				if ( this.parameters.KYOGISYAFLG != null ) {
					paramCollection.Add( "@KYOGISYAFLG", System.Data.SqlDbType.Int ).Value = this.parameters.KYOGISYAFLG;
				}
				else {
					paramCollection.Add( "@KYOGISYAFLG", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				// Returns the number of extension rows deleted.
				return cmd.ExecuteNonQuery();
			}
			catch ( System.Exception ) {
				throw;
			}
		}
	}
}
