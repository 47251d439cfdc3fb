/*
 * Deletes every TBL_KYOGISYA row for one TAIKAINO. The value is taken from SQL_DEL0710Parameters
 * when ExecuteQuery runs on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0710 : QueryEvaluator
	{
		private SQL_DEL0710Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0710"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_KYOGISYA " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO" ; }
		}


		public SQL_DEL0710Parameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL0710(SQL_DEL0710Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// Only TAIKAINO filters the DELETE, so every row that shares it is removed. If
				// forty rows share TAIKAINO 3, passing 3 returns 40.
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
