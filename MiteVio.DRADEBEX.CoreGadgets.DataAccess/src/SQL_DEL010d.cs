/*
 * Deletes TBL_SYOGAI_NENREIKB_MASTER rows by KUBUNNO. The value comes from the
 * SQL_DEL010dParameters supplied at construction and is bound as a single Int parameter.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL010d : QueryEvaluator
    {
        public override string Id
        {
        	get
            {
                return "SQL_DEL010d";
            }
        }

        public override string Query
        {
        	get
            {
                return "DELETE FROM TBL_SYOGAI_NENREIKB_MASTER WHERE KUBUNNO = @KUBUNNO"
;
            }
        }

        private SQL_DEL010dParameters parameters;
        public SQL_DEL010dParameters Parameters
        {
            set
            {
                this.parameters = value;
            }
            get
            {
                return parameters;
            }
        }

        public SQL_DEL010d(SQL_DEL010dParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                SqlParameterCollection parameters = command.Parameters;

                // The value is read at run time from whatever Parameters holds then. A null
                // Parameters throws here, and the catch passes the exception on unchanged.
                parameters.Add("@KUBUNNO", SqlDbType.Int).Value = this.Parameters.KUBUNNO;

                // Returns the number of rows deleted. KUBUNNO 3 removes all rows with KUBUNNO 3,
                // and a value that matches nothing returns 0 without error.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// The only field is KUBUNNO; if it is never set it is 0, and 0 is what the query receives.
    /// </summary>
    public class SQL_DEL010dParameters
    {
        private int KUBUNNO_;
        public int KUBUNNO
        {
            set
            {
                this.KUBUNNO_ = value;
            }
            get
            {
                return KUBUNNO_;
            }
        }
    }
}
