/*
 * Deletes every TBL_RIG row for one TAIKAINO. The value is read from SQL_DEL071cParameters when
 * ExecuteQuery runs on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL071c : QueryEvaluator
	{
		private SQL_DEL071cParameters parameters;

		public override string Id
		{
			get { return "SQL_DEL071c"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			// The trailing semicolon only ends the statement; the command text is still a single
			// DELETE with one @TAIKAINO parameter.
			get { return 
				"DELETE FROM TBL_RIG " +
				"WHERE TAIKAINO = @TAIKAINO;" ; }
		}


		public SQL_DEL071cParameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL071c(SQL_DEL071cParameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

				// Returns the count of deleted rows, or 0 when that TAIKAINO has none.
				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
