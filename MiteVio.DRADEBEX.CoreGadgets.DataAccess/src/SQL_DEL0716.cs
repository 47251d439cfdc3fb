/*
 * Deletes all TBL_REKIDAI_KONSEI rows for one TAIKAINO. The value is taken from a
 * SQL_DEL0716Parameters object at the moment ExecuteQuery runs, and the method returns how many
 * rows the DELETE removed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0716 : QueryEvaluator
    {
        private SQL_DEL0716Parameters parameters;
        public override string Id
        {
            get { return "SQL_DEL0716"; }
        }
        public override string Query
        {
            get { return "DELETE" +
                         " FROM TBL_REKIDAI_KONSEI" +
                         " WHERE TAIKAINO = @TAIKAINO"; }
        }
        public SQL_DEL0716Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_DEL0716(SQL_DEL0716Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // When the base class holds a Transaction, the command runs inside it, so the
                // delete commits or rolls back together with that transaction.
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection commandparams = command.Parameters;

                // An int can't be NULL, so a TAIKAINO that was never set deletes the rows whose
                // TAIKAINO is 0.
                commandparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_DEL0716Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
