/*
 * Creates table TBL_SHUPPATSU_KAKUNIN by running one fixed, parameterless statement on the
 * inherited Connection and Transaction. All six INT NOT NULL columns together form the clustered
 * primary key, so a second row with the same TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE is
 * rejected.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_CRT0110 : QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_CRT0110";
            }
        }

        public override string Query
        {
            get
            {
                return @"CREATE TABLE [DBO].[TBL_SHUPPATSU_KAKUNIN]( [TAIKAINO] [INT] NOT NULL, [KYOGINO] [INT] NOT NULL, [SUBNO] [INT] NOT NULL, [ROUNDNO] [INT] NOT NULL, [KUMINO] [INT] NOT NULL, [LANE] [INT] NOT NULL, CONSTRAINT [PK_TBL_SHUPPATSU_KAKUNIN] PRIMARY KEY CLUSTERED ( [TAIKAINO] ASC, [KYOGINO] ASC, [SUBNO] ASC, [ROUNDNO] ASC, [KUMINO] ASC, [LANE] ASC )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] ) ON [PRIMARY]";
            }
        }
        
        public override int ExecuteQuery()
        {
            try
            {
                #region QUERY
                SqlCommand command = new SqlCommand(
                    this.Query,
                    this.Connection,
                    this.Transaction);
                #endregion

                // Returns -1 for this DDL statement; if the table already exists SQL Server raises
                // an error, which the catch rethrows unchanged.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
