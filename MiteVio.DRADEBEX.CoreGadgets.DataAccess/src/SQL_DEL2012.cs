using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE NOT IN ( SELECT LANE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO UNION SELECT LANE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO )
    /// </summary>
    public class SQL_DEL2012 : QueryEvaluator
    {
        public override string Id { get { return "SQL_DEL2012"; } }
        /// <summary>
        /// Only lanes with no row in either result table for the same five keys are removed. Lanes
        /// that already have results survive. The UNION merges both tables and removes duplicate
        /// lane values. If either subquery yields a NULL LANE, NOT IN matches nothing, so no lanes
        /// are deleted.
        /// </summary>
        public override string Query { get { return "DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE NOT IN ( SELECT LANE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO UNION SELECT LANE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO )"; } }
        private SQL_DEL2012Parameters parameters;
        public SQL_DEL2012Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public SQL_DEL2012(SQL_DEL2012Parameters parameters) { this.parameters = parameters; }
        /// <summary>
        /// DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE NOT IN ( SELECT LANE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO UNION SELECT LANE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO )
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                var command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection p = command.Parameters;
                // Each name appears three times in the text but is added once. SQL Server reuses a
                // named parameter wherever it occurs.
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO ;
                p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO ;
                p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO ;
                p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO ;
                p.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO ;
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// All five keys are required and default to zero when left unset. Together they identify one
    /// group within one round of one event.
    /// </summary>
    public class SQL_DEL2012Parameters
    {
        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;
        private Int32 SUBNO_;
        private Int32 ROUNDNO_;
        private Int32 KUMINO_;
        public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public Int32 KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
        public Int32 SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
        public Int32 ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
        public Int32 KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
    }
}
