/*
 * Sets HOST on TBL_KUMI rows matched by five integer keys, inside the caller's transaction when
 * one is set, and returns how many rows ExecuteNonQuery changed.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0626 : QueryEvaluator
    {
        private SQL_UPD0626Parameters parameters;
        public override string Id { get { return "SQL_UPD0626"; } }
        public override string Query { get { return "UPDATE TBL_KUMI SET HOST = @HOST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; } }
        public SQL_UPD0626Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public SQL_UPD0626(SQL_UPD0626Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            try
            {
                // The command uses the inherited Connection and Transaction, so both must be
                // assigned beforehand, and the connection must already be open because
                // ExecuteNonQuery does not open it.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameters = cmd.Parameters;
                // A null HOST is sent as DBNull, which clears the column; the key values are never
                // null since they are Int32.
                if (this.parameters.HOST != null) { parameters.Add("@HOST", SqlDbType.VarChar).Value = this.parameters.HOST; }
                else { parameters.Add("@HOST", SqlDbType.VarChar).Value = DBNull.Value; }
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                // The affected-row count is returned as is: no match gives 0 and one matching row
                // gives 1.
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
