using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// DELETE FROM TBL_PRINT WHERE TAIKAINO = @TAIKAINO AND (TYPENO & @TYPENO) != 0;
    /// </summary>
    public class SQL_DELf003 : QueryEvaluator
    {
        public override string Id { get { return "SQL_DELf003"; } }
        public override string Query { get { return "DELETE FROM TBL_PRINT WHERE TAIKAINO = @TAIKAINO AND (TYPENO & @TYPENO) != 0;"; } }
        private SQL_DELf003Parameters parameters;
        public SQL_DELf003Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public SQL_DELf003(SQL_DELf003Parameters parameters) { this.parameters = parameters; }
        /// <summary>
        /// DELETE FROM TBL_PRINT WHERE TAIKAINO = @TAIKAINO AND (TYPENO & @TYPENO) != 0;
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                var command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection p = command.Parameters;
                // A null key is sent as DBNull, and "TAIKAINO = NULL" is never true, so no rows
                // are deleted.
                if (parameters.TAIKAINO != null) { p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = (Int32)parameters.TAIKAINO; }else { p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = DBNull.Value; }
                // A null TYPENO turns the bitwise test into NULL, and that also deletes nothing.
                // With a mask such as 3, every row that shares a bit with it is deleted.
                if (parameters.TYPENO   != null) { p.Add("@TYPENO",   System.Data.SqlDbType.Int).Value = (Int32)parameters.TYPENO;   }else { p.Add("@TYPENO",   System.Data.SqlDbType.Int).Value = DBNull.Value; }
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_DELf003Parameters
    {
        /// <summary>
        /// The keys are nullable here, unlike in the sibling parameter classes, so that the null
        /// handling above can apply.
        /// </summary>
        private Int32? TAIKAINO_;
        private Int32? TYPENO_;
        public Int32? TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public Int32? TYPENO { get { return TYPENO_; } set { TYPENO_ = value; } }
    }
}
