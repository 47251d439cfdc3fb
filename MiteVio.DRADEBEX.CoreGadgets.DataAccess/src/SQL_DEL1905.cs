/*
 * Deletes the TBL_SANKAKYOGI_EXTE rows for one TAIKAINO and KYOGISYANO pair, held in a
 * SQL_DEL1905Parameters object. ExecuteQuery reads that object only when it runs, binds both
 * values as Int, and executes on the base class's Connection and Transaction. It returns the
 * deleted row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 参加競技者拡張情報削除(TBL_SANKAKYOGI_EXTE)
	/// </summary>
	public class SQL_DEL1905 : QueryEvaluator
	{
		private SQL_DEL1905Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL1905"; }
		}

		public override string Query
		{
			get
			{
				string query;
                // Rows with other KYOGISYANO values under the same TAIKAINO are left in place.
                query ="DELETE FROM TBL_SANKAKYOGI_EXTE WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
                return query;
			}
		}

		public SQL_DEL1905Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public SQL_DEL1905(SQL_DEL1905Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				var command = new SqlCommand(this.Query, this.Connection,this.Transaction);
				var prm = command.Parameters;
				prm.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				prm.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                return command.ExecuteNonQuery();
			}
			catch (Exception) { throw; }
		}

	}
}
