/*
 * Deletes the TBL_RESULT rows for one TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO combination;
 * SQL_DEL0602 clears TBL_RESULT_SIGI by the same five keys. ExecuteQuery creates a new SqlCommand
 * over the inherited Connection and Transaction, binds each key as Int and returns how many rows
 * were removed. If both evaluators share one Transaction, a rollback restores both tables
 * together.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1504 : QueryEvaluator 
    {
        SQL_DEL1504Parameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL1504"; }
        }

        public override string Query 
        {
            get 
            { 
                return "DELETE FROM TBL_RESULT " +
						"WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND " +
						"ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO" ;
            }
        }

        public SQL_DEL1504Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_DEL1504(SQL_DEL1504Parameters parameters)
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
                // With the keys 1, 2, 0, 1 and 3, only rows holding exactly those five values are
                // deleted; a result of 0 means none matched.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            
        }
    }
}
