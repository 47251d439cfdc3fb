/*
 * Deletes the TBL_RESULT_SIGI rows matching six integer keys: the five used by SQL_DEL0602 plus
 * SIGINO, which narrows that wider delete to one SIGINO. ExecuteQuery builds a new SqlCommand on
 * the inherited Connection and Transaction, binds all six keys as Int and returns the affected-row
 * count. The connection must be open when it runs.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0f05 : QueryEvaluator 
    {
        SQL_DEL0f05Parameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL0f05"; }
        }

        public override string Query 
        {
            get 
            { 
                // All six conditions are joined by AND, so one mismatched key deletes nothing; for
                // example, SIGINO 2 against rows holding SIGINO 1 removes no rows.
                return "DELETE FROM TBL_RESULT_SIGI " +
						"WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND " +
						"ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND SIGINO = @SIGINO" ;
            }
        }

        public SQL_DEL0f05Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_DEL0f05(SQL_DEL0f05Parameters parameters)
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
				param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				// Without this binding the server rejects the undeclared @SIGINO.
				param.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            
        }
    }
}
