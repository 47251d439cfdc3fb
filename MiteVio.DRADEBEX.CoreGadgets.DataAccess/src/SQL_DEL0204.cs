/*
 * Deletes the TBL_SANKAKYOGI rows that match all three of TAIKAINO, KYOGISYANO and KYOGINO. The
 * values come from an SQL_DEL0204Parameters object, which is read only when ExecuteQuery runs on
 * the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DEL0204 : QueryEvaluator
	{
		private SQL_DEL0204Parameters parameters;

		public override string Id
		{
			get { return "SQL_DEL0204"; }
		}


		// プロパティに文字列挿入
		public override string Query
		{
			get { return 
				"DELETE FROM TBL_SANKAKYOGI " +
				"WHERE " +
				"TAIKAINO = @TAIKAINO AND " +
				"KYOGISYANO = @KYOGISYANO AND " +
				"KYOGINO = @KYOGINO" ; }
		}


		public SQL_DEL0204Parameters Parameters
		{
			get {return parameters;}
			set {parameters = value;}
		}


		public SQL_DEL0204(SQL_DEL0204Parameters parameters)
		{
			this.parameters = parameters;
		}


		public override int	ExecuteQuery()
		{
			try
			{
				SqlCommand	cmd = new SqlCommand(Query, Connection, Transaction);

				SqlParameterCollection pc = cmd.Parameters;

				// The three values are bound by name, so the order in which they are added need
				// not follow the WHERE clause. For example, 2, 15 and 7 delete only the rows
				// holding exactly that triple.
				pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				pc.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
				pc.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

				return cmd.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
