/*
 * Deletes the TBL_RSYUKEI_KOBETU rows for one TAIKAINO and one CATEGORYNO. This is a narrower cut
 * than SQL_DEL071e, which drops every category of that TAIKAINO. ExecuteQuery binds both integers
 * on a new SqlCommand over the inherited Connection and Transaction and returns the affected-row
 * count.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1801 : QueryEvaluator 
    {
        SQL_DEL1801Parameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL1801"; }
        }

        public override string Query 
        {
            get 
            { 
                // With TAIKAINO 5 and CATEGORYNO 2, a row with TAIKAINO 5 and CATEGORYNO 3 is
                // kept.
                return "DELETE FROM TBL_RSYUKEI_KOBETU " +
						"WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO" ;
            }
        }

        public SQL_DEL1801Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_DEL1801(SQL_DEL1801Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
                SqlParameterCollection param = cmd.Parameters;
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Errors reach the caller unchanged.
                throw;
            }
            
        }
    }
}
