/*
 * Inserts one row into TBL_RESULT_SIGI from the values held in a SQL_INSf117Parameters object. The
 * constructor or the Parameters property supplies those values. ExecuteQuery then builds a command
 * on the inherited Connection and Transaction and binds all thirteen placeholders. Null optional
 * values are sent as database NULL. It returns the affected-row count from ExecuteNonQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INSf117 : QueryEvaluator
    {

        public override string Id { get { return "SQL_INSf117"; } }

        /// <summary>
        /// Read only when ExecuteQuery runs, so replacing it through Parameters between calls
        /// changes which row the next call inserts.
        /// </summary>
        SQL_INSf117Parameters parameters;

        public override string Query
        {
            get
            {
                // The column list and the VALUES list must keep the same count and order, and
                // every placeholder needs a matching parms.Add below, or SQL Server rejects the
                // statement.
                return
                    "INSERT INTO TBL_RESULT_SIGI " +
                    "(TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5) " +
                    "VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SIGINO, @KIROKU, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5)";
            }
        }

        public SQL_INSf117Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_INSf117(SQL_INSf117Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Each call builds a new command, so calling it twice inserts two rows; if parameters is
        /// null the first binding throws NullReferenceException.
        /// </summary>
        public override int ExecuteQuery()
        {
                // Passing Transaction enlists the insert in the caller's transaction; SqlClient
                // requires it to match any transaction pending on the connection.
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);

                SqlParameterCollection parms = command.Parameters;

                // The seven key values are bound with no null check, unlike KIROKU and the EXTEND
                // fields below.
                parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                parms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                parms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                parms.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                parms.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                parms.Add("@SIGINO", SqlDbType.Int).Value = parameters.SIGINO;
                // SqlClient treats a parameter whose Value is null as not supplied and fails, so a
                // missing KIROKU is sent as DBNull.Value to store NULL.
                if (parameters.KIROKU.HasValue)
                {
                    parms.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else
                {
                    parms.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
                }
                // Each EXTEND string follows the same rule; with no size set, the VarChar length
                // is taken from the string given.
                if (parameters.EXTEND1 != null)
                {
                    parms.Add("@EXTEND1", SqlDbType.VarChar).Value = parameters.EXTEND1;
                }
                else
                {
                    parms.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND2 != null)
                {
                    parms.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2;
                }
                else
                {
                    parms.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND3 != null)
                {
                    parms.Add("@EXTEND3", SqlDbType.VarChar).Value = parameters.EXTEND3;
                }
                else
                {
                    parms.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND4 != null)
                {
                    parms.Add("@EXTEND4", SqlDbType.VarChar).Value = parameters.EXTEND4;
                }
                else
                {
                    parms.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND5 != null)
                {
                    parms.Add("@EXTEND5", SqlDbType.VarChar).Value = parameters.EXTEND5;
                }
                else
                {
                    parms.Add("@EXTEND5", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // Normally 1 for this single-row insert.
                return command.ExecuteNonQuery();


        }
    }
}
