/*
 * Defines an evaluator that creates the TBL_SYOZOKUTI_EXTE table with a clustered primary key on
 * SYOZOKUTINO. The SQL is fixed and takes no parameters. ExecuteQuery runs it as a non-query on
 * the inherited Connection and Transaction.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_CRT0106 : QueryEvaluator
    {

        public override string Id
        {
            get
            {
                return "SQL_CRT0106";
            }
        }

        public override string Query
        {
            // CREATE TABLE has no existence check, so running it where the table already exists
            // makes SQL Server raise an error. DECIMAL(9, 3) holds up to six digits before the
            // point and three after, e.g. 123456.789. With IGNORE_DUP_KEY = OFF, an insert that
            // repeats a SYOZOKUTINO fails with an error instead of being skipped.
            get{ return "CREATE TABLE [DBO].[TBL_SYOZOKUTI_EXTE] ( " +
                        "[SYOZOKUTINO] [INT] NOT NULL , " +
                        "[SYOZOKUTIMEI_E] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
                        "[EXTEND1] [INT] NULL , " +
                        "[EXTEND2] [INT] NULL , " +
                        "[EXTEND3] [INT] NULL , " +
                        "[EXTEND4] [DECIMAL](9, 3) NULL , " +
                        "[EXTEND5] [DECIMAL](9, 3) NULL , " +
                        "[EXTEND6] [DECIMAL](9, 3) NULL , " +
                        "[EXTEND7] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
                        "[EXTEND8] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
                        "[EXTEND9] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , " +
                        "CONSTRAINT [PK_SYOZOKUTI_EXTE] PRIMARY KEY CLUSTERED " +
                        "( " +
                        "[SYOZOKUTINO] ASC " +
                        ") WITH ( " +
                        "PAD_INDEX = OFF , " +
                        "IGNORE_DUP_KEY = OFF " +
                        ") ON [PRIMARY] " +
                        ") ON [PRIMARY]";
            }
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                // For a CREATE TABLE statement, ExecuteNonQuery returns -1 rather than a row
                // count, so the result is not a number of rows affected.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw passes the same exception on to the caller and keeps its original
                // stack trace.
                throw;
            }
        }
    }
}
