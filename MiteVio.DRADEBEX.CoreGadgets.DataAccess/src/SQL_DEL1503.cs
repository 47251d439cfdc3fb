/*
 * Deletes TBL_FURYOKU rows that match TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO, taking the
 * values from a SQL_DEL1503Parameters object whose properties are nullable. For each key, a
 * present value is bound as an Int parameter, and an absent one is bound as DBNull so that the
 * parameter is still declared. The statement runs on the inherited Connection and Transaction and
 * returns the number of rows removed.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1503 : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL1503"; } }
		public override string Query { get { return @"DELETE FROM TBL_FURYOKU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; } }
		private SQL_DEL1503Parameters parameters;
		public SQL_DEL1503Parameters Parameters { get { return parameters; } set { parameters = value; } }
		public SQL_DEL1503( SQL_DEL1503Parameters parameters ) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				var parameters_ = cmd.Parameters;
				// Each key has to be added in both branches. If the parameter were skipped, the
				// @-name in Query would have no value and SQL Server would reject the statement.
				if( parameters.TAIKAINO != null )
				{
					parameters_.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = parameters.TAIKAINO;
				}
				else{
					// The WHERE clause uses =, so under the default ANSI_NULLS ON setting a NULL
					// key matches no row. A call with any key left null therefore deletes nothing
					// and returns 0.
					parameters_.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				if( parameters.KYOGINO != null )
				{
					parameters_.Add( "@KYOGINO", System.Data.SqlDbType.Int ).Value = parameters.KYOGINO;
				}
				else{
					parameters_.Add( "@KYOGINO", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				if( parameters.SUBNO != null )
				{
					parameters_.Add( "@SUBNO", System.Data.SqlDbType.Int ).Value = parameters.SUBNO;
				}
				else{
					parameters_.Add( "@SUBNO", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				if( parameters.ROUNDNO != null )
				{
					parameters_.Add( "@ROUNDNO", System.Data.SqlDbType.Int ).Value = parameters.ROUNDNO;
				}
				else{
					parameters_.Add( "@ROUNDNO", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				if( parameters.KUMINO != null )
				{
					parameters_.Add( "@KUMINO", System.Data.SqlDbType.Int ).Value = parameters.KUMINO;
				}
				else{
					parameters_.Add( "@KUMINO", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				// For example, keys 1, 2, 0, 1, 3 delete the rows with exactly those values, while
				// the same keys with KUMINO null delete 0 rows.
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
	/// <summary>
	/// Each key is int?, so an unset property is null rather than 0. This is what takes
	/// ExecuteQuery into its DBNull branch.
	/// </summary>
	public class SQL_DEL1503Parameters
	{
		private int? TAIKAINO_;
		public int? TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }

		private int? KYOGINO_;
		public int? KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }

		private int? SUBNO_;
		public int? SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }

		private int? ROUNDNO_;
		public int? ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }

		private int? KUMINO_;
		public int? KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
	}
}
