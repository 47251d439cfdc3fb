/*
 * Removes every TBL_RSYUKEI_KOBETU row for one TAIKAINO across all CATEGORYNO values, while
 * SQL_DEL1801 removes just one category. ExecuteQuery binds TAIKAINO as Int on a new SqlCommand
 * over the inherited Connection and Transaction and returns the affected-row count. When
 * Transaction is set, a rollback of it restores the rows.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL071e : QueryEvaluator 
    {
        SQL_DEL071eParameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL071e"; }
        }

        public override string Query 
        {
            get 
            { 
                return "DELETE FROM TBL_RSYUKEI_KOBETU " +
						"WHERE TAIKAINO = @TAIKAINO" ;
            }
        }

        public SQL_DEL071eParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_DEL071e(SQL_DEL071eParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
                SqlParameterCollection param = cmd.Parameters;
                // If no row matches, the call returns 0 rather than throwing.
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            
        }
    }
}
