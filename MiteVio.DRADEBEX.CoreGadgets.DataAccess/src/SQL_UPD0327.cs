/*
 * Updates SEASONBESTKIROKU and KIROKUFLG_SB on the DBO.TBL_SANKAKYOGI_EXTE rows whose TAIKAINO,
 * KYOGINO and KYOGISYANO match a SQL_UPD0327Parameters object. The caller fills that object and
 * hands it to the constructor or the Parameters setter, then calls ExecuteQuery. ExecuteQuery
 * binds every value to a new SqlCommand on the Connection and Transaction supplied by the
 * QueryEvaluator base, and returns the affected row count.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0327 : QueryEvaluator
	{
		SQL_UPD0327Parameters parameters;

		public override string Id
		{
			get { return "SQL_UPD0327"; }
		}

		public override string Query
		{
			get
			{
				return "UPDATE DBO.TBL_SANKAKYOGI_EXTE SET SEASONBESTKIROKU = @SEASONBESTKIROKU, KIROKUFLG_SB = @KIROKUFLG_SB WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
			}
		}

		public SQL_UPD0327Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0327(SQL_UPD0327Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection c = command.Parameters;

				// A null value is bound as DBNull, so the column is set to NULL. SqlClient treats
				// a parameter whose Value is a plain C# null as not supplied and fails the
				// command.
				if (parameters.SEASONBESTKIROKU.HasValue)
				{
					c.Add("@SEASONBESTKIROKU", System.Data.SqlDbType.Decimal).Value = parameters.SEASONBESTKIROKU;
				}
				else
				{
					c.Add("@SEASONBESTKIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}

				if (parameters.KIROKUFLG_SB.HasValue)
				{
					c.Add("@KIROKUFLG_SB", System.Data.SqlDbType.Int).Value = parameters.KIROKUFLG_SB;
				}
				else
				{
					c.Add("@KIROKUFLG_SB", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

				c.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				c.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				c.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
				
				// Returns how many rows matched all three keys. For example, with TAIKAINO 3,
				// KYOGINO 5 and KYOGISYANO 12 and no such row, it returns 0 and changes nothing.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Rethrows with the original stack trace, so SqlException and
				// NullReferenceException (when Parameters is null) reach the caller unchanged.
				throw;
			}
			
		}
	}
}
