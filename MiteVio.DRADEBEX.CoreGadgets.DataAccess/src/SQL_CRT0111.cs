/*
 * Creates table TBL_OPERATE with a fixed CREATE TABLE statement, run as a non-query on the
 * evaluator's Connection inside its Transaction.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_CRT0111 : QueryEvaluator
    {
        public override string Id
        {
        	get
            {
                return "SQL_CRT0111";
            }
        }

        public override string Query
        {
        	get
            {
                // Every column is NOT NULL except EXTEND8, so later inserts must supply all the
                // other values. The statement defines no key or index, and it fails if TBL_OPERATE
                // already exists.
                return "CREATE TABLE [DBO].[TBL_OPERATE]( [LOG_DATETIME] [BIGINT] NOT NULL, [KINOU_CATEGORY_KB] [INT] NOT NULL, [SOUSA_KB] [INT] NOT NULL, [MACHINE_NAME] [VARCHAR](32) NOT NULL, [LOG_NAIYOU] [VARCHAR](128) NOT NULL, [TAIKAINO] [INT] NOT NULL, [KYOGINO] [INT] NOT NULL, [SUBNO] [INT] NOT NULL, [ROUNDNO] [INT] NOT NULL, [KUMINO] [INT] NOT NULL, [LANE] [INT] NOT NULL, [KYOGISYANO] [INT] NOT NULL, [CHYOUYOUNO] [int] NOT NULL, [EXTEND1] [INT] NOT NULL, [EXTEND2] [INT] NOT NULL, [EXTEND3] [INT] NOT NULL, [EXTEND4] [DECIMAL](9, 3) NOT NULL, [EXTEND5] [DECIMAL](9, 3) NOT NULL, [EXTEND6] [DECIMAL](9, 3) NOT NULL, [EXTEND7] [VARCHAR](64) NOT NULL, [EXTEND8] [VARCHAR](64) NULL, [EXTEND9] [VARCHAR](64) NOT NULL ) ON [PRIMARY]"
;
            }
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                // ExecuteNonQuery returns -1 for CREATE TABLE, so the result carries no row count.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
