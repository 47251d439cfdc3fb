/*
 * Deletes the TBL_COMMENT row whose COMMENTNO matches the number in a SQL_DEL0107Parameters
 * object. The number is sent as a typed Int parameter rather than spliced into the SQL text.
 */
using System;
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0107 : QueryEvaluator
    {
        private SQL_DEL0107Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL0107";
            }
        }

        public override string Query
        {
            get
            {
                return "DELETE FROM TBL_COMMENT WHERE COMMENTNO = @COMMENTNO";
            }
        }

        public SQL_DEL0107Parameters Parameters
        {
            get { return parameters; }
            // The setter can replace the parameters after construction; ExecuteQuery reads the
            // field when it runs, so the last value set is the one used.
            set { parameters = value; }
        }

        public SQL_DEL0107(SQL_DEL0107Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameterCollection = command.Parameters;
                // A null parameters object throws NullReferenceException here, which the catch
                // rethrows. An unset COMMENTNO is sent as 0, the int default.
                parameterCollection.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = parameters.COMMENTNO;
                // Returns the number of deleted rows. When no comment has that number, the result
                // is 0, not an error.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_DEL0107Parameters
    {
        private int COMMENTNO_;
        public int COMMENTNO
        {
            get { return COMMENTNO_; }
            set { COMMENTNO_ = value; }
        }

    }

}
