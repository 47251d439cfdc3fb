/*
 * Creates table TBL_ROUND_EXTE with a fixed DDL statement run on the inherited Connection and
 * Transaction. The table has four required INT key columns, an optional VARCHAR name column, and
 * nine nullable EXTEND1 to EXTEND9 columns: three INT, three DECIMAL(9, 3), and three VARCHAR(64).
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_CRT0109 : QueryEvaluator
    {
        public override string Id { get { return "SQL_CRT0109"; } }
        public override string Query {
            get
            {
                // The clustered primary key spans TAIKAINO, KYOGINO, SUBNO and ROUNDNO, so a
                // second row with the same four values is rejected with an error because
                // IGNORE_DUP_KEY is OFF. A DECIMAL(9, 3) column holds at most six digits before
                // the point, such as 123456.789. There is no existence test, so running this when
                // the table already exists raises a SqlException, which the catch rethrows.
                return @"CREATE TABLE [DBO].[TBL_ROUND_EXTE] ( [TAIKAINO] [INT] NOT NULL , [KYOGINO] [INT] NOT NULL , [SUBNO] [INT] NOT NULL , [ROUNDNO] [INT] NOT NULL , [ROUNDMEI_E] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND1] [INT] NULL , [EXTEND2] [INT] NULL , [EXTEND3] [INT] NULL , [EXTEND4] [DECIMAL](9, 3) NULL , [EXTEND5] [DECIMAL](9, 3) NULL , [EXTEND6] [DECIMAL](9, 3) NULL , [EXTEND7] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND8] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND9] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL CONSTRAINT [PK_ROUND_EXTE] PRIMARY KEY CLUSTERED ( [TAIKAINO] ASC , [KYOGINO] ASC , [SUBNO] ASC , [ROUNDNO] ASC )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] ) ON [PRIMARY]";
            }
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
