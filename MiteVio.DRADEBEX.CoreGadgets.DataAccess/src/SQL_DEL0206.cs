/*
 * Deletes the TBL_SYOZOKU row identified by TAIKAINO and SYOZOKUNO. Both values come from a
 * SQL_DEL0206Parameters object and are bound as Int parameters on the inherited Connection and
 * Transaction.
 */
using System;
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0206 : QueryEvaluator
    {
        private SQL_DEL0206Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL0206";
            }
        }

        public override string Query
        {
            get
            {
                // Both keys are required by the AND, so this query cannot delete by SYOZOKUNO
                // alone across every TAIKAINO.
                return "DELETE FROM TBL_SYOZOKU WHERE TAIKAINO = @TAIKAINO AND SYOZOKUNO = @SYOZOKUNO";
            }
        }

        public SQL_DEL0206Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// The reference is stored as given, so changes the caller makes to that same parameters
        /// object before ExecuteQuery runs are picked up.
        /// </summary>
        public SQL_DEL0206(SQL_DEL0206Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@SYOZOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYOZOKUNO;

                // Returns the number of rows deleted. If both keys are left unset, the query
                // targets TAIKAINO = 0 and SYOZOKUNO = 0.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_DEL0206Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int SYOZOKUNO_;
        public int SYOZOKUNO
        {
            get { return SYOZOKUNO_; }
            set { SYOZOKUNO_ = value; }
        }

    }

}
