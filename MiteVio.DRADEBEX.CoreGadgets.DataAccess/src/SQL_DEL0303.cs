/*
 * Deletes the TBL_ROUND rows identified by TAIKAINO, KYOGINO, SUBNO and ROUNDNO. These four
 * integers are read from SQL_DEL0303Parameters when ExecuteQuery runs on the inherited Connection
 * and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0303 : QueryEvaluator
	{
		private SQL_DEL0303Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0303"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_ROUND " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO AND " +
				"KYOGINO = @KYOGINO AND " +
				"SUBNO = @SUBNO AND " +
				"ROUNDNO = @ROUNDNO" ; }
		}


		public SQL_DEL0303Parameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL0303(SQL_DEL0303Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// Each parameter is bound by name as Int, and all four must match. For example,
				// TAIKAINO 1, KYOGINO 3, SUBNO 1 and ROUNDNO 2 remove only the rows with exactly
				// those values.
				pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				pc.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				pc.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				pc.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;

				// Returns the number of rows deleted; 0 means no row matched all four keys.
				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
