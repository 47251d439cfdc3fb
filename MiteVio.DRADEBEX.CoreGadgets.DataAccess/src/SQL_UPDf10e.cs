/*
 * Updates one TBL_CONDITION row, selected by ID and TAIKAINO, and overwrites HIDUKE, JIKOKU and
 * eight more text columns from an SQL_UPDf10eParameters object. ExecuteQuery binds every value as
 * VarChar except the two integer keys. It runs the UPDATE on the inherited Connection and
 * Transaction and returns the number of rows changed. HIDUKE and JIKOKU are bound straight from
 * the parameters object with no DBNull fallback, unlike the other eight text values.
 */
using System;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf10e : QueryEvaluator
	{
        private SQL_UPDf10eParameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_UPDf10e";
            }
        }

        public override string Query
        {
            get
            {
                return "UPDATE TBL_CONDITION SET HIDUKE = @HIDUKE, JIKOKU = @JIKOKU, TENKI = @TENKI, KION = @KION, SITUDO = @SITUDO, FUSOKU = @FUSOKU, FUKO = @FUKO, KIATU = @KIATU, BASYO = @BASYO, WBGT = @WBGT WHERE ID = @ID AND TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_UPDf10eParameters Parameters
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

        public SQL_UPDf10e(SQL_UPDf10eParameters parameters)
        {
            this.parameters = parameters;
        }

		public override int ExecuteQuery()
		{
			try
			{
				// The query text is fixed, and only the bound values vary between calls.
				SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
				
				SqlParameterCollection cmdParms = cmd.Parameters;
				
				// HIDUKE and JIKOKU must be non-null. A null Value leaves the parameter
				// unsupplied, and SqlClient raises a SqlException when the command runs.
				cmdParms.Add("@HIDUKE", SqlDbType.VarChar).Value = parameters.HIDUKE;
				cmdParms.Add("@JIKOKU", SqlDbType.VarChar).Value = parameters.JIKOKU;
				// TENKI through WBGT may be null. Each null one is sent as DBNull.Value, and its
				// column becomes NULL.
				if (this.parameters.TENKI != null)
				{
					cmdParms.Add("@TENKI", SqlDbType.VarChar).Value = parameters.TENKI;
				}
				else
				{
					cmdParms.Add("@TENKI", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.KION != null)
				{
					cmdParms.Add("@KION", SqlDbType.VarChar).Value = parameters.KION;
				}
				else
				{
					cmdParms.Add("@KION", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.SITUDO != null)
				{
					cmdParms.Add("@SITUDO", SqlDbType.VarChar).Value = parameters.SITUDO;
				}
				else
				{
					cmdParms.Add("@SITUDO", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.FUSOKU != null)
				{
					cmdParms.Add("@FUSOKU", SqlDbType.VarChar).Value = parameters.FUSOKU;
				}
				else
				{
					cmdParms.Add("@FUSOKU", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.FUKO != null)
				{
					cmdParms.Add("@FUKO", SqlDbType.VarChar).Value = parameters.FUKO;
				}
				else
				{
					cmdParms.Add("@FUKO", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.KIATU != null)
				{
					cmdParms.Add("@KIATU", SqlDbType.VarChar).Value = parameters.KIATU;
				}
				else
				{
					cmdParms.Add("@KIATU", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.BASYO != null)
				{
					cmdParms.Add("@BASYO", SqlDbType.VarChar).Value = parameters.BASYO;
				}
				else
				{
					cmdParms.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.WBGT != null)
				{
					cmdParms.Add("@WBGT", SqlDbType.VarChar).Value = parameters.WBGT;
				}
				else
				{
					cmdParms.Add("@WBGT", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// ID and TAIKAINO must both match. A pair that is not present gives 0 rows
				// affected.
				cmdParms.Add("@ID", SqlDbType.Int).Value = parameters.ID;
				cmdParms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				int retValue = cmd.ExecuteNonQuery();
				return retValue;
			}
			catch (Exception)
			{
				// Rethrows unchanged, so the caller sees the original error, including the
				// unsupplied-parameter case above.
				throw;
			}
		}
	}
}
