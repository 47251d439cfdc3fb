/*
 * Sets KYOGIFLG and HOST in TBL_KUMI for the rows matching TAIKAINO, KYOGINO, SUBNO, ROUNDNO and
 * KUMINO. ExecuteQuery reads SQL_UPD060bParameters, binds each value to a SqlCommand on the
 * evaluator's Connection and Transaction, runs it and returns the affected row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD060b : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{

		public override string Id
		{
			get
			{
				return "SQL_UPD060b";
			}
		}

		public override string Query
		{
			get
			{
				// Both SET columns are written on every call. A null HOST therefore clears the
				// column even when KYOGIFLG is the only value given.
				return "UPDATE" +
" TBL_KUMI" +
" SET" +
" KYOGIFLG = @KYOGIFLG," +
" HOST = @HOST" +
" WHERE" +
" TAIKAINO = @TAIKAINO" +
" AND KYOGINO = @KYOGINO" +
" AND SUBNO = @SUBNO" +
" AND ROUNDNO = @ROUNDNO" +
" AND KUMINO = @KUMINO";
			}
		}

		private SQL_UPD060bParameters parameters;

		public SQL_UPD060bParameters Parameters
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

		public SQL_UPD060b(SQL_UPD060bParameters parameters)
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

				// Nullable KYOGIFLG and string HOST both map null to DBNull.Value, because
				// SqlClient would not send a parameter left with a C# null Value.
				if (this.parameters.KYOGIFLG != null)
					parameterCollection.Add("@KYOGIFLG", SqlDbType.Int).Value = this.parameters.KYOGIFLG;
				else
					parameterCollection.Add("@KYOGIFLG", SqlDbType.Int).Value = DBNull.Value;

				if (this.parameters.HOST != null)
					parameterCollection.Add("@HOST", SqlDbType.VarChar).Value = this.parameters.HOST;
				else
					parameterCollection.Add("@HOST", SqlDbType.VarChar).Value = DBNull.Value;

				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

				parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

				parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

				parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

				parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;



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
