/*
 * Deletes the TBL_SANKAKYOGI rows matching a TAIKAINO and KYOGINO pair from SQL_DEL150aParameters,
 * run as a parameterized DELETE on the evaluator's Connection and Transaction.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL150a : QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_DEL150a";
            }
        }

        private SQL_DEL150aParameters parameters;
        public SQL_DEL150aParameters Parameters
        {
            set
            {
                this.parameters = value;
            }

            get
            {
                return this.parameters;
            }
        }

        public override string Query
        {
            get
            {
                return "DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"
;
            }
        }

        /// <summary>
        /// Stores the reference; the fields are read at execution, so edits made in between take
        /// effect.
        /// </summary>
        public SQL_DEL150a(SQL_DEL150aParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                SqlParameterCollection sqlParams = command.Parameters;

                // The values go in as Int parameters rather than being spliced into the text. With
                // TAIKAINO 1 and KYOGINO 20, only rows holding both values are removed. A null
                // parameters field makes this line throw, and the exception is rethrown unchanged.
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                // Returns the count of deleted rows, 0 if nothing matched.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Holds two int keys that default to 0; a key left unset is still compared as 0.
    /// </summary>
    public class SQL_DEL150aParameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            set
            {
                this.TAIKAINO_ = value;
            }

            get
            {
                return this.TAIKAINO_;
            }
        }

        private int KYOGINO_;
        public int KYOGINO
        {
            set
            {
                this.KYOGINO_ = value;
            }

            get
            {
                return this.KYOGINO_;
            }
        }

    }
}
