/*
 * Sets KINOUNO and TAIKAINO on the TBL_PRINT rows that match PRINTNO, TYPENO and STATUS, using an
 * SQL_UPDf003Parameters object. ExecuteQuery binds each placeholder and turns empty nullables into
 * DBNull.Value. It runs the statement on the inherited Connection and Transaction and returns the
 * number of rows changed. Nothing in this code limits that number to one.
 */
using System;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf003 : QueryEvaluator
	{
        private SQL_UPDf003Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_UPDf003";
            }
        }

        public override string Query
        {
            get
            {
                return "UPDATE TBL_PRINT SET KINOUNO = @KINOUNO, TAIKAINO = @TAIKAINO WHERE PRINTNO = @PRINTNO AND TYPENO = @TYPENO AND STATUS = @STATUS;";
            }
        }

        public SQL_UPDf003Parameters Parameters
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

        public SQL_UPDf003(SQL_UPDf003Parameters parameters)
        {
            this.parameters = parameters;
        }

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
				
				SqlParameterCollection cmdParms = cmd.Parameters;
				
				// Empty nullables become DBNull.Value, because a null parameter Value counts as
				// not supplied and would make the command fail.
				if (this.parameters.KINOUNO.HasValue == true)
				{
					cmdParms.Add("@KINOUNO", SqlDbType.Int).Value = parameters.KINOUNO;
				}
				else
				{
					cmdParms.Add("@KINOUNO", SqlDbType.Int).Value = DBNull.Value;
				}
				if (this.parameters.TAIKAINO.HasValue == true)
				{
					cmdParms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				}
				else
				{
					cmdParms.Add("@TAIKAINO", SqlDbType.Int).Value = DBNull.Value;
				}
				cmdParms.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;
				// TYPENO and STATUS are in the WHERE clause. When either is empty, the comparison
				// becomes column = NULL, which is never true under the default ANSI_NULLS setting,
				// so no row matches and 0 is returned.
				if (this.parameters.TYPENO.HasValue == true)
				{
					cmdParms.Add("@TYPENO", SqlDbType.Int).Value = parameters.TYPENO;
				}
				else
				{
					cmdParms.Add("@TYPENO", SqlDbType.Int).Value = DBNull.Value;
				}
				if (this.parameters.STATUS.HasValue == true)
				{
					cmdParms.Add("@STATUS", SqlDbType.Int).Value = parameters.STATUS;
				}
				else
				{
					cmdParms.Add("@STATUS", SqlDbType.Int).Value = DBNull.Value;
				}
				int retValue = cmd.ExecuteNonQuery();
				return retValue;
			}
			catch (Exception)
			{
				// Rethrows the original exception unchanged.
				throw;
			}
		}
	}
}
