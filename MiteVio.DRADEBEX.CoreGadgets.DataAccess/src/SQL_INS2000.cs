/*
 * Inserts one row into TBL_RSYUKEI_OBSERVER using the inherited Connection and Transaction. The
 * caller supplies a SQL_INS2000Parameters object through the constructor or the Parameters
 * property. ExecuteQuery reads that object's values when it runs, binds them as typed parameters
 * to the fixed statement from Query, and returns the affected-row count. Null EXTEND1 to EXTEND5
 * values become SQL NULL, and the database server fills both timestamp columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Xml.XPath;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS2000 : QueryEvaluator
    {
        public override string Id
        {
            // The identifier is the class name written as a literal, so renaming the class does
            // not change it.
            get { return "SQL_INS2000"; }
        }

        public override string Query
        {
            // The statement has twenty columns but only eighteen placeholders, because CREATE_DATE
            // and UPDATE_DATE both take GETDATE() from the server clock. The TYPENO column is fed
            // from the @TYPENNO placeholder, and ExecuteQuery adds a parameter with that exact
            // name.
            get
            {
                // SQL組み立て
                String sqlString =
                    "INSERT INTO TBL_RSYUKEI_OBSERVER (SYUKEINO, TYPENO, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KANMONNO, TEAMNO, KYOGISYANO, LANE, JYUSHINJIKOKU, COMMENT_FLG, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, CREATE_DATE, UPDATE_DATE) VALUES (@SYUKEINO, @TYPENNO, @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @KANMONNO, @TEAMNO, @KYOGISYANO, @LANE, @JYUSHINJIKOKU, @COMMENT_FLG, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, GETDATE(), GETDATE())";
                return sqlString;
            }
        }
        private SQL_INS2000Parameters parameters;
        public SQL_INS2000Parameters Parameters
        {
            get { return parameters; }
            // Replacing the object before ExecuteQuery changes what is inserted, because the
            // values are read only when the command is built.
            set { parameters = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">パラメーター群</param>
        public SQL_INS2000(SQL_INS2000Parameters parameters)
        {
            // The object is stored as given, with no null check, so a null here fails at the first
            // parameter read in ExecuteQuery.
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // Query
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);

                // パラメーター設定
                SqlParameterCollection p = command.Parameters;
                // SqlClient binds parameters by name, so the order of the Add calls need not
                // follow the column order, but each name must match its placeholder in Query.
                p.Add("@SYUKEINO", SqlDbType.Int).Value = parameters.SYUKEINO;
                p.Add("@TYPENNO", SqlDbType.Int).Value = parameters.TYPENNO;
                p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                p.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                p.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                p.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                p.Add("@KANMONNO", SqlDbType.Int).Value = parameters.KANMONNO;
                p.Add("@TEAMNO", SqlDbType.Int).Value = parameters.TEAMNO;
                p.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                p.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                // No precision or scale is set for this Decimal, so SqlClient takes them from the
                // value supplied.
                p.Add("@JYUSHINJIKOKU", SqlDbType.Decimal).Value = parameters.JYUSHINJIKOKU;
                p.Add("@COMMENT_FLG", SqlDbType.Int).Value = parameters.COMMENT_FLG;
                // A parameter whose Value is C# null counts as not supplied, and the statement
                // fails. Each missing EXTEND value is therefore sent as DBNull.Value to store SQL
                // NULL. An empty string stays an empty string.
                if (parameters.EXTEND1 != null)
                {
                    p.Add("@EXTEND1", SqlDbType.VarChar).Value = parameters.EXTEND1;
                }
                else
                {
                    p.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND2 != null)
                {
                    p.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2;
                }
                else
                {
                    p.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND3 != null)
                {
                    p.Add("@EXTEND3", SqlDbType.VarChar).Value = parameters.EXTEND3;
                }
                else
                {
                    p.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND4 != null)
                {
                    p.Add("@EXTEND4", SqlDbType.VarChar).Value = parameters.EXTEND4;
                }
                else
                {
                    p.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND5 != null)
                {
                    p.Add("@EXTEND5", SqlDbType.VarChar).Value = parameters.EXTEND5;
                }
                else
                {
                    p.Add("@EXTEND5", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // Returns the number of rows affected, which is 1 for this single-row insert
                // unless triggers add to the count.
                int iRecord = command.ExecuteNonQuery();
                return iRecord;
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged with its original stack trace, so a
                // SqlException from the server reaches the caller.
                throw;
            }
        }
    }
}
