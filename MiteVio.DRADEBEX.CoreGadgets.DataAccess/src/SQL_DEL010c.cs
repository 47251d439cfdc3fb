/*
 * Deletes every TBL_SYOGAIKB_MASTER row whose KUBUNNO equals the value in the held
 * SQL_DEL010cParameters object. The object comes from the constructor or the Parameters setter and
 * is read only when ExecuteQuery runs, which builds a new command on the inherited Connection and
 * Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL010c : QueryEvaluator
    {
        private SQL_DEL010cParameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL010c";
            }
        }

        public override string Query
        {
            get
            {
                return @"DELETE FROM TBL_SYOGAIKB_MASTER WHERE KUBUNNO = @KUBUNNO";
            }
        }

        public SQL_DEL010cParameters Parameters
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

        public SQL_DEL010c(SQL_DEL010cParameters parameters)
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

                // Parameters must be non-null here; an unset KUBUNNO is 0 and deletes the rows
                // with KUBUNNO 0.
                sqlParameters.Add("@KUBUNNO", SqlDbType.Int).Value = this.parameters.KUBUNNO;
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
