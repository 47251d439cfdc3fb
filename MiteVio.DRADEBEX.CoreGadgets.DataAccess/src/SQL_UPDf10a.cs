/*
 * Updates the ID, KIROKU and SOKUTEI values of the TBL_REKIDAI_LAP rows selected by TAIKAINO,
 * REKIDAINO and LAPNO, reading every value from SQL_UPDf10aParameters. ExecuteQuery builds a
 * SqlCommand on the inherited Connection and Transaction. It binds the three nullable values,
 * using DBNull.Value for null, and returns ExecuteNonQuery's row count.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class SQL_UPDf10a : QueryEvaluator
    {
        private SQL_UPDf10aParameters parameters;

        public override string Id
        {
            get { return "SQL_UPDf10a"; }
        }

        public override string Query
        {
            get
            {
                // ID appears only in the SET list, not in the WHERE clause, so it is overwritten
                // like any other column while the three keys pick the row.
                return 
                    "UPDATE TBL_REKIDAI_LAP " +
                    "SET ID = @ID, " +
                    "KIROKU = @KIROKU, " +
                    "SOKUTEI = @SOKUTEI " +
                    "WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO AND LAPNO = @LAPNO";
            }
        }

        public SQL_UPDf10aParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPDf10a(SQL_UPDf10aParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection list = command.Parameters;

                if (parameters.ID != null)
                { list.Add("@ID", SqlDbType.Int).Value = parameters.ID; }
                else
                { list.Add("@ID", SqlDbType.Int).Value = DBNull.Value; }

                // A null KIROKU writes SQL NULL, while a value such as 12.34m is sent as a
                // Decimal.
                if (parameters.KIROKU != null)
                { list.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU; }
                else
                { list.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value; }

                if (parameters.SOKUTEI != null)
                { list.Add("@SOKUTEI", SqlDbType.Int).Value = parameters.SOKUTEI; }
                else
                { list.Add("@SOKUTEI", SqlDbType.Int).Value = DBNull.Value; }

                list.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                list.Add("@REKIDAINO", SqlDbType.Int).Value = parameters.REKIDAINO;
                list.Add("@LAPNO", SqlDbType.Int).Value = parameters.LAPNO;
                
                // With TAIKAINO 1, REKIDAINO 2 and LAPNO 3 and no such row in the table, this
                // returns 0 rather than throwing.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The bare throw passes the exception on unchanged, with its original stack trace.
                throw;
            }
        }
    }
}
