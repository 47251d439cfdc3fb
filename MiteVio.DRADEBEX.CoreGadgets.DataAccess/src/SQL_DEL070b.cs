/*
 * Deletes all TBL_TEAM rows for one TAIKAINO. The value is read from SQL_DEL070bParameters when
 * ExecuteQuery runs on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL070b : QueryEvaluator
	{
		private SQL_DEL070bParameters parameters;

		public override string Id
		{
			get { return "SQL_DEL070b"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_TEAM " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO" ; }
		}


		public SQL_DEL070bParameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL070b(SQL_DEL070bParameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// TAIKAINO is the only filter, so one call can remove many rows. If five rows are
				// stored under TAIKAINO 3, passing 3 deletes them and returns 5.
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
