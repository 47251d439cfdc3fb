/*
 * Removes every TBL_KYOGISYA_EXTE row carrying one TAIKAINO. ExecuteQuery makes a new SqlCommand
 * from Query on the inherited Connection and Transaction, binds TAIKAINO as Int and returns the
 * affected-row count, which is 0 when nothing matched. The connection must be open beforehand.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL190c : QueryEvaluator 
    {
        SQL_DEL190cParameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL190c"; }
        }

        public override string Query 
        {
            get 
            { 
                return "DELETE FROM TBL_KYOGISYA_EXTE " +
						"WHERE TAIKAINO = @TAIKAINO" ;
            }
        }

        /// <summary>
        /// Swapping this between calls lets one evaluator clear several TAIKAINO values in turn.
        /// </summary>
        public SQL_DEL190cParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_DEL190c(SQL_DEL190cParameters parameters)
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
                throw;
            }
            
        }
    }
}
