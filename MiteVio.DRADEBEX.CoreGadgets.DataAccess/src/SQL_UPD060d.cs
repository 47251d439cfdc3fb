/*
 * Updates KIROKU, EXTEND1 and EXTEND2 on the TBL_RESULT_SIGI rows that match seven int keys from a
 * SQL_UPD060dParameters object. ExecuteQuery creates a SqlCommand on the Connection and
 * Transaction supplied by the QueryEvaluator base, binds each nullable value or DBNull, binds the
 * keys, and returns the affected row count. SQL_UPD062f and SQL_UPD0623 write EXTEND2 and EXTEND4
 * of the same table with the same keys, so whichever of them runs last leaves its value in a
 * shared column.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD060d : QueryEvaluator
	{
		SQL_UPD060dParameters parameters;

		public override string Id
		{
			get { return "SQL_UPD060d"; }
		}

		public override string Query
		{
			get
			{
				return "UPDATE TBL_RESULT_SIGI SET KIROKU = @KIROKU, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO";
			}
		}

		public SQL_UPD060dParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD060d(SQL_UPD060dParameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection c = command.Parameters;

				// KIROKU is bound as Decimal. Null becomes DBNull, so the stored value is cleared
				// to NULL rather than the parameter going unsupplied.
				if (parameters.KIROKU.HasValue)
				{
					c.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
				}
				else
				{
                    c.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}

				// Each EXTEND string is checked separately. A null one sets only its own column to
				// NULL, while the other still receives its value.
				if (parameters.EXTEND1 != null)
				{
					c.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1;
				}
				else
				{
					c.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if (parameters.EXTEND2 != null)
				{
					c.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND2;
				}
				else
				{
					c.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// All seven keys are always bound. For example, LANE 3 and SIGINO 2 together with
				// the five outer keys select the row for that lane and that number.
				c.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				c.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				c.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				c.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				c.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				c.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
				c.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;

				// Returns how many rows were updated, 0 when no row carries the full seven-key
				// combination.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Rethrows unchanged, so database errors and a null Parameters surface to the
				// caller.
				throw;
			}
			
		}
	}
}
