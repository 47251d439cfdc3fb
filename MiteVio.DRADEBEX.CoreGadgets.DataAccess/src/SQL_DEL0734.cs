/*
 * Clears the TBL_RANKING rows for one TAIKAINO. Each ExecuteQuery call makes a new SqlCommand from
 * Query on the inherited Connection and Transaction, binds TAIKAINO as Int and returns the number
 * of rows deleted. A null Parameters value fails with NullReferenceException before the server is
 * contacted.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0734 : QueryEvaluator 
    {
        SQL_DEL0734Parameters parameters;

        /// <summary>
        /// Fixed identifier that matches the class name.
        /// </summary>
        public override string Id 
        {
            get { return "SQL_DEL0734"; }
        }

        public override string Query 
        {
            get 
            { 
                return "DELETE FROM TBL_RANKING " +
						"WHERE TAIKAINO = @TAIKAINO" ;
            }
        }

        public SQL_DEL0734Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_DEL0734(SQL_DEL0734Parameters parameters)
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
                // A result of zero means no TBL_RANKING rows existed for that TAIKAINO.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            
        }
    }
}
