/*
 * Deletes the TBL_TAIKOU_KOBETU rows for one TAIKAINO and TAIKOSENNO pair taken from
 * SQL_DEL1003Parameters, and returns the count of deleted rows.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1003 : QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_DEL1003";
            }
        }

        private SQL_DEL1003Parameters parameters;
        public SQL_DEL1003Parameters Parameters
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
                // The parentheses only group each comparison. Both comparisons must hold, so a row
                // is removed only when TAIKAINO and TAIKOSENNO both equal the bound values.
                return "DELETE FROM TBL_TAIKOU_KOBETU WHERE (TAIKAINO = @TAIKAINO) AND (TAIKOSENNO = @TAIKOSENNO)"
;
            }
        }

        public SQL_DEL1003(SQL_DEL1003Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                SqlParameterCollection sqlParams = command.Parameters;

                // Example: TAIKAINO 3 and TAIKOSENNO 2 delete rows with exactly that pair and
                // leave rows of TAIKAINO 3 with other TAIKOSENNO values in place. A null
                // parameters field throws here, and the catch rethrows it.
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Holds the two keys; each is 0 until set.
    /// </summary>
    public class SQL_DEL1003Parameters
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

        private int TAIKOSENNO_;
        public int TAIKOSENNO
        {
            set
            {
                this.TAIKOSENNO_ = value;
            }

            get
            {
                return this.TAIKOSENNO_;
            }
        }

    }
}
