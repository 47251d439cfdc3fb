/*
 * Writes EXTEND7 in TBL_KYOGISYA_EXTE for rows matched by TAIKAINO and KYOGISYANO, using the
 * caller's Connection and Transaction, and returns the affected-row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0648 : QueryEvaluator
    {
        private SQL_UPD0648Parameters parameters;
        public override string Id { get { return "SQL_UPD0648"; } }
        public override string Query { get { return "UPDATE TBL_KYOGISYA_EXTE SET EXTEND7 = @EXTEND7 WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO"; } }
        public SQL_UPD0648Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public SQL_UPD0648(SQL_UPD0648Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            try
            {
                // Connection must be open and Transaction, if set, must belong to it, or
                // ExecuteNonQuery throws.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameters = cmd.Parameters;
                // A null EXTEND7 becomes DBNull, so the column is set to NULL rather than left
                // unchanged.
                if (this.parameters.EXTEND7 != null) { parameters.Add("@EXTEND7", SqlDbType.VarChar).Value = this.parameters.EXTEND7; }
                else { parameters.Add("@EXTEND7", SqlDbType.VarChar).Value = DBNull.Value; }
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception)
            {
                // Rethrowing with throw; keeps the original stack trace and leaves error handling
                // to the caller.
                throw;
            }
        }
    }
}
