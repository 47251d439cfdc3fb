/*
 * Deletes from TBL_LANE the rows that match six keys at once: TAIKAINO, KYOGINO, SUBNO, ROUNDNO,
 * KUMINO and LANE. SQL_DEL0304 binds each value from its SQL_DEL0304Parameters object as an Int
 * parameter on the inherited Connection and Transaction, then returns the number of rows removed.
 * Because the conditions are joined with AND, one unmatched value means nothing is deleted.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0304 : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL0304"; } }
		public override string Query { get { return @"DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE;"; } }
		private SQL_DEL0304Parameters parameters;
		public SQL_DEL0304Parameters Parameters { get { return parameters; } set { parameters = value; } }
		/// <summary>
		/// The parameters object is stored, not copied, and is read only when ExecuteQuery runs. A
		/// null object fails there with a NullReferenceException.
		/// </summary>
		public SQL_DEL0304( SQL_DEL0304Parameters parameters ) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				var parameters_ = cmd.Parameters;
				// Each Add call uses the same name as a placeholder in Query. A placeholder left
				// without a matching parameter makes SQL Server reject the statement.
				parameters_.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = parameters.TAIKAINO;
				parameters_.Add( "@KYOGINO", System.Data.SqlDbType.Int ).Value = parameters.KYOGINO;
				parameters_.Add( "@SUBNO", System.Data.SqlDbType.Int ).Value = parameters.SUBNO;
				parameters_.Add( "@ROUNDNO", System.Data.SqlDbType.Int ).Value = parameters.ROUNDNO;
				parameters_.Add( "@KUMINO", System.Data.SqlDbType.Int ).Value = parameters.KUMINO;
				parameters_.Add( "@LANE", System.Data.SqlDbType.Int ).Value = parameters.LANE;
				// The result is 0 when no lane matches, for example when LANE is 5 but the heat
				// identified by KYOGINO, SUBNO, ROUNDNO and KUMINO has no row for lane 5.
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
	/// <summary>
	/// Every key is a non-nullable int that defaults to 0. A filter of 0 is therefore sent whenever
	/// a property is not set.
	/// </summary>
	public class SQL_DEL0304Parameters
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

		private int LANE_;
		public int LANE { get { return LANE_; } set { LANE_ = value; } }
	}
}
