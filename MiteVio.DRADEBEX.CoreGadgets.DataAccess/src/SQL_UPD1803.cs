/*
 * Adds the offset @SA to KUKANJYUNI and stamps UPDATE_DATE with the server time on
 * TBL_RSYUKEI_KEKKA rows of one TAIKAINO and CATEGORYNO whose JYUNI lies strictly between
 * JYUNI_MAX and the fixed upper limit, then returns the affected-row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1803 : QueryEvaluator
    {
        private SQL_UPD1803Parameters parameters;
        public override string Id { get { return "SQL_UPD1803"; } }
        /// <summary>
        /// Both bounds are exclusive: with JYUNI_MAX 3, rows with JYUNI 4, 5 and so on are shifted,
        /// while JYUNI 3 and below, and JYUNI at or above 2147483642, stay as they are.
        /// </summary>
        public override string Query { get { return "UPDATE TBL_RSYUKEI_KEKKA SET KUKANJYUNI = KUKANJYUNI + @SA, UPDATE_DATE = GETDATE() WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO AND JYUNI > @JYUNI_MAX AND JYUNI < 2147483642"; } }
        public SQL_UPD1803Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public SQL_UPD1803(SQL_UPD1803Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameters = cmd.Parameters;
                if (this.parameters.SA != null) { parameters.Add("@SA", SqlDbType.VarChar).Value = this.parameters.SA; }
                else { parameters.Add("@SA", SqlDbType.VarChar).Value = DBNull.Value; }
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@CATEGORYNO", SqlDbType.Int).Value = this.parameters.CATEGORYNO;
                // A null JYUNI_MAX is bound as DBNull, and JYUNI > NULL is never true, so no row
                // changes.
                if (this.parameters.JYUNI_MAX != null) { parameters.Add("@JYUNI_MAX", SqlDbType.Int).Value = this.parameters.JYUNI_MAX; }
                else { parameters.Add("@JYUNI_MAX", SqlDbType.Int).Value = DBNull.Value; }
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
