/*
 * Deletes every TBL_CONDITION row whose TAIKAINO equals the held SQL_DEL0701Parameters value.
 * ExecuteQuery binds that one integer on a new SqlCommand over the inherited Connection and
 * Transaction and returns how many rows were removed. The connection must already be open, and a
 * rollback of the enclosing transaction brings the rows back.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0701 : QueryEvaluator 
    {
        SQL_DEL0701Parameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL0701"; }
        }

        public override string Query 
        {
            get 
            { 
                return "DELETE FROM TBL_CONDITION " +
						"WHERE TAIKAINO = @TAIKAINO" ;
            }
        }

        public SQL_DEL0701Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_DEL0701(SQL_DEL0701Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
                SqlParameterCollection param = cmd.Parameters;
                // A null parameters object throws NullReferenceException here, before the command
                // runs.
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
