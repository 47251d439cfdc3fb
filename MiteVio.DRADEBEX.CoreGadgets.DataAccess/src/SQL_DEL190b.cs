/*
 * Deletes the TBL_KYOGISYA_EXTE rows that match both TAIKAINO and KYOGISYANO from a
 * SQL_DEL190bParameters object. Both values are bound as Int parameters on the inherited
 * Connection and Transaction, and the number of removed rows is returned.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL190b : QueryEvaluator
	{
		public override string Id { get { return "SQL_DEL190b"; } }
		public override string Query { get { return @"DELETE FROM TBL_KYOGISYA_EXTE WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO"; } }
		private SQL_DEL190bParameters parameters;
		public SQL_DEL190bParameters Parameters { get { return parameters; } set { parameters = value; } }
		/// <summary>
		/// The object is read at execution time. A null object throws a NullReferenceException when
		/// its first value is read.
		/// </summary>
		public SQL_DEL190b( SQL_DEL190bParameters parameters ) { this.parameters = parameters; }
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				var parameters_ = cmd.Parameters;
				parameters_.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = parameters.TAIKAINO;
				parameters_.Add( "@KYOGISYANO", System.Data.SqlDbType.Int ).Value = parameters.KYOGISYANO;
				// The result is 0 when that KYOGISYANO has no row under that TAIKAINO.
				return cmd.ExecuteNonQuery();
			}
			catch( System.Exception )
			{
				throw;
			}
		}
	}
	/// <summary>
	/// Both keys are non-nullable ints that default to 0.
	/// </summary>
	public class SQL_DEL190bParameters
	{
		private int TAIKAINO_;
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }

		private int KYOGISYANO_;
		public int KYOGISYANO { get { return KYOGISYANO_; } set { KYOGISYANO_ = value; } }
	}
}
