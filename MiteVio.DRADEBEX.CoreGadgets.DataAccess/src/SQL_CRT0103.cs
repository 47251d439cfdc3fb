/*
 * Creates the TBL_KYOGISYA_EXTE table, keyed on TAIKAINO plus KYOGISYANO, by running its fixed SQL
 * text as a non-query on the connection and transaction inherited from QueryEvaluator.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_CRT0103 : QueryEvaluator
    {
        public override string Id { get { return "SQL_CRT0103"; } }

        public override string Query
        {
            get
            {
                // CREATE TABLE fails in SQL Server if the table already exists, so this must run
                // only where it is absent.
                return "CREATE TABLE [DBO].[TBL_KYOGISYA_EXTE] ( [TAIKAINO] [INT] NOT NULL , [KYOGISYANO] [INT] NOT NULL , [KYOGISYAMEI_E] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [KOJINSYOZOKUTIMEI_E] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [COUNTRY] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND1] [INT] NULL , [EXTEND2] [INT] NULL , [EXTEND3] [INT] NULL , [EXTEND4] [DECIMAL](9, 3) NULL , [EXTEND5] [DECIMAL](9, 3) NULL , [EXTEND6] [DECIMAL](9, 3) NULL , [EXTEND7] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND8] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , [EXTEND9] [VARCHAR](64) COLLATE JAPANESE_CI_AS NULL , CONSTRAINT [PK_KYOGISYA_EXTE] PRIMARY KEY CLUSTERED ( [TAIKAINO] ASC , [KYOGISYANO] ASC ) WITH ( PAD_INDEX = OFF , IGNORE_DUP_KEY = OFF ) ON [PRIMARY] ) ON [PRIMARY]";            }
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand CreateCommand = new SqlCommand(Query, Connection, Transaction);
                // For a CREATE TABLE statement ExecuteNonQuery returns -1, not a row count.
                return CreateCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }
    }
}
