/*
 * Deletes the TBL_SANKAKYOGI rows that match TAIKAINO, KYOGINO and KYOGISYANO together. The values
 * are read from SQL_DEL030fParameters when ExecuteQuery runs on the inherited Connection and
 * Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL030f : QueryEvaluator
	{
		private SQL_DEL030fParameters parameters;

		public override string Id
		{
			get { return "SQL_DEL030f"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_SANKAKYOGI " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO AND " +
				"KYOGINO = @KYOGINO AND " +
				"KYOGISYANO = @KYOGISYANO" ; }
		}


		public SQL_DEL030fParameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL030f(SQL_DEL030fParameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// Binding is by name, so the order in which parameters are added does not change
				// the result. TAIKAINO 2, KYOGINO 7 and KYOGISYANO 15 remove only the rows holding
				// that triple.
				pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				pc.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				pc.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;

				// Returns the number of rows deleted, or 0 when none match.
				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
