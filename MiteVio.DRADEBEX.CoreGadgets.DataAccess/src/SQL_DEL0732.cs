/*
 * Deletes every TBL_ANY_TIMERACE_KYOGI row for one TAIKAINO. The value is read from
 * SQL_DEL0732Parameters when ExecuteQuery runs on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0732 : QueryEvaluator
	{
		private SQL_DEL0732Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0732"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_ANY_TIMERACE_KYOGI " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO" ; }
		}


		public SQL_DEL0732Parameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL0732(SQL_DEL0732Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// TAIKAINO is the only filter. If six rows share TAIKAINO 2, passing 2 removes all
				// of them and returns 6.
				pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
