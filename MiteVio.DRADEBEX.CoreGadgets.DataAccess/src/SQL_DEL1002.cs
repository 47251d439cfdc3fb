/*
 * Deletes the TBL_TAIKOU_KEKKA rows that match both TAIKAINO and TAIKOSENNO from the held
 * SQL_DEL1002Parameters object. ExecuteQuery reads that object at call time and runs the statement
 * on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1002 : QueryEvaluator
    {
        private SQL_DEL1002Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL1002";
            }
        }

        public override string Query
        {
            get
            {
                // Both conditions must hold: TAIKAINO 3 with TAIKOSENNO 2 leaves the rows of
                // TAIKOSENNO 1 in the same TAIKAINO.
                return @"DELETE FROM TBL_TAIKOU_KEKKA WHERE (TAIKAINO = @TAIKAINO) AND (TAIKOSENNO = @TAIKOSENNO)";
            }
        }

        public SQL_DEL1002Parameters Parameters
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

        public SQL_DEL1002(SQL_DEL1002Parameters parameters)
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

                // Parameters must be non-null here; an unset int sends 0.
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameters.Add("@TAIKOSENNO", SqlDbType.Int).Value = this.parameters.TAIKOSENNO;
                #endregion

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows as-is with the original stack trace, so the caller sees the
                // SqlException unchanged.
                throw;
            }
        }
    }
}
