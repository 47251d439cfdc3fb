/*
 * Deletes every TBL_RSYUKEI_KYOGI row for one TAIKAINO. The value is read from
 * SQL_DEL0721Parameters when ExecuteQuery runs on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0721 : QueryEvaluator
	{
		private SQL_DEL0721Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0721"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_RSYUKEI_KYOGI " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO" ; }
		}


		public SQL_DEL0721Parameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL0721(SQL_DEL0721Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// TAIKAINO is the only filter. If twelve rows share TAIKAINO 4, passing 4 removes
				// all of them and returns 12.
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
