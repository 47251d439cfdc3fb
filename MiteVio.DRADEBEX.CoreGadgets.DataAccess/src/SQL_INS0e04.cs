/*
 * Builds and runs one parameterised INSERT that adds a row to TBL_ANY_TIMERACE_KEKKA from the
 * values held in a SQL_INS0e04Parameters object. The constructor or the Parameters setter stores
 * that object, and ExecuteQuery reads every property when it runs. It binds each property to the
 * matching @name in the Query text and executes the statement on the Connection and Transaction
 * inherited from QueryEvaluator. Nullable numbers and strings that are null are sent as
 * DBNull.Value so the column receives SQL NULL, while the six plain ints are always sent as
 * values.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0e04 : QueryEvaluator
    {
        /// <summary>
        /// Held by reference and read only when ExecuteQuery runs, so changes made to the object
        /// after construction still reach the INSERT.
        /// </summary>
        private SQL_INS0e04Parameters parameters;

        #region QueryEvaluator メンバ

        /// <summary>
        /// Fixed key equal to the class name, independent of the parameter values.
        /// </summary>
        public override string Id
        {
            get
            {
                return "SQL_INS0e04";
            }
        }

        public override string Query
        {
            get
            {
                // The literal pieces split tokens such as EXTEN + D2 and @T + AIKAINO, and only
                // the concatenated result is valid SQL, so edits must keep the pieces contiguous.
                // The 22 columns and the 22 @names pair up by position in the two lists.
                return ("INSERT INTO TBL_ANY_TIMERACE_KEKKA ( TAIKAINO, SYUKEINO, KYOGINO, SUBNO, ROUNDNO, " +
                        "KYOGISYANO, JYUNI, KIROKU, KAZE, KUMI, LANE, PREJYUNI, RCOMMENT, EXTEND1, EXTEN" +
                        "D2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES ( @T" +
                        "AIKAINO, @SYUKEINO, @KYOGINO, @SUBNO, @ROUNDNO, @KYOGISYANO, @JYUNI, @KIROKU, " +
                        "@KAZE, @KUMI, @LANE, @PREJYUNI, @RCOMMENT, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEN" +
                        "D4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)");
            }
        }

        /// <summary>
        /// Setting this before ExecuteQuery replaces the object passed to the constructor; a null
        /// value makes the first property read in ExecuteQuery throw NullReferenceException.
        /// </summary>
        public SQL_INS0e04Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        #endregion

        public SQL_INS0e04(SQL_INS0e04Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // ExecuteNonQuery needs Connection to be open, and a non-null Transaction must
                // belong to that same connection, otherwise SqlClient throws
                // InvalidOperationException.
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);

                SqlParameterCollection parametersCol = command.Parameters;
                // Plain int properties cannot be null, so these six keys are bound directly, and
                // an unset property sends 0.
                parametersCol.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parametersCol.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = parameters.SYUKEINO;
                parametersCol.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parametersCol.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                parametersCol.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                parametersCol.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                // For each nullable int, the HasValue test picks the bound value: JYUNI = 3 stores
                // 3, while JYUNI = null stores NULL through DBNull.Value.
                if (parameters.JYUNI.HasValue)
                {
                    parametersCol.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
                }
                else
                {
                    parametersCol.Add("@JYUNI", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }
                // Strings follow the same rule through a null check; an empty string is not null
                // and is sent as an empty VarChar, not as NULL.
                if (!(parameters.KIROKU == null))
                {
                    parametersCol.Add("@KIROKU", SqlDbType.VarChar).Value = parameters.KIROKU;
                }
                else
                {
                    parametersCol.Add("@KIROKU", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (!(parameters.KAZE == null))
                {
                    parametersCol.Add("@KAZE", SqlDbType.VarChar).Value = parameters.KAZE;
                }
                else
                {
                    parametersCol.Add("@KAZE", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.KUMI.HasValue)
                {
                    parametersCol.Add("@KUMI", SqlDbType.Int).Value = parameters.KUMI;
                }
                else
                {
                    parametersCol.Add("@KUMI", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.LANE.HasValue)
                {
                    parametersCol.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                }
                else
                {
                    parametersCol.Add("@LANE", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.PREJYUNI.HasValue)
                {
                    parametersCol.Add("@PREJYUNI", SqlDbType.Int).Value = parameters.PREJYUNI;
                }
                else
                {
                    parametersCol.Add("@PREJYUNI", SqlDbType.Int).Value = DBNull.Value;
                }
                if (!(parameters.RCOMMENT == null))
                {
                    parametersCol.Add("@RCOMMENT", SqlDbType.VarChar).Value = parameters.RCOMMENT;
                }
                else
                {
                    parametersCol.Add("@RCOMMENT", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND1.HasValue)
                {
                    parametersCol.Add("@EXTEND1", SqlDbType.Int).Value = parameters.EXTEND1;
                }
                else
                {
                    parametersCol.Add("@EXTEND1", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.EXTEND2.HasValue)
                {
                    parametersCol.Add("@EXTEND2", SqlDbType.Int).Value = parameters.EXTEND2;
                }
                else
                {
                    parametersCol.Add("@EXTEND2", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.EXTEND3.HasValue)
                {
                    parametersCol.Add("@EXTEND3", SqlDbType.Int).Value = parameters.EXTEND3;
                }
                else
                {
                    parametersCol.Add("@EXTEND3", SqlDbType.Int).Value = DBNull.Value;
                }
                // EXTEND4 to EXTEND6 are decimal? and are bound as SqlDbType.Decimal, unlike the
                // int EXTEND1 to EXTEND3 and the string EXTEND7 to EXTEND9.
                if (parameters.EXTEND4.HasValue)
                {
                    parametersCol.Add("@EXTEND4", SqlDbType.Decimal).Value = parameters.EXTEND4;
                }
                else
                {
                    parametersCol.Add("@EXTEND4", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (parameters.EXTEND5.HasValue)
                {
                    parametersCol.Add("@EXTEND5", SqlDbType.Decimal).Value = parameters.EXTEND5;
                }
                else
                {
                    parametersCol.Add("@EXTEND5", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (parameters.EXTEND6.HasValue)
                {
                    parametersCol.Add("@EXTEND6", SqlDbType.Decimal).Value = parameters.EXTEND6;
                }
                else
                {
                    parametersCol.Add("@EXTEND6", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (!(parameters.EXTEND7 == null))
                {
                    parametersCol.Add("@EXTEND7", SqlDbType.VarChar).Value = parameters.EXTEND7;
                }
                else
                {
                    parametersCol.Add("@EXTEND7", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (!(parameters.EXTEND8 == null))
                {
                    parametersCol.Add("@EXTEND8", SqlDbType.VarChar).Value = parameters.EXTEND8;
                }
                else
                {
                    parametersCol.Add("@EXTEND8", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (!(parameters.EXTEND9 == null))
                {
                    parametersCol.Add("@EXTEND9", SqlDbType.VarChar).Value = parameters.EXTEND9;
                }
                else
                {
                    parametersCol.Add("@EXTEND9", SqlDbType.VarChar).Value = DBNull.Value;
                }
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // throw; rethrows the caught exception with its original stack trace, so callers
                // see the SqlException or other failure unchanged.
                throw;
            }
        }
    }
}
