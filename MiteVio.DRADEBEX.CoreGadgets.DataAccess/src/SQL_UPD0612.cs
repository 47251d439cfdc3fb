/*
 * Sets STARTTIME on the TBL_KUMI rows matching the same five keys that SQL_UPD0404 uses, without
 * touching ROLLCALLFLG or HOST. The values come from a SQL_UPD0612Parameters object set before
 * ExecuteQuery. ExecuteQuery binds them to a new SqlCommand on the base's Connection and
 * Transaction and returns the row count.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0612 : QueryEvaluator
	{
		SQL_UPD0612Parameters parameters;

		public override string Id
		{
			get { return "SQL_UPD0612"; }
		}

		public override string Query
		{
			get
			{
				return "UPDATE TBL_KUMI SET STARTTIME = @STARTTIME WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
			}
		}

		public SQL_UPD0612Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0612(SQL_UPD0612Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection c = command.Parameters;

				// STARTTIME is sent as Decimal. A null value becomes DBNull and clears the column,
				// because a C# null Value would count as an unsupplied parameter.
				if (parameters.STARTTIME.HasValue)
				{
					c.Add("@STARTTIME", System.Data.SqlDbType.Decimal).Value = parameters.STARTTIME;
				}
				else
				{
					c.Add("@STARTTIME", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}

				// Keys are bound by name, so the Add order need not match the WHERE clause.
				c.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				c.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				c.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				c.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				c.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;

				// Returns the number of rows changed, 0 if no TBL_KUMI row has all five keys.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
			
		}
	}
}
