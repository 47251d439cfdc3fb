/*
 * Deletes every TBL_RSYUKEI_OBSERVER row that has the TAIKAINO supplied in a SQL_DEL071dParameters
 * object. It runs one parameterized DELETE on the inherited Connection and Transaction and returns
 * how many rows were removed.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL071d : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL071d"; } }
		public override string Query { get { return @"DELETE FROM TBL_RSYUKEI_OBSERVER WHERE TAIKAINO = @TAIKAINO"; } }
		private SQL_DEL071dParameters parameters;
		public SQL_DEL071dParameters Parameters { get { return parameters; } set { parameters = value; } }
		public SQL_DEL071d( SQL_DEL071dParameters parameters ) { this.parameters = parameters; }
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
	public class SQL_DEL071dParameters
	{
		private int TAIKAINO_;
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
	}
}
