/*
 * Inserts one row into TBL_KUMI from an SQL_INS0306Parameters object. Five integer keys are bound
 * as given, and the other nine columns are nullable, each sent as DBNull.Value when its property
 * holds nothing. ExecuteQuery creates a new SqlCommand per call on the inherited Connection and
 * Transaction and fills the parameters in the column order of the INSERT. It returns the
 * affected-row count, and errors from binding or execution pass through a catch that rethrows them
 * unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Exception = System.Exception;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0306 : QueryEvaluator
    {
        SQL_INS0306Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_INS0306";
            }
        }

        public override string Query
        {
            get
            {
                // There are fourteen columns and fourteen @ names. Adding a column means changing
                // both lists here and adding a matching Parameters.Add below, because SQL Server
                // rejects a command that uses an undeclared parameter.
                return "INSERT INTO TBL_KUMI ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KAISI, SYOSYU, BASYO, ROLLCALLFLG, KYOGIFLG, HOST, STARTTIME, LAPFLG, KINOUFLG ) " +
                       "VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @KAISI, @SYOSYU, @BASYO, @ROLLCALLFLG, @KYOGIFLG, @HOST, @STARTTIME, @LAPFLG, @KINOUFLG )";
            }
        }

        public SQL_INS0306Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_INS0306(SQL_INS0306Parameters parameters )
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            // Reading Connection and Transaction into locals before the try block lets the command
            // join the caller's transaction. The insert is then committed or rolled back together
            // with that transaction.
            SqlConnection currentConnection = this.Connection;
            SqlTransaction currentTransaction = this.Transaction;

            SqlCommand command;
            SqlParameterCollection parameters;

            int returnValue;

            try
            {
                command = new SqlCommand();

                command.Connection = currentConnection;
                command.Transaction = currentTransaction;

                command.CommandText = this.Query;
                parameters = command.Parameters;
                // The five keys are non-nullable ints, so none has a NULL branch; a key never set
                // is inserted as 0.
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

                // KAISI, SYOSYU, BASYO and HOST are strings, and null becomes DBNull.Value. A null
                // Value would leave the parameter unsupplied, and the command would fail.
                if (this.parameters.KAISI != null)
                {
                    parameters.Add("@KAISI", SqlDbType.VarChar).Value = this.parameters.KAISI;
                }
                else
                {
                    parameters.Add("@KAISI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.SYOSYU != null)
                {
                    parameters.Add("@SYOSYU", SqlDbType.VarChar).Value = this.parameters.SYOSYU;
                }
                else
                {
                    parameters.Add("@SYOSYU", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.BASYO != null)
                {
                    parameters.Add("@BASYO", SqlDbType.VarChar).Value = this.parameters.BASYO;
                }
                else
                {
                    parameters.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // ROLLCALLFLG, KYOGIFLG, LAPFLG and KINOUFLG are int?, and comparing with null
                // tests whether a value is present. For example, KYOGIFLG = 1 sends 1, while an
                // unset KYOGIFLG sends NULL, not 0.
                if (this.parameters.ROLLCALLFLG != null)
                {
                    parameters.Add("@ROLLCALLFLG", SqlDbType.Int).Value = this.parameters.ROLLCALLFLG;
                }
                else
                {
                    parameters.Add("@ROLLCALLFLG", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.KYOGIFLG != null)
                {
                    parameters.Add("@KYOGIFLG", SqlDbType.Int).Value = this.parameters.KYOGIFLG;
                }
                else
                {
                    parameters.Add("@KYOGIFLG", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.HOST != null)
                {
                    parameters.Add("@HOST", SqlDbType.VarChar).Value = this.parameters.HOST;
                }
                else
                {
                    parameters.Add("@HOST", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // STARTTIME is the only decimal? here and is bound as Decimal; null again becomes
                // SQL NULL.
                if (this.parameters.STARTTIME != null)
                {
                    parameters.Add("@STARTTIME", SqlDbType.Decimal).Value = this.parameters.STARTTIME;
                }
                else
                {
                    parameters.Add("@STARTTIME", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (this.parameters.LAPFLG != null)
                {
                    parameters.Add("@LAPFLG", SqlDbType.Int).Value = this.parameters.LAPFLG;
                }
                else
                {
                    parameters.Add("@LAPFLG", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.KINOUFLG != null)
                {
                    parameters.Add("@KINOUFLG", SqlDbType.Int).Value = this.parameters.KINOUFLG;
                }
                else
                {
                    parameters.Add("@KINOUFLG", SqlDbType.Int).Value = DBNull.Value;
                }

                // Returns 1 when the row is inserted. If the database rejects it, the SqlException
                // goes to the caller and returnValue is never read.
                returnValue = command.ExecuteNonQuery();


            }
            catch (Exception)
            {
                throw;
            }

            //成功
            return returnValue;

        }
    }
}
