/*
 * Clears all TBL_REKIDAI_LAP rows for one TAIKAINO. ExecuteQuery creates a new SqlCommand on each
 * call over the inherited Connection and Transaction, binds TAIKAINO as Int and runs it. Any
 * failure is rethrown unchanged, so the caller owns the rollback.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL070d : QueryEvaluator 
    {
        SQL_DEL070dParameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL070d"; }
        }

        public override string Query 
        {
            get 
            { 
                return "DELETE FROM TBL_REKIDAI_LAP " +
						"WHERE TAIKAINO = @TAIKAINO" ;
            }
        }

        public SQL_DEL070dParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_DEL070d(SQL_DEL070dParameters parameters)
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
                // The count is the number of rows removed: 3 if three rows held that TAIKAINO, and
                // 0 if none did, which is not an error.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            
        }
    }
}
