/*
 * Deletes the TBL_FURYOKU rows whose ID matches one integer, within the inherited connection and
 * transaction, and returns the affected-row count.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// DELETE FROM TBL_FURYOKU WHERE ID = @ID
    /// </summary>
    public class SQL_DEL0a01 : QueryEvaluator
    {
        public override string Id { get { return "SQL_DEL0a01"; } }
        public override string Query { get { return "DELETE FROM TBL_FURYOKU WHERE ID = @ID"; } }
        private SQL_DEL0a01Parameters parameters;
        public SQL_DEL0a01Parameters Parameters { get { return parameters; } set { parameters = value; } }
        /// <summary>
        /// The parameters object is kept and read later by ExecuteQuery, so passing null here only
        /// fails once the query runs.
        /// </summary>
        public SQL_DEL0a01(SQL_DEL0a01Parameters parameters) { this.parameters = parameters; }
        /// <summary>
        /// DELETE FROM TBL_FURYOKU WHERE ID = @ID
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                var command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection p = command.Parameters;
                // For ID 12, one matching row gives a return of 1; an unknown ID gives 0 without
                // an error.
                p.Add("@ID", System.Data.SqlDbType.Int).Value = parameters.ID ;
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// ID is 0 when never set, since Int32 cannot hold null.
    /// </summary>
    public class SQL_DEL0a01Parameters
    {
        private Int32 ID_;
        public Int32 ID { get { return ID_; } set { ID_ = value; } }
    }
}
