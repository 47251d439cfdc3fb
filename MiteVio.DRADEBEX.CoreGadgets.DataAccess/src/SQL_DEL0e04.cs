/*
 * Deletes the TBL_ANY_TIMERACE rows for one TAIKAINO and SYUKEINO pair. Both values are read from
 * SQL_DEL0e04Parameters when ExecuteQuery runs on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0e04 : QueryEvaluator
	{
		private SQL_DEL0e04Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0e04"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_ANY_TIMERACE " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO AND " +
				"SYUKEINO = @SYUKEINO" ; }
		}


		public SQL_DEL0e04Parameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL0e04(SQL_DEL0e04Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// Both keys must match: TAIKAINO 3 with SYUKEINO 1 leaves the rows under SYUKEINO
				// 2 of the same TAIKAINO untouched.
				pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				pc.Add("@SYUKEINO", SqlDbType.Int).Value = parameters.SYUKEINO;

				// Returns the number of rows deleted, or 0 if the pair has none.
				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
