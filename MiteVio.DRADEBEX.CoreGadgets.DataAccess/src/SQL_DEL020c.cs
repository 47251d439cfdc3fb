/*
 * Deletes every TBL_REKIDAI row for one TAIKAINO, taken from SQL_DEL020cParameters, and returns
 * how many rows were removed.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL020c : QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_DEL020c";
            }
        }

        private SQL_DEL020cParameters parameters;
        public SQL_DEL020cParameters Parameters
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
                return "DELETE FROM TBL_REKIDAI WHERE TAIKAINO = @TAIKAINO"
;
            }
        }

        public SQL_DEL020c(SQL_DEL020cParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                SqlParameterCollection sqlParams = command.Parameters;

                // This reads the private field rather than the Parameters property, but both refer
                // to the same object, so a value set through either is the one bound. A null
                // object throws here, and the exception is rethrown as is.
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                // With TAIKAINO 12, all rows carrying 12 are deleted in one statement; the count
                // is 0 when none match.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_DEL020cParameters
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

    }
}
