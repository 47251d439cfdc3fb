/*
 * The class rewrites one row of TBL_SANKAKYOGI_EXTE, the entry picked by meet, event and athlete
 * number, setting its best records, their flags and nine extension columns in a single UPDATE. A
 * caller fills an SQL_UPD0647Parameters object, hands it to the constructor or the Parameters
 * property, and then calls ExecuteQuery. ExecuteQuery binds each property as a typed parameter and
 * runs the statement on the Connection and Transaction that come from QueryEvaluator. Nullable
 * values reach the table as NULL, so the parameter object must hold the full state wanted for the
 * row, and the method returns the number of rows changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// Replaces an athlete's personal and season bests, their flags and the nine extension columns
    /// for one event entry.
    /// </summary>
    public class SQL_UPD0647 : QueryEvaluator
    {
        // Binding parameter
        private SQL_UPD0647Parameters parameters;

        // Identifier
        public override String Id { get { return @"SQL_UPD0647"; } }

        // Query
        public override String Query
        {
            // Every @name in this text must be bound in ExecuteQuery. If a name is left unbound,
            // the server rejects the statement with an undeclared-variable error and nothing is
            // written.
            get
            {
                // Every column is written on each call, so a caller updating only the bests must
                // pass the current extension values back in, or they become NULL.
                return @"UPDATE TBL_SANKAKYOGI_EXTE SET PERSONALBESTKIROKU = @PERSONALBESTKIROKU , KIROKUFLG_PB = @KIROKUFLG_PB , SEASONBESTKIROKU = @SEASONBESTKIROKU , KIROKUFLG_SB = @KIROKUFLG_SB , EXTEND1 = @EXTEND1 , EXTEND2 = @EXTEND2 , EXTEND3 = @EXTEND3 , EXTEND4 = @EXTEND4 , EXTEND5 = @EXTEND5 , EXTEND6 = @EXTEND6 , EXTEND7 = @EXTEND7 , EXTEND8 = @EXTEND8 , EXTEND9 = @EXTEND9 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";

            }
        }

        // Parameters
        public SQL_UPD0647Parameters Parameters
        {
            // ExecuteQuery reads the parameter object only when it runs, so replacing it here
            // after construction changes what the next execution writes.
            set { this.parameters = value; }
            get { return this.parameters; }
        }

        // Constructor
        public SQL_UPD0647(SQL_UPD0647Parameters parameters)
        {
            // Only the reference is stored. Changes the caller makes to the same object before
            // ExecuteQuery therefore show up in the update.
            this.parameters = parameters;
        }

        // Execution
        public override Int32 ExecuteQuery()
        {
            // The catch rethrows with a bare throw, which keeps the original stack trace. Nothing
            // is rolled back here; undoing the transaction is left to whoever owns it.
            try
            {
                // The command is tied to the inherited transaction. SqlClient requires the open
                // transaction to be passed when one exists on the connection, and this keeps the
                // update inside the caller's unit of work.
                SqlCommand cmd = new SqlCommand(this.Query , this.Connection , this.Transaction);
                SqlParameterCollection sqlParams = cmd.Parameters;

                // Decimal parameters get no precision or scale here, so these come from the value
                // itself and the column decides the rounding.
                if (this.parameters.PERSONALBESTKIROKU != null)
                {
                    sqlParams.Add("@PERSONALBESTKIROKU", SqlDbType.Decimal).Value = this.parameters.PERSONALBESTKIROKU;
                }
                else
                {
                    // The else branch is needed because a parameter whose Value is C# null is not
                    // sent at all, and the server then reports it as missing. DBNull.Value sends
                    // an explicit NULL instead.
                    sqlParams.Add("@PERSONALBESTKIROKU", SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                // A missing flag is written as NULL, not as 0. For example, KIROKUFLG_PB = null
                // leaves the column NULL even if the personal best itself is set.
                if (this.parameters.KIROKUFLG_PB != null)
                {
                    sqlParams.Add("@KIROKUFLG_PB", SqlDbType.Int).Value = this.parameters.KIROKUFLG_PB;
                }
                else
                {
                    sqlParams.Add("@KIROKUFLG_PB", SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (this.parameters.SEASONBESTKIROKU != null)
                {
                    sqlParams.Add("@SEASONBESTKIROKU", SqlDbType.Decimal).Value = this.parameters.SEASONBESTKIROKU;
                }
                else
                {
                    sqlParams.Add("@SEASONBESTKIROKU", SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                if (this.parameters.KIROKUFLG_SB != null)
                {
                    sqlParams.Add("@KIROKUFLG_SB", SqlDbType.Int).Value = this.parameters.KIROKUFLG_SB;
                }
                else
                {
                    sqlParams.Add("@KIROKUFLG_SB", SqlDbType.Int).Value = System.DBNull.Value;
                }

                // EXTEND1 to 3 are integers, 4 to 6 decimals and 7 to 9 strings; the SQL types
                // bound here must match those C# types.
                if (this.parameters.EXTEND1 != null)
                {
                    // For example, EXTEND1 = 5 stores 5, while null stores NULL and wipes whatever
                    // the column held before.
                    sqlParams.Add("@EXTEND1", SqlDbType.Int).Value = this.parameters.EXTEND1;
                }
                else
                {
                    sqlParams.Add("@EXTEND1", SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (this.parameters.EXTEND2 != null)
                {
                    sqlParams.Add("@EXTEND2", SqlDbType.Int).Value = this.parameters.EXTEND2;
                }
                else
                {
                    sqlParams.Add("@EXTEND2", SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (this.parameters.EXTEND3 != null)
                {
                    sqlParams.Add("@EXTEND3", SqlDbType.Int).Value = this.parameters.EXTEND3;
                }
                else
                {
                    sqlParams.Add("@EXTEND3", SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (this.parameters.EXTEND4 != null)
                {
                    sqlParams.Add("@EXTEND4", SqlDbType.Decimal).Value = this.parameters.EXTEND4;
                }
                else
                {
                    sqlParams.Add("@EXTEND4", SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                if (this.parameters.EXTEND5 != null)
                {
                    sqlParams.Add("@EXTEND5", SqlDbType.Decimal).Value = this.parameters.EXTEND5;
                }
                else
                {
                    sqlParams.Add("@EXTEND5", SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                if (this.parameters.EXTEND6 != null)
                {
                    sqlParams.Add("@EXTEND6", SqlDbType.Decimal).Value = this.parameters.EXTEND6;
                }
                else
                {
                    sqlParams.Add("@EXTEND6", SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                if (this.parameters.EXTEND7 != null)
                {
                    // VarChar is a non-Unicode type, so the string is converted to the code page
                    // of the server collation on its way into the column. No size is given, so the
                    // size is taken from the string's length.
                    sqlParams.Add("@EXTEND7", SqlDbType.VarChar).Value = this.parameters.EXTEND7;
                }
                else
                {
                    sqlParams.Add("@EXTEND7", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (this.parameters.EXTEND8 != null)
                {
                    sqlParams.Add("@EXTEND8", SqlDbType.VarChar).Value = this.parameters.EXTEND8;
                }
                else
                {
                    sqlParams.Add("@EXTEND8", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (this.parameters.EXTEND9 != null)
                {
                    sqlParams.Add("@EXTEND9", SqlDbType.VarChar).Value = this.parameters.EXTEND9;
                }
                else
                {
                    sqlParams.Add("@EXTEND9", SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // TAIKAINO, KYOGINO and KYOGISYANO together select the entry; they are never null.
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

                // SqlClient matches parameters by name, so the order of these Add calls does not
                // have to follow the order of the names in the query text.
                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

                sqlParams.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;


                // Returns 0 when the athlete has no entry for the event.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Errors from the server, such as a type or conversion failure, reach the caller
                // unchanged. No partial result is returned.
                throw;
            }
        }

    }
}
