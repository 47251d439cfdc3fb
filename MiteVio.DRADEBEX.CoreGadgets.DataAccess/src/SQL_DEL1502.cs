/*
 * Deletes the TBL_RESULT_SIGI rows identified by six integers: TAIKAINO, KYOGINO, SUBNO, ROUNDNO,
 * KUMINO and LANE. The values are read from SQL_DEL1502Parameters when ExecuteQuery runs on the
 * inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL1502 : QueryEvaluator
	{
		private SQL_DEL1502Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL1502"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_RESULT_SIGI " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO AND " +
				"KYOGINO = @KYOGINO AND " +
				"SUBNO = @SUBNO AND " +
				"ROUNDNO = @ROUNDNO AND " +
				"KUMINO = @KUMINO AND " +
				"LANE = @LANE" ; }
		}


		public SQL_DEL1502Parameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL1502(SQL_DEL1502Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// Each key is bound by name as Int, and all six are combined with AND. Using the
				// same five keys as an SQL_DEL0f03 call plus LANE 6 limits the delete to the rows
				// in lane 6.
				pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				pc.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				pc.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				pc.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				pc.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				pc.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;

				// Returns the number of rows deleted, or 0 when no row matches all six keys.
				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
