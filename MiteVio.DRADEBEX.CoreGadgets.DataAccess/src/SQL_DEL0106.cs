/*
 * Deletes the TBL_LAP_MASTER rows whose LAPNO equals the value held in a SQL_DEL0106Parameters
 * object. It binds that value as a typed Int parameter and returns the number of rows removed.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0106 : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL0106"; } }
		public override string Query { get { return @"DELETE FROM TBL_LAP_MASTER WHERE LAPNO = @LAPNO"; } }
		private SQL_DEL0106Parameters parameters;
		public SQL_DEL0106Parameters Parameters { get { return parameters; } set { parameters = value; } }
		/// <summary>
		/// The object is kept by reference, so changes made through Parameters before ExecuteQuery
		/// are what gets sent. A null object causes a NullReferenceException when the value is
		/// read.
		/// </summary>
		public SQL_DEL0106( SQL_DEL0106Parameters parameters ) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				var parameters_ = cmd.Parameters;
				// LAPNO is a non-nullable int, so an unset object sends 0 and deletes only rows
				// whose LAPNO is 0.
				parameters_.Add( "@LAPNO", System.Data.SqlDbType.Int ).Value = parameters.LAPNO;
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
	public class SQL_DEL0106Parameters
	{
		private int LAPNO_;
		public int LAPNO { get { return LAPNO_; } set { LAPNO_ = value; } }
	}
}
