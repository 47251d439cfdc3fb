/*
 * Deletes every TBL_RESULT row whose TAIKAINO equals the value held in a SQL_DEL0705Parameters
 * object. The value is bound as an Int parameter on the inherited Connection and Transaction, and
 * the method returns the number of rows removed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0705 : QueryEvaluator
    {
        private SQL_DEL0705Parameters parameters;
        public override string Id
        {
            get { return "SQL_DEL0705"; }
        }
        public override string Query
        {
            get { return "DELETE" +
                         " FROM TBL_RESULT" +
                         " WHERE TAIKAINO = @TAIKAINO"; }
        }
        public SQL_DEL0705Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_DEL0705(SQL_DEL0705Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Throws NullReferenceException when the parameters object is null, because its value is
        /// read here rather than in the constructor.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection commandparams = command.Parameters;
                
                // TAIKAINO is the only filter, so all rows with that value are removed whatever
                // their other columns hold. An unset value binds 0.
                commandparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_DEL0705Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
