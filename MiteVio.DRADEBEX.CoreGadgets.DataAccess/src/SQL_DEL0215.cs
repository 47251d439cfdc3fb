/*
 * Deletes every TBL_SANKAKYOGI row for one TAIKAINO and KYOGISYANO pair, whatever its KYOGINO. The
 * values are read from SQL_DEL0215Parameters when ExecuteQuery runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0215 : QueryEvaluator
	{
		private SQL_DEL0215Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0215"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_SANKAKYOGI " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO AND " +
				"KYOGISYANO = @KYOGISYANO" ; }
		}


		public SQL_DEL0215Parameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL0215(SQL_DEL0215Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// With TAIKAINO 2 and KYOGISYANO 15, the rows under that pair with KYOGINO 1 and
				// with KYOGINO 4 are both removed, and the call returns 2.
				pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				pc.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;

				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
