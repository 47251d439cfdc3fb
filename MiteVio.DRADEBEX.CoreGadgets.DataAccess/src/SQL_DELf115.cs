/*
 * Deletes every TBL_TAIKAI_EXTE row whose TAIKAINO equals the value in the held
 * SQL_DELf115Parameters object. ExecuteQuery reads that object when it runs, so it can be swapped
 * through Parameters, and builds a new command on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DELf115 : QueryEvaluator
    {
        private SQL_DELf115Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DELf115";
            }
        }

        public override string Query
        {
            get
            {
                return @"DELETE FROM TBL_TAIKAI_EXTE WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_DELf115Parameters Parameters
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

        public SQL_DELf115(SQL_DELf115Parameters parameters)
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

                // Parameters must be non-null here; an unset TAIKAINO is 0 and deletes rows with
                // TAIKAINO 0.
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                #endregion

                // Returns the number of rows deleted, 0 when none match.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows as-is, keeping the original stack trace.
                throw;
            }
        }
    }
}
