/*
 * Deletes every TBL_ROUND_EXTE row with a given TAIKAINO. ExecuteQuery needs Connection to be open
 * already; it builds a new SqlCommand with the inherited Transaction, binds the key as Int and
 * returns the number of rows deleted. Exceptions from the server pass to the caller unchanged.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0723 : QueryEvaluator 
    {
        SQL_DEL0723Parameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL0723"; }
        }

        public override string Query 
        {
            get 
            { 
                return "DELETE FROM TBL_ROUND_EXTE " +
						"WHERE TAIKAINO = @TAIKAINO" ;
            }
        }

        public SQL_DEL0723Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// Keeps the reference, not a copy, so property changes made later on that object affect
        /// the next ExecuteQuery.
        /// </summary>
        public SQL_DEL0723(SQL_DEL0723Parameters parameters)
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
