/*
 * Sets TAIKAIFLG in TBL_TAIKAI for the rows whose TAIKAINO matches, using SQL_UPD0501Parameters.
 * ExecuteQuery returns how many rows it changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0501 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator
	{

		public override string Id
		{
			get
			{
				return "SQL_UPD0501";
			}
		}

		public override string Query
		{
			get
			{
				return "UPDATE" +
" TBL_TAIKAI" +
" SET" +
" TAIKAIFLG = @TAIKAIFLG" +
" WHERE" +
" TAIKAINO = @TAIKAINO";
			}
		}

		private SQL_UPD0501Parameters parameters;

		public SQL_UPD0501Parameters Parameters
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

		public SQL_UPD0501(SQL_UPD0501Parameters parameters)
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

				// A null TAIKAIFLG goes as DBNull.Value and so stores SQL NULL. For example,
				// TAIKAIFLG 1 with TAIKAINO 5 sets the column to 1 only where TAIKAINO is 5.
				if (this.parameters.TAIKAIFLG != null)
					parameterCollection.Add("@TAIKAIFLG", SqlDbType.Int).Value = this.parameters.TAIKAIFLG;
				else
					parameterCollection.Add("@TAIKAIFLG", SqlDbType.Int).Value = DBNull.Value;

				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;



				result = sqlQuery.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// Rethrows unchanged, so a failed update reaches the caller with its original
				// stack trace.
				throw;
			}

			return result;
		}
	}
}
