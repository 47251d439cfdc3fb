/*
 * Deletes TBL_RESULT_LAP rows that match TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LAPNO,
 * taking all six values from a SQL_DEL0f04Parameters object. The values are bound as Int
 * parameters on the inherited Connection and Transaction, and the number of removed rows is
 * returned. Because LAPNO is part of the filter, only one lap's records within a heat are touched.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0f04 : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL0f04"; } }
		public override string Query { get { return @"DELETE FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO"; } }
		private SQL_DEL0f04Parameters parameters;
		public SQL_DEL0f04Parameters Parameters { get { return parameters; } set { parameters = value; } }
		/// <summary>
		/// The object is kept by reference and read only inside ExecuteQuery. A null object throws
		/// a NullReferenceException there, which the catch rethrows.
		/// </summary>
		public SQL_DEL0f04( SQL_DEL0f04Parameters parameters ) { this.parameters = parameters; }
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
				// LAPNO narrows the match beyond the heat keys, so deleting lap 2 leaves the rows
				// for laps 1 and 3 in place.
				parameters_.Add( "@LAPNO", System.Data.SqlDbType.Int ).Value = parameters.LAPNO;
				// The returned count is 0 when no row has all six values.
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
	/// <summary>
	/// All six filters are non-nullable ints, so a property left unset sends 0.
	/// </summary>
	public class SQL_DEL0f04Parameters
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

		private int LAPNO_;
		public int LAPNO { get { return LAPNO_; } set { LAPNO_ = value; } }
	}
}
