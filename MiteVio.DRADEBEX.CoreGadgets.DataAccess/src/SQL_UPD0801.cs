/*
 * Overwrites ten text columns of one TBL_CONDITION row, chosen by ID and TAIKAINO, with values
 * from an SQL_UPD0801Parameters object. That object is set by the constructor or the Parameters
 * property and read only when ExecuteQuery runs. ExecuteQuery creates a SqlCommand on the
 * inherited Connection and Transaction, binds all twelve parameters and returns the row count from
 * ExecuteNonQuery. Every SET column is bound as VarChar and both keys as Int.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0801 : QueryEvaluator
    {
        // Binding parameter
        private SQL_UPD0801Parameters parameters;

        // Identifier
        public override String Id { get { return @"SQL_UPD0801"; } }

        // Query
        public override String Query
        {
            get
            {
                // All ten SET columns are written on every call, and no subset can be chosen. To
                // keep a column as it is, a caller has to pass its current value.
                return @"UPDATE TBL_CONDITION SET HIDUKE = @HIDUKE, JIKOKU = @JIKOKU, TENKI = @TENKI, KION = @KION, SITUDO = @SITUDO, FUSOKU = @FUSOKU, FUKO = @FUKO, KIATU = @KIATU, BASYO = @BASYO, WBGT = @WBGT WHERE ID = @ID AND TAIKAINO = @TAIKAINO";

            }
        }

        // Parameters
        public SQL_UPD0801Parameters Parameters
        {
            set { this.parameters = value; }
            get { return this.parameters; }
        }

        // Constructor
        public SQL_UPD0801(SQL_UPD0801Parameters parameters)
        {
            this.parameters = parameters;
        }

        // Execution
        public override Int32 ExecuteQuery()
        {
            try
            {
                // When Transaction is set, the command runs inside it, so the update commits or
                // rolls back with the rest of that transaction.
                SqlCommand cmd = new SqlCommand(this.Query , this.Connection , this.Transaction);
                SqlParameterCollection sqlParams = cmd.Parameters;

                // HIDUKE and JIKOKU are bound as given, without the null-to-DBNull step used for
                // the eight columns below. No size is set, so SqlClient sizes each VarChar from
                // the value.
                sqlParams.Add("@HIDUKE", SqlDbType.VarChar).Value = this.parameters.HIDUKE;

                sqlParams.Add("@JIKOKU", SqlDbType.VarChar).Value = this.parameters.JIKOKU;

                // From TENKI through WBGT, a null string becomes DBNull.Value, which writes SQL
                // NULL into that column.
                if (this.parameters.TENKI != null)
                {
                    sqlParams.Add("@TENKI", SqlDbType.VarChar).Value = this.parameters.TENKI;
                }
                else
                {
                    sqlParams.Add("@TENKI", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (this.parameters.KION != null)
                {
                    sqlParams.Add("@KION", SqlDbType.VarChar).Value = this.parameters.KION;
                }
                else
                {
                    sqlParams.Add("@KION", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (this.parameters.SITUDO != null)
                {
                    sqlParams.Add("@SITUDO", SqlDbType.VarChar).Value = this.parameters.SITUDO;
                }
                else
                {
                    sqlParams.Add("@SITUDO", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (this.parameters.FUSOKU != null)
                {
                    sqlParams.Add("@FUSOKU", SqlDbType.VarChar).Value = this.parameters.FUSOKU;
                }
                else
                {
                    sqlParams.Add("@FUSOKU", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (this.parameters.FUKO != null)
                {
                    sqlParams.Add("@FUKO", SqlDbType.VarChar).Value = this.parameters.FUKO;
                }
                else
                {
                    sqlParams.Add("@FUKO", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (this.parameters.KIATU != null)
                {
                    sqlParams.Add("@KIATU", SqlDbType.VarChar).Value = this.parameters.KIATU;
                }
                else
                {
                    sqlParams.Add("@KIATU", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (this.parameters.BASYO != null)
                {
                    sqlParams.Add("@BASYO", SqlDbType.VarChar).Value = this.parameters.BASYO;
                }
                else
                {
                    sqlParams.Add("@BASYO", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (this.parameters.WBGT != null)
                {
                    sqlParams.Add("@WBGT", SqlDbType.VarChar).Value = this.parameters.WBGT;
                }
                else
                {
                    sqlParams.Add("@WBGT", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // ID and TAIKAINO together select the row. The order of Add calls does not matter
                // because SqlClient matches parameters by name.
                sqlParams.Add("@ID", SqlDbType.Int).Value = this.parameters.ID;

                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;


                // A result of 0 means no row had that ID and TAIKAINO.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows the original exception with its stack trace, so a SqlException from the
                // server reaches the caller unchanged.
                throw;
            }
        }

    }
}
