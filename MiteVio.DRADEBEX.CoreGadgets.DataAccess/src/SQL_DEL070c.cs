/*
 * Deletes every TBL_SYOZOKU row that has the TAIKAINO supplied in a SQL_DEL070cParameters object.
 * It runs one parameterized DELETE on the inherited Connection and Transaction and returns how
 * many rows were removed.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL070c : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL070c"; } }
		public override string Query { get { return @"DELETE FROM TBL_SYOZOKU WHERE TAIKAINO = @TAIKAINO"; } }
		private SQL_DEL070cParameters parameters;
		public SQL_DEL070cParameters Parameters { get { return parameters; } set { parameters = value; } }
		public SQL_DEL070c( SQL_DEL070cParameters parameters ) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				var parameters_ = cmd.Parameters;
				parameters_.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = parameters.TAIKAINO;
				// Any number of rows may go in one call. A TAIKAINO with no rows returns 0, and an
				// unset TAIKAINO sends 0.
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
	public class SQL_DEL070cParameters
	{
		private int TAIKAINO_;
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
	}
}
