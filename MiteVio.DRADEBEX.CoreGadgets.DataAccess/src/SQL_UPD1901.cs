/*
 * Changes the STATUS of at most one TBL_PRINT_OBSERVER row from @STATUS_CND to @STATUS. It chooses
 * among rows whose TYPENO shares a bit with @TYPENO and whose TAIKAINO belongs to a TBL_TAIKAI row
 * with TAIKAIFLG 1. ExecuteQuery binds three nullable values from an SQL_UPD1901Parameters object
 * and returns 0 or 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1901 : QueryEvaluator
    {
        // Binding parameter
        private SQL_UPD1901Parameters parameters;

        // Identifier
        public override String Id { get { return @"SQL_UPD1901"; } }

        // Query
        public override String Query
        {
            get
            {
                // TOP (1) has no ORDER BY, so which matching row changes is not defined. Example:
                // a row with TYPENO 6 matches @TYPENO 2, because 6 & 2 = 2. It does not match
                // @TYPENO 1, because 6 & 1 = 0.
                return @"UPDATE TOP (1) TBL_PRINT_OBSERVER SET STATUS = @STATUS, UPDATE_DATE = GETDATE() WHERE STATUS = @STATUS_CND AND (TYPENO & @TYPENO) != 0 AND TAIKAINO IN (SELECT TAIKAINO FROM TBL_TAIKAI WHERE TAIKAIFLG = 1);";

            }
        }

        // Parameters
        public SQL_UPD1901Parameters Parameters
        {
            set { this.parameters = value; }
            get { return this.parameters; }
        }

        // Constructor
        public SQL_UPD1901(SQL_UPD1901Parameters parameters)
        {
            this.parameters = parameters;
        }

        // Execution
        public override Int32 ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(this.Query , this.Connection , this.Transaction);
                SqlParameterCollection sqlParams = cmd.Parameters;

                // A null STATUS writes SQL NULL into the chosen row.
                if (this.parameters.STATUS != null)
                {
                    sqlParams.Add("@STATUS", SqlDbType.Int).Value = this.parameters.STATUS;
                }
                else
                {
                    sqlParams.Add("@STATUS", SqlDbType.Int).Value = System.DBNull.Value;
                }

                // A null STATUS_CND or TYPENO makes the WHERE test unknown for every row under
                // default ANSI_NULLS, so nothing is updated.
                if (this.parameters.STATUS_CND != null)
                {
                    sqlParams.Add("@STATUS_CND", SqlDbType.Int).Value = this.parameters.STATUS_CND;
                }
                else
                {
                    sqlParams.Add("@STATUS_CND", SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (this.parameters.TYPENO != null)
                {
                    sqlParams.Add("@TYPENO", SqlDbType.Int).Value = this.parameters.TYPENO;
                }
                else
                {
                    sqlParams.Add("@TYPENO", SqlDbType.Int).Value = System.DBNull.Value;
                }


                // Returns 1 when a row was changed and 0 when none qualified.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
