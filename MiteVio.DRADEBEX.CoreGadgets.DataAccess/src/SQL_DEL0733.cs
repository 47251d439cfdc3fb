/*
 * Deletes every TBL_ANY_TIMERACE row that has the TAIKAINO supplied in a SQL_DEL0733Parameters
 * object. It runs one parameterized DELETE on the inherited Connection and Transaction and returns
 * how many rows were removed.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0733 : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL0733"; } }
		public override string Query { get { return @"DELETE FROM TBL_ANY_TIMERACE WHERE TAIKAINO = @TAIKAINO"; } }
		private SQL_DEL0733Parameters parameters;
		public SQL_DEL0733Parameters Parameters { get { return parameters; } set { parameters = value; } }
		public SQL_DEL0733( SQL_DEL0733Parameters parameters ) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				var parameters_ = cmd.Parameters;
				parameters_.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = parameters.TAIKAINO;
				// All rows for that TAIKAINO go in one statement. The count is 0 when none exist,
				// and an unset TAIKAINO sends 0.
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
	public class SQL_DEL0733Parameters
	{
		private int TAIKAINO_;
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
	}
}
