/*
 * Removes from TBL_RESULT_SIGI every row matching one TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO
 * combination, whatever its SIGINO. ExecuteQuery builds a fresh SqlCommand from Query on the
 * inherited Connection and Transaction, binds the five integers from the held
 * SQL_DEL0602Parameters and returns the affected-row count. SQL_DEL0f05 runs the same delete
 * narrowed to a single SIGINO.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0602 : QueryEvaluator 
    {
        SQL_DEL0602Parameters parameters;

        public override string Id 
        {
            get { return "SQL_DEL0602"; }
        }

        public override string Query 
        {
            get 
            { 
                return "DELETE FROM TBL_RESULT_SIGI " +
						"WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND " +
						"ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO" ;
            }
        }

        /// <summary>
        /// This can be replaced between calls, because each ExecuteQuery reads the current object,
        /// so one evaluator can clear several groups in turn.
        /// </summary>
        public SQL_DEL0602Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public SQL_DEL0602(SQL_DEL0602Parameters parameters)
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
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            
        }
    }
}
