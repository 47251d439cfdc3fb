/*
 * Deletes the TBL_FREELAYOUT rows matching both DENKONO and LAYOUTNO from the held
 * SQL_DEL1101Parameters object. ExecuteQuery reads that object at call time and runs the statement
 * on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1101 : QueryEvaluator
    {
        private SQL_DEL1101Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL1101";
            }
        }

        public override string Query
        {
            get
            {
                // Only DENKONO and LAYOUTNO are filtered; DENKONO 4 with LAYOUTNO 1 removes every
                // such row whatever its other columns hold.
                return @"DELETE FROM TBL_FREELAYOUT WHERE DENKONO = @DENKONO AND LAYOUTNO = @LAYOUTNO";
            }
        }

        public SQL_DEL1101Parameters Parameters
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

        public SQL_DEL1101(SQL_DEL1101Parameters parameters)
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

                // Parameters must be non-null here; both values are plain ints, so one left unset
                // sends 0.
                sqlParameters.Add("@DENKONO", SqlDbType.Int).Value = this.parameters.DENKONO;
                sqlParameters.Add("@LAYOUTNO", SqlDbType.Int).Value = this.parameters.LAYOUTNO;
                #endregion

                // Returns the number of rows deleted, 0 when none match.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
