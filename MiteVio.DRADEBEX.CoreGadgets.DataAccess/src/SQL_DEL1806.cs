/*
 * Deletes the TBL_RSYUKEI_KEKKA rows for one TAIKAINO and CATEGORYNO pair, read from a
 * SQL_DEL1806Parameters object. ExecuteQuery binds both values as Int parameters, runs the delete
 * on the base class's Connection and Transaction, and returns how many rows were removed.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// 実集計結果情報削除(TBL_RSYUKEI_KEKKA)
	/// </summary>
	public class SQL_DEL1806 : QueryEvaluator
	{
		private SQL_DEL1806Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL1806"; }
		}

		public override string Query
		{
			get
			{
				string query;
                // Both conditions must hold, so rows with the same TAIKAINO under a different
                // CATEGORYNO are kept.
                query ="DELETE FROM TBL_RSYUKEI_KEKKA WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO";
                return query;
			}
		}

		public SQL_DEL1806Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public SQL_DEL1806(SQL_DEL1806Parameters parameters)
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
				prm.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;
                return command.ExecuteNonQuery();
			}
			catch (Exception) { throw; }
		}

	}
}
