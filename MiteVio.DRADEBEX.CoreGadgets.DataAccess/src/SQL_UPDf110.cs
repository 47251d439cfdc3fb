/*
 * Sets ID on the TBL_KONSEI_MASTER rows matching SYUMOKUNO and KONSEINO, using three integer
 * properties from SQL_UPDf110Parameters, and returns the affected-row count.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPDf110 : QueryEvaluator
    {
        private SQL_UPDf110Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPDf110"; }
        }

        public override string Query
        {
            // Affects every row matching both conditions, so the count returned can exceed 1 if
            // the pair is not unique.
            get { return "UPDATE TBL_KONSEI_MASTER SET ID = @ID WHERE SYUMOKUNO = @SYUMOKUNO AND KONSEINO = @KONSEINO;"; }
        }

        public SQL_UPDf110Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPDf110(SQL_UPDf110Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // Built per call with the connection and transaction that
                // DataAccessClient.Evaluate assigned.
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection sqlParameters = command.Parameters;

                // All three are non-nullable ints, so there is no DBNull branch, and an unset
                // property binds 0.
                sqlParameters.Add("@ID", System.Data.SqlDbType.Int).Value = parameters.ID;
                sqlParameters.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                sqlParameters.Add("@KONSEINO", System.Data.SqlDbType.Int).Value = parameters.KONSEINO;

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Plain holder of three ints that default to 0; for example, leaving KONSEINO unset makes the
    /// update target KONSEINO = 0.
    /// </summary>
    public class SQL_UPDf110Parameters
    {
        private int ID_;
        private int SYUMOKUNO_;
        private int KONSEINO_;

        public int ID
        {
            get { return ID_; }
            set { ID_ = value; }
        }

        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }

        public int KONSEINO
        {
            get { return KONSEINO_; }
            set { KONSEINO_ = value; }
        }
    }
}
