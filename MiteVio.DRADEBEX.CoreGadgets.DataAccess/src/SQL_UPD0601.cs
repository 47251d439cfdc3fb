/*
 * Writes KYOGIFLG and HOST to the TBL_ROUND rows selected by TAIKAINO, KYOGINO, SUBNO and ROUNDNO,
 * read from a SQL_UPD0601Parameters object. Unlike the TBL_KUMI updates, there is no KUMINO key,
 * so one call can change several rows. ExecuteQuery binds the values to a new SqlCommand on the
 * base's Connection and Transaction and returns the row count.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0601 : QueryEvaluator
	{
		SQL_UPD0601Parameters parameters;

		public override string Id
		{
			get { return "SQL_UPD0601"; }
		}

		public override string Query
		{
			get
			{
                return "UPDATE TBL_ROUND SET KYOGIFLG = @KYOGIFLG, HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}

		public SQL_UPD0601Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0601(SQL_UPD0601Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection c = command.Parameters;

				// A null flag is turned into DBNull; passing the null through would leave the
				// parameter unsupplied and fail the command.
				if (parameters.KYOGIFLG.HasValue)
				{
					c.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG;
				}
				else
				{
					c.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

				// A null HOST sets the column to NULL; a non-null string is sent as VarChar as is.
				if (parameters.HOST != null)
				{
					c.Add("@HOST", System.Data.SqlDbType.VarChar).Value = parameters.HOST;
				}
				else
				{
					c.Add("@HOST", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				c.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				c.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				c.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				c.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

				// Returns the number of TBL_ROUND rows updated, 0 if none match the four keys.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}

		}
	}
}
