/*
 * Deletes the TBL_DAISOU rows of one TAIKAINO value, taken from a small parameters object, inside
 * the caller's transaction, and returns the count removed.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// DELETE FROM TBL_DAISOU WHERE TAIKAINO = @TAIKAINO
    /// </summary>
    public class SQL_DEL0709 : QueryEvaluator
    {
        public override string Id { get { return "SQL_DEL0709"; } }
        public override string Query { get { return "DELETE FROM TBL_DAISOU WHERE TAIKAINO = @TAIKAINO"; } }
        /// <summary>
        /// Read only when ExecuteQuery runs, so a value set through Parameters after construction
        /// still takes effect.
        /// </summary>
        private SQL_DEL0709Parameters parameters;
        public SQL_DEL0709Parameters Parameters { get { return parameters; } set { parameters = value; } }
        /// <summary>
        /// A null argument is stored as is, and ExecuteQuery then throws NullReferenceException
        /// when it reads TAIKAINO.
        /// </summary>
        public SQL_DEL0709(SQL_DEL0709Parameters parameters) { this.parameters = parameters; }
        /// <summary>
        /// DELETE FROM TBL_DAISOU WHERE TAIKAINO = @TAIKAINO
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                var command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection p = command.Parameters;
                // Bound as a typed Int parameter rather than spliced into the text. With TAIKAINO
                // 5, every row whose TAIKAINO is 5 is removed, and 0 comes back if none match.
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO ;
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// TAIKAINO is a plain Int32, so an unset instance sends 0.
    /// </summary>
    public class SQL_DEL0709Parameters
    {
        private Int32 TAIKAINO_;
        public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
    }
}
