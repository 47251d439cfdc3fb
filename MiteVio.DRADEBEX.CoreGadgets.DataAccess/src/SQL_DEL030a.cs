/*
 * Deletes the TBL_RESULT rows that match all four of TAIKAINO, KYOGINO, SUBNO and ROUNDNO taken
 * from the held SQL_DEL030aParameters object, building a new command on the inherited Connection
 * and Transaction on each ExecuteQuery call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL030a : QueryEvaluator
    {
        private SQL_DEL030aParameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL030a";
            }
        }

        public override string Query
        {
            get
            {
                // All four conditions are ANDed: with TAIKAINO 1, KYOGINO 5, SUBNO 0 and ROUNDNO
                // 2, a row of the same KYOGINO with ROUNDNO 1 stays.
                return @"DELETE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_DEL030aParameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public SQL_DEL030a(SQL_DEL030aParameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            try
            {
                #region QUERY
                SqlCommand command = new SqlCommand(
                    this.Query,
                    this.Connection,
                    this.Transaction);
                #endregion

                #region PARAMETERS
                SqlParameterCollection sqlParameters = command.Parameters;

                // Parameters must be non-null here; every value is a plain int, so one left unset
                // sends 0.
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                #endregion

                // Returns the number of rows deleted.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
