/*
 * Moves TBL_PRINT rows from one STATUS to another, limited to rows whose TYPENO shares at least
 * one set bit with the given mask, and returns how many rows changed.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0901 : QueryEvaluator
    {
        private SQL_UPD0901Parameters parameters;
        public override string Id { get { return "SQL_UPD0901"; } }
        /// <summary>
        /// For example, TYPENO 6 (binary 110) with mask 2 gives 6 &amp; 2 = 2, so the row matches;
        /// with mask 1 it gives 0 and the row is skipped.
        /// </summary>
        public override string Query { get { return "UPDATE TBL_PRINT SET STATUS = @STATUS WHERE STATUS = @STATUS_CND AND (TYPENO & @TYPENO) != 0;"; } }
        public SQL_UPD0901Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public SQL_UPD0901(SQL_UPD0901Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameters = cmd.Parameters;
                if (this.parameters.STATUS != null) { parameters.Add("@STATUS", SqlDbType.Int).Value = this.parameters.STATUS; }
                else { parameters.Add("@STATUS", SqlDbType.Int).Value = DBNull.Value; }
                // A null STATUS_CND or TYPENO is sent as DBNull, and a comparison with NULL is
                // never true, so in that case no row is updated.
                if (this.parameters.STATUS_CND != null) { parameters.Add("@STATUS_CND", SqlDbType.Int).Value = this.parameters.STATUS_CND; }
                else { parameters.Add("@STATUS_CND", SqlDbType.Int).Value = DBNull.Value; }
                if (this.parameters.TYPENO != null) { parameters.Add("@TYPENO", SqlDbType.Int).Value = this.parameters.TYPENO; }
                else { parameters.Add("@TYPENO", SqlDbType.Int).Value = DBNull.Value; }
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
