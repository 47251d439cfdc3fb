/*
 * Deletes the TBL_RESULT_LAP rows matching both TAIKAINO and KYOGINO from the held
 * SQL_DEL2003Parameters object. ExecuteQuery reads that object at call time and runs the statement
 * on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL2003 : QueryEvaluator
    {
        private SQL_DEL2003Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL2003";
            }
        }

        public override string Query
        {
            get
            {
                // Matches on TAIKAINO and KYOGINO only, so every row of that pair goes regardless
                // of any other column it has.
                return @"DELETE FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
        }

        public SQL_DEL2003Parameters Parameters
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

        public SQL_DEL2003(SQL_DEL2003Parameters parameters)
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
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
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
