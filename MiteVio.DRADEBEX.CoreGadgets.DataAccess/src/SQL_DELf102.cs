/*
 * Removes every TBL_ROUND row that belongs to one TAIKAINO value from SQL_DELf102Parameters, and
 * reports how many were deleted.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// DELETE FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO
    /// </summary>
    public class SQL_DELf102 : QueryEvaluator
    {
        public override string Id { get { return "SQL_DELf102"; } }
        public override string Query { get { return "DELETE FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO"; } }
        private SQL_DELf102Parameters parameters;
        public SQL_DELf102Parameters Parameters { get { return parameters; } set { parameters = value; } }
        /// <summary>
        /// Stores the reference to the parameters object. ExecuteQuery reads TAIKAINO from it when
        /// called, and a null object raises NullReferenceException there.
        /// </summary>
        public SQL_DELf102(SQL_DELf102Parameters parameters) { this.parameters = parameters; }
        /// <summary>
        /// DELETE FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                var command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection p = command.Parameters;
                // Typed as SqlDbType.Int to match the Int32 value. With TAIKAINO 3, all rows with
                // TAIKAINO 3 are deleted and their count is returned.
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
    /// An unset TAIKAINO is 0, so the delete then targets rows with TAIKAINO 0.
    /// </summary>
    public class SQL_DELf102Parameters
    {
        private Int32 TAIKAINO_;
        public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
    }
}
