/*
 * Deletes the TBL_RESULT rows identified by five integers: TAIKAINO, KYOGINO, SUBNO, ROUNDNO and
 * KUMINO. The values are read from SQL_DEL0f03Parameters when ExecuteQuery runs on the inherited
 * Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0f03 : QueryEvaluator
	{
		private SQL_DEL0f03Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0f03"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_RESULT " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO AND " +
				"KYOGINO = @KYOGINO AND " +
				"SUBNO = @SUBNO AND " +
				"ROUNDNO = @ROUNDNO AND " +
				"KUMINO = @KUMINO" ; }
		}


		public SQL_DEL0f03Parameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL0f03(SQL_DEL0f03Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// All five values are bound by name as Int and combined with AND. So TAIKAINO 1,
				// KYOGINO 3, SUBNO 1, ROUNDNO 2 and KUMINO 4 leave the rows with KUMINO 5 in the
				// same round untouched.
				pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				pc.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				pc.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				pc.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				pc.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

				// Returns the number of rows deleted; a mismatch in any one key gives 0.
				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
