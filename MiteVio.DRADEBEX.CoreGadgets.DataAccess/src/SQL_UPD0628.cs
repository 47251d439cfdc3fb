/*
 * Updates the EXTEND1, EXTEND2 and EXTEND5 columns of the TBL_RESULT rows matched by six integer
 * keys, taking every value from an SQL_UPD0628Parameters object. Each ExecuteQuery call builds a
 * fresh command, so the Parameters setter can swap in new values between runs. The call returns
 * the affected-row count.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class SQL_UPD0628 : QueryEvaluator
    {
        private SQL_UPD0628Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD0628"; }
        }

        public override string Query
        {
            get
            {
                return 
                    "UPDATE TBL_RESULT " +
                    "SET EXTEND1 = @EXTEND1, " +
                    "EXTEND2 = @EXTEND2, " +
                    "EXTEND5 = @EXTEND5 " +
                    "WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        public SQL_UPD0628Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0628(SQL_UPD0628Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // The command runs on the Connection and Transaction inherited from
                // QueryEvaluator. The connection must be open by the time ExecuteNonQuery runs,
                // and when a transaction is set the update belongs to it.
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection list = command.Parameters;

                // A null string is bound as DBNull.Value so the column becomes SQL NULL. Leaving
                // Value null instead would make SqlClient treat the parameter as not supplied.
                if (parameters.EXTEND1 != null)
                { list.Add("@EXTEND1", SqlDbType.VarChar).Value = parameters.EXTEND1; }
                else
                { list.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value; }

                if (parameters.EXTEND2 != null)
                { list.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2; }
                else
                { list.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value; }

                if (parameters.EXTEND5 != null)
                { list.Add("@EXTEND5", SqlDbType.VarChar).Value = parameters.EXTEND5; }
                else
                { list.Add("@EXTEND5", SqlDbType.VarChar).Value = DBNull.Value; }

                list.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                list.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                list.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                list.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                list.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                list.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;

                // Returns the number of rows changed. For example, it gives 1 when the six keys
                // match one row and 0 when none match, and a 0 raises no error here.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The bare throw rethrows the caught exception unchanged, keeping its original
                // stack trace.
                throw;
            }
        }
    }
}
