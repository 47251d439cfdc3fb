/*
 * Deletes the TBL_ROUND rows that match one TAIKAINO, KYOGINO, SUBNO and ROUNDNO, all four read
 * from a SQL_DEL1509Parameters object when the query runs. ExecuteQuery binds each one as an Int
 * on the base class's Connection and Transaction and returns the deleted row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// ラウンド情報削除(TBL_ROUND)
	/// </summary>
	public class SQL_DEL1509 : QueryEvaluator
	{
		private SQL_DEL1509Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL1509"; }
		}

		public override string Query
		{
			get
			{
				string query;
                // The four conditions are joined with AND. With TAIKAINO 1, KYOGINO 2, SUBNO 0 and
                // ROUNDNO 3, only the rows that hold exactly those four values are removed.
                query ="DELETE FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
                return query;
			}
		}

		public SQL_DEL1509Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public SQL_DEL1509(SQL_DEL1509Parameters parameters)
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
				prm.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				prm.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				prm.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                return command.ExecuteNonQuery();
			}
			catch (Exception) { throw; }
		}

	}
}
