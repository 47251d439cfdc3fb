/*
 * Sets STATUS and stamps UPDATE_DATE with the server's GETDATE() on the TBL_PRINT_OBSERVER row
 * identified by PRINTNO, then returns the affected-row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1902 : QueryEvaluator
    {
        private SQL_UPD1902Parameters parameters;
        public override string Id { get { return "SQL_UPD1902"; } }
        public override string Query { get { return "UPDATE TBL_PRINT_OBSERVER SET STATUS = @STATUS, UPDATE_DATE = GETDATE() WHERE PRINTNO = @PRINTNO;"; } }
        public SQL_UPD1902Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public SQL_UPD1902(SQL_UPD1902Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            try
            {
                // Uses the inherited Connection and Transaction; the connection must be open
                // before ExecuteQuery is called.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameters = cmd.Parameters;
                // A null STATUS writes NULL, and UPDATE_DATE is still refreshed because the server
                // sets it rather than a parameter.
                if (this.parameters.STATUS != null) { parameters.Add("@STATUS", SqlDbType.Int).Value = this.parameters.STATUS; }
                else { parameters.Add("@STATUS", SqlDbType.Int).Value = DBNull.Value; }
                parameters.Add("@PRINTNO", SqlDbType.Int).Value = this.parameters.PRINTNO;
                // A PRINTNO with no row yields 0 rather than an exception.
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
