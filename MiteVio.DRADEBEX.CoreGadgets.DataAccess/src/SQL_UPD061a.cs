/*
 * Updates seven columns of TBL_RESULT rows matched by the six key columns TAIKAINO, KYOGINO,
 * SUBNO, ROUNDNO, KUMINO and LANE. The evaluator keeps a parameters object from its constructor or
 * the Parameters setter, and ExecuteQuery reads it at call time to build a SqlCommand on the
 * inherited Connection and Transaction. Each SET value that is null is bound as DBNull.Value so
 * the column becomes SQL NULL; the key values are bound as they stand. ExecuteQuery returns the
 * affected-row count from ExecuteNonQuery.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// TBL_RESULT に関して、以下の更新を行います。
    /// JYUNI
    /// EXTEND3
    /// EXTEND4
    /// KIROKU
    /// EXTEND1
    /// EXTEND2
    /// EXTEND5
    /// </summary>
    public class SQL_UPD061a : QueryEvaluator
    {
        /// <summary>
        /// Read only when ExecuteQuery runs, so a value set through Parameters after construction
        /// is the one used.
        /// </summary>
        private SQL_UPD061aParameters parameters;

        /// <summary>
        /// クエリID.
        /// </summary>
        public override string Id
        {
            // Identifier string for this evaluator, matching the class name.
            get { return "SQL_UPD061a"; }
        }

        /// <summary>
        /// クエリ本体。
        /// </summary>
        public override string Query
        {
            get
            {
                // Every column is set on each run, so a null value clears that column rather than
                // leaving it unchanged; the WHERE clause may match no row or several, and all
                // matched rows get the same values.
                return "UPDATE TBL_RESULT SET JYUNI = @JYUNI, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, KIROKU = @KIROKU, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND5 = @EXTEND5 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        /// <summary>
        /// 更新用パラメータ構造体。
        /// </summary>
        public SQL_UPD061aParameters Parameters
        {
            get { return parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SQL_UPD061a(SQL_UPD061aParameters parameters)
        {
            // A null argument is stored as is; ExecuteQuery then throws NullReferenceException on
            // its first read of a member.
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行します。
        /// </summary>
        /// <returns></returns>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameterCollection = command.Parameters;
                // A null Value would leave the parameter unsent and the command would fail for a
                // missing @JYUNI, so DBNull.Value is bound instead to write SQL NULL; the same
                // pattern repeats for each SET column below.
                if (parameters.JYUNI != null)
                {
                    parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI;
                }
                else
                {
                    parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.EXTEND3 != null)
                {
                    parameterCollection.Add("@EXTEND3", SqlDbType.VarChar).Value = parameters.EXTEND3;
                }
                else
                {
                    parameterCollection.Add("@EXTEND3", SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.EXTEND4 != null)
                {
                    parameterCollection.Add("@EXTEND4", SqlDbType.VarChar).Value = parameters.EXTEND4;
                }
                else
                {
                    parameterCollection.Add("@EXTEND4", SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.KIROKU != null)
                {
                    parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else
                {
                    parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                if (parameters.EXTEND1 != null)
                {
                    parameterCollection.Add("@EXTEND1", SqlDbType.VarChar).Value = parameters.EXTEND1;
                }
                else
                {
                    parameterCollection.Add("@EXTEND1", SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.EXTEND2 != null)
                {
                    parameterCollection.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2;
                }
                else
                {
                    parameterCollection.Add("@EXTEND2", SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.EXTEND5 != null)
                {
                    parameterCollection.Add("@EXTEND5", SqlDbType.VarChar).Value = parameters.EXTEND5;
                }
                else
                {
                    parameterCollection.Add("@EXTEND5", SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Key values are bound directly with no null check; SqlClient matches parameters
                // by name, so the order of these Add calls need not follow the SQL text.
                parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                parameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;                
                                
                // ExecuteNonQuery returns the number of rows the UPDATE changed; 0 means no row
                // matched all six keys.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // throw; rethrows the caught exception with its original stack trace, so callers
                // see the failure from command building or execution.
                throw;
            }
        }
    }
}
