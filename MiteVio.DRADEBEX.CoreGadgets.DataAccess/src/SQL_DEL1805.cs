/*
 * Deletes the TBL_RSYUKEI_KANMON rows whose TAIKAINO and CATEGORYNO both equal the values in a
 * SQL_DEL1805Parameters object. Both values are bound as Int parameters on the inherited
 * Connection and Transaction, and the method returns the number of deleted rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1805 : QueryEvaluator
    {
        private SQL_DEL1805Parameters parameters;
        public override string Id
        {
            get { return "SQL_DEL1805"; }
        }
        public override string Query
        {
            get { return "DELETE" +
                         " FROM TBL_RSYUKEI_KANMON" +
                         " WHERE TAIKAINO = @TAIKAINO" +
                         " AND CATEGORYNO = @CATEGORYNO"; }
        }
        public SQL_DEL1805Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_DEL1805(SQL_DEL1805Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Throws NullReferenceException when the parameters object is null. The values are read
        /// when this method runs, so any change made through Parameters beforehand takes effect.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection commandparams = command.Parameters;

                // Both values must match. With TAIKAINO 5 and CATEGORYNO 2, a row with TAIKAINO 5
                // and CATEGORYNO 3 stays. A field left unset binds 0.
                commandparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                commandparams.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_DEL1805Parameters
    {
        private int TAIKAINO_;
        private int CATEGORYNO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int CATEGORYNO
        {
            get { return CATEGORYNO_; }
            set { CATEGORYNO_ = value; }
        }
    }
}
