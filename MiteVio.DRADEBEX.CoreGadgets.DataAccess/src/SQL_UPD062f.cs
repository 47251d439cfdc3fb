/*
 * Writes three strings into EXTEND2, EXTEND3 and EXTEND4 of the TBL_RESULT_SIGI rows that match
 * seven int keys from a SQL_UPD062fParameters object. The SQL parameter names differ from the
 * column names: @JYUNI goes to EXTEND2, @KUKANJYUNI to EXTEND3 and @TUKAKIROKUJYUNI to EXTEND4.
 * ExecuteQuery binds these and the keys to a new SqlCommand on the base-supplied Connection and
 * Transaction, and returns the affected row count. SQL_UPD060d also writes EXTEND2 and SQL_UPD0623
 * writes EXTEND4 with the same keys, so the last call wins.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD062f : QueryEvaluator
	{
		SQL_UPD062fParameters parameters;

		public override string Id
		{
			get { return "SQL_UPD062f"; }
		}

		public override string Query
		{
			get
			{
				// Renaming a parameter here requires the same name in the matching Add call below,
				// since SqlClient matches them by name.
				return "UPDATE TBL_RESULT_SIGI SET EXTEND2 = @JYUNI, EXTEND3 = @KUKANJYUNI, EXTEND4 = @TUKAKIROKUJYUNI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO";
			}
		}

		public SQL_UPD062fParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD062f(SQL_UPD062fParameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection c = command.Parameters;

				// Each of the three strings is null-checked on its own, so JYUNI null with
				// KUKANJYUNI set clears EXTEND2 and fills EXTEND3.
				if (parameters.JYUNI != null)
				{
					c.Add("@JYUNI", System.Data.SqlDbType.VarChar).Value = parameters.JYUNI;
				}
				else
				{
					c.Add("@JYUNI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if (parameters.KUKANJYUNI != null)
				{
					c.Add("@KUKANJYUNI", System.Data.SqlDbType.VarChar).Value = parameters.KUKANJYUNI;
				}
				else
				{
					c.Add("@KUKANJYUNI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if (parameters.TUKAKIROKUJYUNI != null)
				{
					c.Add("@TUKAKIROKUJYUNI", System.Data.SqlDbType.VarChar).Value = parameters.TUKAKIROKUJYUNI;
				}
				else
				{
					c.Add("@TUKAKIROKUJYUNI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// All seven keys are bound every time; together they pick one lane and SIGINO
				// within a KUMINO of a round.
				c.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				c.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				c.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				c.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				c.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				c.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
				c.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;

				// Returns the number of rows changed, 0 when no row has every key.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Passes failures through unchanged, including a null Parameters.
				throw;
			}
			
		}
	}
}
