/*
 * Deletes every TBL_KYOGI row whose TAIKAINO equals the value in the held SQL_DEL020bParameters
 * object. That object can be swapped through Parameters between calls, since ExecuteQuery reads it
 * only when it builds a new command on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL020b : QueryEvaluator
    {
        private SQL_DEL020bParameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL020b";
            }
        }

        public override string Query
        {
            get
            {
                return @"DELETE FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_DEL020bParameters Parameters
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

        public SQL_DEL020b(SQL_DEL020bParameters parameters)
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

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows as-is, keeping the original stack trace, so a SqlException reaches the
                // caller unchanged.
                throw;
            }
        }
    }
}
