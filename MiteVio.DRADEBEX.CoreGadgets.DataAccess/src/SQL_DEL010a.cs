/*
 * Removes every row of TBL_SYUMOKU_MASTER_EXTE with one unfiltered DELETE that takes no
 * parameters, and reports how many rows went.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// DELETE FROM TBL_SYUMOKU_MASTER_EXTE
    /// </summary>
    public class SQL_DEL010a : QueryEvaluator
    {
        public override string Id { get { return "SQL_DEL010a"; } }
        public override string Query { get { return "DELETE FROM TBL_SYUMOKU_MASTER_EXTE"; } }
        /// <summary>
        /// DELETE FROM TBL_SYUMOKU_MASTER_EXTE
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // Runs on the inherited Connection inside the inherited Transaction, so a rollback
                // of that transaction undoes the delete.
                var command = new SqlCommand(Query, Connection, Transaction);
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // throw; rethrows with the original stack trace intact.
                throw;
            }
        }
    }
}
