/*
 * Sets SOUJUN in TBL_ORDER for the rows matching seven key columns: TAIKAINO through LANE, plus
 * KYOGISYANO. Inputs come from SQL_UPD0402Parameters. ExecuteQuery binds them to a SqlCommand on
 * the evaluator's Connection and Transaction, runs it and returns the affected row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0402 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{

		public override string Id
		{
			get
			{
				return "SQL_UPD0402";
			}
		}

		public override string Query
		{
			get
			{
				return "UPDATE" +
" TBL_ORDER" +
" SET" +
" SOUJUN = @SOUJUN" +
" WHERE" +
" TAIKAINO = @TAIKAINO" +
" AND KYOGINO = @KYOGINO" +
" AND SUBNO = @SUBNO" +
" AND ROUNDNO = @ROUNDNO" +
" AND KUMINO = @KUMINO" +
" AND LANE = @LANE" +
" AND KYOGISYANO = @KYOGISYANO";
			}
		}

		private SQL_UPD0402Parameters parameters;

		public SQL_UPD0402Parameters Parameters
		{
			get
			{
				return this.parameters;
			}
			set
			{
				this.parameters = value;
			}
		}

		public SQL_UPD0402(SQL_UPD0402Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			int result;

			try
			{
				SqlCommand sqlQuery = new SqlCommand(this.Query, this.Connection, this.Transaction);

				SqlParameterCollection parameterCollection = sqlQuery.Parameters;

				// SOUJUN is a plain int, so it is always written as a number and never as SQL
				// NULL.
				parameterCollection.Add("@SOUJUN", SqlDbType.Int).Value = this.parameters.SOUJUN;

				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

				parameterCollection.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;

				// KYOGISYANO is the only nullable input here. A null value is sent as DBNull.Value
				// rather than left unset, since SqlClient does not send a parameter whose Value is
				// a C# null.
				if (this.parameters.KYOGISYANO != null)
					parameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
				else
					parameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;



				// The result is the number of TBL_ORDER rows changed, 0 if no row matches all
				// seven keys.
				result = sqlQuery.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}

			return result;
		}
	}
}
