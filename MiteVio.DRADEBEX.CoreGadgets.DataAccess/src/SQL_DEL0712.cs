/*
 * Deletes all TBL_KONSEI_SYUKEI rows that share one TAIKAINO. A new SqlCommand on the inherited
 * Connection and Transaction is built each time ExecuteQuery runs, so changing Parameters between
 * calls targets another TAIKAINO. The return value is the number of rows deleted.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0712 : QueryEvaluator 
    {
        SQL_DEL0712Parameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL0712"; }
        }

        public override string Query 
        {
            get 
            { 
                return "DELETE FROM TBL_KONSEI_SYUKEI " +
						"WHERE TAIKAINO = @TAIKAINO" ;
            }
        }

        public SQL_DEL0712Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// Keeps the reference, not a copy, so later property changes on that object affect the
        /// next run.
        /// </summary>
        public SQL_DEL0712(SQL_DEL0712Parameters parameters)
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
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The bare throw keeps the original SqlException and its stack trace for the
                // caller.
                throw;
            }
            
        }
    }
}
