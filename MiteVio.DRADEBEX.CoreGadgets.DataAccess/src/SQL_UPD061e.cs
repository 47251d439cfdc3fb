/*
 * Sets KYOGIFLG on the TBL_RESULT_LAP rows that match six int keys, ending with LAPNO, taken from
 * a SQL_UPD061eParameters object. ExecuteQuery binds the nullable flag or DBNull and the keys to a
 * SqlCommand on the base-supplied Connection and Transaction. It returns how many rows the update
 * touched.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD061e : QueryEvaluator
	{
		SQL_UPD061eParameters parameters;

		public override string Id
		{
			get { return "SQL_UPD061e"; }
		}

		public override string Query
		{
			get
			{
				return "UPDATE TBL_RESULT_LAP SET KYOGIFLG = @KYOGIFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO";
			}
		}

		public SQL_UPD061eParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD061e(SQL_UPD061eParameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection c = command.Parameters;

				// A null KYOGIFLG writes NULL via DBNull; leaving the C# null in place would make
				// SqlClient report a missing parameter.
				if (parameters.KYOGIFLG.HasValue)
				{
					c.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG;
				}
				else
				{
					c.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

				// All six keys are bound every time. For example, LAPNO 2 with the other five keys
				// updates only that lap's row.
				c.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				c.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				c.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				c.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				c.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				c.Add("@LAPNO", System.Data.SqlDbType.Int).Value = parameters.LAPNO;

				// Returns 0 when no lap row matches, otherwise the count of rows changed.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Errors pass through unchanged, including a NullReferenceException when
				// Parameters is null.
				throw;
			}
			
		}
	}
}
