/*
 * Deletes TBL_PRINT rows that match both TAIKAINO and KYOGINO from a SQL_DEL150fParameters object
 * with nullable properties. A present value is bound as an Int parameter, and an absent one is
 * bound as DBNull so that both placeholders are always supplied. The number of removed rows is
 * returned.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL150f : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL150f"; } }
		public override string Query { get { return @"DELETE FROM TBL_PRINT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"; } }
		private SQL_DEL150fParameters parameters;
		public SQL_DEL150fParameters Parameters { get { return parameters; } set { parameters = value; } }
		public SQL_DEL150f( SQL_DEL150fParameters parameters ) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				var parameters_ = cmd.Parameters;
				if( parameters.TAIKAINO != null )
				{
					parameters_.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = parameters.TAIKAINO;
				}
				else{
					// With = in the WHERE clause, a NULL here matches no row under the default
					// ANSI_NULLS ON, so the delete removes 0 rows.
					parameters_.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				if( parameters.KYOGINO != null )
				{
					parameters_.Add( "@KYOGINO", System.Data.SqlDbType.Int ).Value = parameters.KYOGINO;
				}
				else{
					parameters_.Add( "@KYOGINO", System.Data.SqlDbType.Int ).Value = System.DBNull.Value;
				}
				// When both keys are set, every row for that pair is removed in one statement,
				// however many there are.
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
	/// <summary>
	/// Both keys are int? and start as null, not 0.
	/// </summary>
	public class SQL_DEL150fParameters
	{
		private int? TAIKAINO_;
		public int? TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }

		private int? KYOGINO_;
		public int? KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
	}
}
