/*
 * Shifts TUKAJYUNI by @SA in every TBL_RSYUKEI_KOBETU row of one TAIKAINO, CATEGORYNO and KANMONNO
 * group, and stamps UPDATE_DATE with the server clock. Only rows whose TUKAJYUNI lies strictly
 * between JYUNI_MAX and 2147483642 are shifted. ExecuteQuery binds five Int32 values from an
 * SQL_UPD1802Parameters object and returns how many rows moved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1802 : QueryEvaluator
    {
        // Binding parameter
        private SQL_UPD1802Parameters parameters;

        // Identifier
        public override String Id { get { return @"SQL_UPD1802"; } }

        // Query
        public override String Query
        {
            get
            {
                // Example: with JYUNI_MAX 3 and SA 2, TUKAJYUNI values 4, 5 and 9 become 6, 7 and
                // 11. Values 1 to 3 stay unchanged, and any value of 2147483642 or more is
                // skipped. A negative SA moves the rows down.
                return @"UPDATE TBL_RSYUKEI_KOBETU SET TUKAJYUNI = TUKAJYUNI + @SA, UPDATE_DATE = GETDATE() WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO AND KANMONNO = @KANMONNO AND TUKAJYUNI > @JYUNI_MAX AND TUKAJYUNI < 2147483642";

            }
        }

        // Parameters
        public SQL_UPD1802Parameters Parameters
        {
            set { this.parameters = value; }
            get { return this.parameters; }
        }

        // Constructor
        public SQL_UPD1802(SQL_UPD1802Parameters parameters)
        {
            this.parameters = parameters;
        }

        // Execution
        public override Int32 ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(this.Query , this.Connection , this.Transaction);
                SqlParameterCollection sqlParams = cmd.Parameters;

                sqlParams.Add("@SA", SqlDbType.Int).Value = this.parameters.SA;

                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

                sqlParams.Add("@CATEGORYNO", SqlDbType.Int).Value = this.parameters.CATEGORYNO;

                sqlParams.Add("@KANMONNO", SqlDbType.Int).Value = this.parameters.KANMONNO;

                sqlParams.Add("@JYUNI_MAX", SqlDbType.Int).Value = this.parameters.JYUNI_MAX;


                // Returns 0 when no TUKAJYUNI in the group falls inside that open range.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
