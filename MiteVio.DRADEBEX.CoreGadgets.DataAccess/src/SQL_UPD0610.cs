/*
 * Updates the EXTEND2 column of TBL_RESULT_SIGI for the rows that match seven integer key columns,
 * using the Connection and Transaction that SQL_UPD0610 inherits from QueryEvaluator. The values
 * come from the constructor or the Parameters setter. ExecuteQuery reads them when it is called,
 * binds them by name, and returns the affected row count.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0610 : QueryEvaluator
    {

        private SQL_UPD0610Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD0610"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_RESULT_SIGI SET EXTEND2 = @EXTEND2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO"; }
        }

        public SQL_UPD0610Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0610(SQL_UPD0610Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Returns the number of rows changed. A result of 0 means no row matched the key, and that
        /// case raises no error. If the Parameters instance is null, the first read of it throws
        /// NullReferenceException.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection queryParameters = cmd.Parameters;
                // A null EXTEND2 is sent as DBNull.Value, which sets the column to SQL NULL. If
                // the parameter held a C# null instead, it would not be sent at all, and SQL
                // Server would reject the statement.
                if (parameters.EXTEND2 != null)
                    queryParameters.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND2;
                else
                    queryParameters.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                queryParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                queryParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                queryParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                queryParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                queryParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                queryParameters.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                queryParameters.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
