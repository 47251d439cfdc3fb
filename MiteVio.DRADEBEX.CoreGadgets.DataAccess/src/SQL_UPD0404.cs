/*
 * Sets ROLLCALLFLG and HOST on the TBL_KUMI rows that match five int keys from a
 * SQL_UPD0404Parameters object. The caller sets Parameters, either through the constructor or the
 * setter, before calling ExecuteQuery. ExecuteQuery builds a fresh SqlCommand on the base-supplied
 * Connection and Transaction for each call, binds the values and returns the number of rows
 * changed.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0404 : QueryEvaluator
	{
		SQL_UPD0404Parameters parameters;

		public override string Id
		{
			get { return "SQL_UPD0404"; }
		}

		public override string Query
		{
			get
			{
                return "UPDATE TBL_KUMI SET ROLLCALLFLG = @ROLLCALLFLG, HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}

		public SQL_UPD0404Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0404(SQL_UPD0404Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection c = command.Parameters;

				// A missing ROLLCALLFLG is sent as DBNull because SqlClient rejects a parameter
				// left with a C# null Value.
				if (parameters.ROLLCALLFLG.HasValue)
				{
					c.Add("@ROLLCALLFLG", System.Data.SqlDbType.Int).Value = parameters.ROLLCALLFLG;
				}
				else
				{
					c.Add("@ROLLCALLFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

				// Only a null reference becomes NULL; any other string is bound as VarChar exactly
				// as given.
				if (parameters.HOST != null)
				{
					c.Add("@HOST", System.Data.SqlDbType.VarChar).Value = parameters.HOST;
				}
				else
				{
					c.Add("@HOST", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// SqlClient binds by parameter name, so the order of these Add calls need not
				// follow the SQL text.
				c.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				c.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				c.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				c.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				c.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;

				// Row count of the update. It is 0 when no TBL_KUMI row has all five keys, for
				// example TAIKAINO 1, KYOGINO 2, SUBNO 0, ROUNDNO 1, KUMINO 4.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Propagates any failure unchanged, including a NullReferenceException when
				// Parameters was never set.
				throw;
			}

		}
	}
}
