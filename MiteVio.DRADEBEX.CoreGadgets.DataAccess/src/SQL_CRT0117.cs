/*
 * Defines an evaluator that creates TBL_RANKING, keyed on six integer columns, with one RANKING
 * value stored per key. ExecuteQuery runs this fixed statement as a non-query and passes the
 * inherited Connection and Transaction to the command.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_CRT0117 : QueryEvaluator
    {

        public override string Id
        {
            get
            {
                return "SQL_CRT0117";
            }
        }

        public override string Query
        {
            // Every column is NOT NULL and RANKING is not part of the key. A second row with the
            // same TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE is therefore rejected
            // instead of adding another ranking. Running this statement twice fails because the
            // table already exists.
            get{ return "CREATE TABLE [DBO].[TBL_RANKING]( " +
                        "[TAIKAINO] [INT] NOT NULL, " +
                        "[KYOGINO] [INT] NOT NULL, " +
                        "[SUBNO] [INT] NOT NULL, " +
                        "[ROUNDNO] [INT] NOT NULL, " +
                        "[KUMINO] [INT] NOT NULL, " +
                        "[LANE] [INT] NOT NULL, " +
                        "[RANKING] [INT] NOT NULL, " +
                        "CONSTRAINT [PK_TBL_RANKING] PRIMARY KEY CLUSTERED " +
                        "(" +
                        "[TAIKAINO] ASC, " +
                        "[KYOGINO] ASC, " +
                        "[SUBNO] ASC, " +
                        "[ROUNDNO] ASC, " +
                        "[KUMINO] ASC, " +
                        "[LANE] ASC" +
                        ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                        ") ON [PRIMARY]";
            }
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                // ExecuteNonQuery returns -1 for this DDL statement, not a row count.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
