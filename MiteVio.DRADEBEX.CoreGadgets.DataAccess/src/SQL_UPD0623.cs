/*
 * Writes EXTEND4 on the TBL_RESULT_SIGI rows matching seven int keys from a SQL_UPD0623Parameters
 * object. ExecuteQuery binds the string or DBNull plus the keys to a new SqlCommand on the
 * QueryEvaluator base's Connection and Transaction, and returns the row count. SQL_UPD062f also
 * sets EXTEND4 of the same table, from its TUKAKIROKUJYUNI value, so calls to the two overwrite
 * each other.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0623 : QueryEvaluator
	{
		SQL_UPD0623Parameters parameters;

		public override string Id
		{
			get { return "SQL_UPD0623"; }
		}

		public override string Query
		{
			get
			{
                return "UPDATE TBL_RESULT_SIGI SET EXTEND4 = @EXTEND4 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO";
			}
		}

		public SQL_UPD0623Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0623(SQL_UPD0623Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection c = command.Parameters;

				// Only a null reference becomes NULL; every other string is bound as VarChar
				// unchanged.
				if (parameters.EXTEND4 != null)
				{
					c.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND4;
				}
				else
				{
					c.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// The seven keys mirror those of SQL_UPD060d, so both address the same single
				// TBL_RESULT_SIGI row for a given set of values.
				c.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				c.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				c.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				c.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				c.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				c.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
				c.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;

				// Returns the count of updated rows, 0 if the seven-key combination is absent.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Rethrows so the caller sees the original exception and stack.
				throw;
			}
			
		}
	}
}
