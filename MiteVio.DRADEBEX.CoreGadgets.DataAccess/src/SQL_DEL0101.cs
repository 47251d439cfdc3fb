/*
 * Deletes the TBL_SYUMOKU_MASTER rows whose SYUMOKUNO equals the value held in
 * SQL_DEL0101Parameters. The value is bound as an Int parameter, and the method returns how many
 * rows were deleted.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0101 : QueryEvaluator
    {
        public override string Id
        {
        	get
            {
                return "SQL_DEL0101";
            }
        }

        public override string Query
        {
        	get
            {
                return "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = @SYUMOKUNO"
;
            }
        }

        private SQL_DEL0101Parameters parameters;
        public SQL_DEL0101Parameters Parameters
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

        /// <summary>
        /// Keeps the object by reference and reads it only when ExecuteQuery runs, so a later
        /// change made through Parameters is what gets sent.
        /// </summary>
        public SQL_DEL0101(SQL_DEL0101Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                SqlParameterCollection parameters = command.Parameters;

                // A null Parameters throws here, and the catch rethrows it unchanged. SYUMOKUNO 7
                // deletes every row holding 7 and returns 0 if none exists.
                parameters.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.Parameters.SYUMOKUNO;

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Holds a single int key; if left unset it is 0, and 0 is sent.
    /// </summary>
    public class SQL_DEL0101Parameters
    {
        private int SYUMOKUNO_;
        public int SYUMOKUNO
        {
            set
            {
                this.SYUMOKUNO_ = value;
            }
            get
            {
                return SYUMOKUNO_;
            }
        }
    }
}
