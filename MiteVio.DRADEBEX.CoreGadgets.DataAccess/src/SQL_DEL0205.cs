/*
 * Deletes TBL_TEAM rows that match both TAIKAINO and TEAMNO, taken from a SQL_DEL0205Parameters
 * object. Both values are bound as Int parameters on the inherited Connection and Transaction. The
 * result is the number of rows removed, normally 0 or 1 for one team of one TAIKAINO.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0205 : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL0205"; } }
		public override string Query { get { return @"DELETE FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO = @TEAMNO"; } }
		private SQL_DEL0205Parameters parameters;
		public SQL_DEL0205Parameters Parameters { get { return parameters; } set { parameters = value; } }
		public SQL_DEL0205( SQL_DEL0205Parameters parameters ) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				var parameters_ = cmd.Parameters;
				parameters_.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = parameters.TAIKAINO;
				parameters_.Add( "@TEAMNO", System.Data.SqlDbType.Int ).Value = parameters.TEAMNO;
				// The deleted-row count is returned unchanged. Exceptions from the command pass
				// straight to the caller.
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
	public class SQL_DEL0205Parameters
	{
		/// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
		public SQL_DEL0205Parameters Parameters {
			// The getter returns this same instance, so new SQL_DEL0205Parameters { Parameters = {
			// TAIKAINO = 3, TEAMNO = 7 } } assigns TAIKAINO = 3 and TEAMNO = 7 on the object being
			// built.
			get { return this; }
		}

		private int TAIKAINO_;
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }

		private int TEAMNO_;
		/// <summary>
		/// Both fields are plain ints, so a value left unset is sent as 0.
		/// </summary>
		public int TEAMNO { get { return TEAMNO_; } set { TEAMNO_ = value; } }
	}
}
