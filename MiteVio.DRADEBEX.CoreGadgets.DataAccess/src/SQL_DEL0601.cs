/*
 * Deletes from TBL_RESULT every row that matches TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO.
 * Unlike the TBL_LANE delete, there is no LANE condition, so all rows sharing those five values
 * are removed together. The values come from a SQL_DEL0601Parameters object, are bound as Int
 * parameters on the inherited Connection and Transaction, and the number of deleted rows is
 * returned.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0601 : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL0601"; } }
		public override string Query { get { return @"DELETE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; } }
		private SQL_DEL0601Parameters parameters;
		public SQL_DEL0601Parameters Parameters { get { return parameters; } set { parameters = value; } }
		/// <summary>
		/// The object is read at execution time, so it can be changed through Parameters between
		/// runs. A null object throws when the first value is read.
		/// </summary>
		public SQL_DEL0601( SQL_DEL0601Parameters parameters ) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				var parameters_ = cmd.Parameters;
				parameters_.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = parameters.TAIKAINO;
				parameters_.Add( "@KYOGINO", System.Data.SqlDbType.Int ).Value = parameters.KYOGINO;
				parameters_.Add( "@SUBNO", System.Data.SqlDbType.Int ).Value = parameters.SUBNO;
				parameters_.Add( "@ROUNDNO", System.Data.SqlDbType.Int ).Value = parameters.ROUNDNO;
				parameters_.Add( "@KUMINO", System.Data.SqlDbType.Int ).Value = parameters.KUMINO;
				// If the five values match several rows, for example one per lane, all of them are
				// deleted and the count reflects that.
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
	/// <summary>
	/// All five filters are non-nullable ints that default to 0 when not set.
	/// </summary>
	public class SQL_DEL0601Parameters
	{
		private int TAIKAINO_;
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }

		private int KYOGINO_;
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }

		private int SUBNO_;
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }

		private int ROUNDNO_;
		public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }

		private int KUMINO_;
		public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
	}
}
