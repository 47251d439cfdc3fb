/*
 * Empties TBL_JPN_TO_ENG completely. No parameters are bound, and the class declares no
 * constructor of its own.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// DELETE FROM TBL_JPN_TO_ENG
    /// </summary>
    public class SQL_DEL1908 : QueryEvaluator
    {
        public override string Id { get { return "SQL_DEL1908"; } }
        public override string Query { get { return "DELETE FROM TBL_JPN_TO_ENG"; } }
        /// <summary>
        /// TBL_JPN_TO_ENG 全削除
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                var command = new SqlCommand(Query, Connection, Transaction);
                // Returns the number of rows removed, which is 0 when the table was already empty.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
