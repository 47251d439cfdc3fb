/*
 * Clears all rows of TBL_RSYUKEI_OBSERVER in one unfiltered DELETE on the inherited Connection and
 * Transaction.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// DELETE FROM TBL_RSYUKEI_OBSERVER
    /// </summary>
    public class SQL_DEL2001 : QueryEvaluator
    {
        public override string Id { get { return "SQL_DEL2001"; } }
        public override string Query { get { return "DELETE FROM TBL_RSYUKEI_OBSERVER"; } }
        /// <summary>
        /// DELETE FROM TBL_RSYUKEI_OBSERVER
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                var command = new SqlCommand(Query, Connection, Transaction);
                // The return is the affected-row count, so deleting 7 rows gives 7.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Exceptions from SqlClient, such as a lost connection, pass upward unchanged.
                throw;
            }
        }
    }
}
