/*
 * Deletes the TBL_KONSEI_SYUKEI rows for one TAIKAINO and KYOGINO, read from SQL_DEL1201Parameters
 * when ExecuteQuery runs, and returns how many were deleted.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1201 : QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_DEL1201";
            }
        }

        private SQL_DEL1201Parameters parameters;
        public SQL_DEL1201Parameters Parameters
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
                return "DELETE FROM TBL_KONSEI_SYUKEI WHERE (TAIKAINO = @TAIKAINO) AND (KYOGINO = @KYOGINO)";
            }
        }

        /// <summary>
        /// Keeps the caller's object by reference; setting Parameters later replaces it before the
        /// query is built.
        /// </summary>
        public SQL_DEL1201(SQL_DEL1201Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                SqlParameterCollection sqlParams = command.Parameters;

                // Both keys are bound as Int and both must match, so TAIKAINO 6 with KYOGINO 10
                // keeps rows of TAIKAINO 6 under any other KYOGINO. With a null parameters object
                // this line throws, and the catch rethrows the exception.
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                // Returns 0 when no row has the pair.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Holds two int keys, each 0 until set.
    /// </summary>
    public class SQL_DEL1201Parameters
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
