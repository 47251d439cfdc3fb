using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND7 VARCHAR(128)
    /// </summary>
    public class SQL_ART0104 : QueryEvaluator
    {
        public override string Id { get { return "SQL_ART0104"; } }
        /// <summary>
        /// This widens EXTEND7 to 128. The statement omits NULL or NOT NULL, so SQL Server makes
        /// the column nullable unless ANSI defaults say otherwise. Running it again is harmless.
        /// </summary>
        public override string Query { get { return "ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND7 VARCHAR(128)"; } }
        /// <summary>
        /// ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND7 VARCHAR(128)
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // The command runs inside Transaction, so the change to the column rolls back with
                // that transaction.
                var command = new SqlCommand(Query, Connection, Transaction);
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
