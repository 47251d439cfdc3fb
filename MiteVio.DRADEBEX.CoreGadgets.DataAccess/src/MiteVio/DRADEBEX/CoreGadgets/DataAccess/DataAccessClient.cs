/*
 * Keeps one connection string and at most one shared SQL Server transaction for the whole process,
 * and runs evaluators and raw commands against them. BreakIn builds and tests the connection
 * string, and it needs to run before the others because they all read the string it stores. Each
 * query uses a fresh connection unless BeginTransaction has opened the shared transaction, in
 * which case the query joins it. Transactions nest by count: the outermost begin opens the
 * transaction, and the last matching Commit or Rollback ends it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    public static class DataAccessClient
    {
        private static readonly object locker = new object();
        private static string connectionString;
        private static SqlTransaction transaction;
        /// <summary>
        /// Nesting depth: BeginTransaction adds one, Commit and Rollback subtract one, and the
        /// shared transaction exists only while this is above zero.
        /// </summary>
        private static uint transactionCount;

        public static void BreakIn(string serverName, string databaseName, string userId, string password)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();

            sb["Server"] = serverName;
            sb["Database"] = databaseName;

            // An empty or null user id selects Windows integrated security, and the password
            // argument is then ignored.
            if (string.IsNullOrEmpty(userId))
            {
                sb["Integrated Security"] = "SSPI";
            }
            else
            {
                sb["User ID"] = userId;
                sb["Password"] = password;
            }

            // Stored before the test below, so the string stays set even if the user declines the
            // retry.
            connectionString = sb.ConnectionString;

            // Keeps opening a test connection until one opens or the user answers No, which throws
            // DBRetryBreakException out of BreakIn.
            AssertConnection(delegate()
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    cn.Open();
                }
            });
        }

        public static int Evaluate(QueryEvaluator evaluator)
        {
            int result;

            // Outside a transaction each call gets its own connection, closed by the using block
            // even if ExecuteQuery throws.
            if (transaction == null)
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    cn.Open();

                    evaluator.Connection = cn;
                    evaluator.Transaction = null;

                    result = evaluator.ExecuteQuery();
                }
            }
            else
            {
                // SqlClient refuses a command on a connection with a pending local transaction
                // unless the command's Transaction is set to it.
                evaluator.Connection = transaction.Connection;
                evaluator.Transaction = transaction;

                result = evaluator.ExecuteQuery();
            }

            return result;
        }

        public static DataSet ExecuteRawQueryForProjection(SqlCommand projectionCommand)
        {
            DataSet result = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(projectionCommand);

            if (transaction == null)
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    cn.Open();

                    adapter.SelectCommand.Connection = cn;
                    adapter.SelectCommand.Transaction = null;

                    adapter.Fill(result);
                }
            }
            else
            {
                adapter.SelectCommand.Connection = transaction.Connection;
                adapter.SelectCommand.Transaction = transaction;

                adapter.Fill(result);
            }

            return result;
        }

        public static int ExecuteRawQueryForModification(SqlCommand modificationCommand)
        {
            int result;

            if (transaction == null)
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    cn.Open();

                    modificationCommand.Connection = cn;
                    modificationCommand.Transaction = null;

                    result = modificationCommand.ExecuteNonQuery();
                }
            }
            else
            {
                modificationCommand.Connection = transaction.Connection;
                modificationCommand.Transaction = transaction;

                result = modificationCommand.ExecuteNonQuery();
            }

            return result;
        }

        public static bool BeginTransaction()
        {
            lock (locker)
            {
                // True only for the outermost call; for example, two calls in a row return true
                // then false and leave the count at 2.
                bool result = transactionCount == 0;

                if (result)
                {
                    // This connection is not disposed here; it stays open for the life of the
                    // transaction, and Commit or Rollback closes it.
                    SqlConnection cn = new SqlConnection(connectionString);

                    cn.Open();

                    transaction = cn.BeginTransaction();
                }

                transactionCount++;

                return result;
            }
        }

        public static void Commit()
        {
            lock (locker)
            {
                if (transactionCount > 0)
                {
                    // Inner commits only lower the count. After two BeginTransaction calls, the
                    // first Commit takes the count to 1 and commits nothing, and the second takes
                    // it to 0 and commits.
                    if (--transactionCount == 0)
                    {
                        SqlConnection cn = transaction.Connection;

                        try
                        {
                            transaction.Commit();
                        }
                        catch (Exception exception)
                        {
                            // A failed commit is reported to the user and then rethrown, so callers
                            // can tell it from success.
                            MessageBox.Show(exception.Message, "SQLError", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            throw;
                        }
                        finally
                        {
                            // Runs whether or not the commit succeeded, so the shared state is
                            // cleared and a later BeginTransaction starts afresh.
                            if (cn != null && cn.State == ConnectionState.Open)
                            {
                                cn.Close();
                                cn = null;
                            }

                            transaction = null;
                        }
                    }
                }
            }
        }

        public static void Rollback()
        {
            lock (locker)
            {
                if (transactionCount > 0)
                {
                    // An inner Rollback only lowers the count, like an inner Commit; the work is
                    // undone only when the outermost call brings the count to zero.
                    if (--transactionCount == 0)
                    {
                        SqlConnection cn = transaction.Connection;

                        try
                        {
                            transaction.Rollback();
                        }
                        catch (Exception exception)
                        {
                            // Unlike Commit, a failed rollback is shown but not rethrown, so the
                            // caller carries on.
                            MessageBox.Show(exception.Message, "SQLError", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            if (cn != null && cn.State == ConnectionState.Open)
                            {
                                cn.Close();
                                cn = null;
                            }

                            transaction = null;
                        }
                    }
                }
            }
        }

        private static void AssertConnection(MethodInvoker method)
        {
            DialogResult result;

            do
            {
                try
                {
                    result = DialogResult.None;

                    method();
                }
                catch (Exception exception)
                {
                    // Yes returns a non-None result and repeats the loop; No throws from
                    // ShowConnectionError and leaves this method.
                    result = ShowConnectionError(exception);
                }
            } while (result != DialogResult.None);
        }

        private static void TryAndError(Exception exception)
        {
            bool firstPass = true;
            DialogResult result;

            do
            {
                try
                {
                    result = DialogResult.None;

                    using (SqlConnection cn = new SqlConnection(connectionString))
                    {
                        cn.Open();
                    }

                    if (firstPass)
                    {
                        // Reached only when the database answered on the first pass, and throws
                        // the original exception again. If that exception is a SqlException, the
                        // catch below takes it and offers a retry; otherwise it leaves this
                        // method.
                        throw exception;
                    }
                }
                catch (SqlException exception2)
                {
                    result = ShowConnectionError(exception2);
                }

                firstPass = false;
            } while (result != DialogResult.None);
        }

        private static DialogResult ShowConnectionError(Exception exception)
        {
            DialogResult result = MessageBox.Show
            (
                "データベースアクセス時にエラーが発生しました。\r\n\r\n再実行を試みますか？\r\nいいえを選択した場合はアプリケーションを終了します。",
                "ERROR",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning
            );

            if (result == DialogResult.No)
            {
                throw new DBRetryBreakException(exception);
            }

            return result;
        }
    }
}
