/*
 * Writes one decimal value into the KIROKU column of TBL_RESULT_SIGI, in the row picked by six
 * integer key columns. An SQL_UPD0625Parameters object supplies every bound value; it is handed in
 * through the constructor or the Parameters setter. ExecuteQuery builds a SqlCommand on the
 * Connection and Transaction inherited from QueryEvaluator, binds the seven parameters and returns
 * the affected row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0625 : QueryEvaluator
    {
        // Binding parameter
        private SQL_UPD0625Parameters parameters;

        // Identifier
        public override String Id { get { return @"SQL_UPD0625"; } }

        // Query
        public override String Query
        {
            get
            {
                return @"UPDATE TBL_RESULT_SIGI SET KIROKU = @KIROKU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND SIGINO = @SIGINO";

            }
        }

        // Parameters
        public SQL_UPD0625Parameters Parameters
        {
            set { this.parameters = value; }
            get { return this.parameters; }
        }

        // Constructor
        public SQL_UPD0625(SQL_UPD0625Parameters parameters)
        {
            this.parameters = parameters;
        }

        // Execution
        public override Int32 ExecuteQuery()
        {
            // If parameters is null, the first property read throws NullReferenceException, and
            // the catch below passes it on.
            try
            {
                SqlCommand cmd = new SqlCommand(this.Query , this.Connection , this.Transaction);
                SqlParameterCollection sqlParams = cmd.Parameters;

                // A null KIROKU is sent as DBNull.Value, so the column is set to SQL NULL;
                // otherwise the nullable is boxed as its decimal.
                if (this.parameters.KIROKU != null)
                {
                    sqlParams.Add("@KIROKU", SqlDbType.Decimal).Value = this.parameters.KIROKU;
                }
                else
                {
                    sqlParams.Add("@KIROKU", SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

                sqlParams.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

                sqlParams.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

                sqlParams.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

                sqlParams.Add("@SIGINO", SqlDbType.Int).Value = this.parameters.SIGINO;


                // Returns 0 when no row has all six key values.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows the same exception with its stack trace intact, so a SqlException
                // reaches the caller unchanged.
                throw;
            }
        }

    }
}
