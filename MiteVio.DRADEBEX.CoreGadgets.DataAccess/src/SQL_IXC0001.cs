/*
 * Creates the nonclustered index IX_TBL_OPERATE_1 on four TBL_OPERATE columns by running fixed DDL
 * on the inherited Connection and Transaction.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_IXC0001 : QueryEvaluator {
        public override string Id {
            get {
                return @"SQL_IXC0001";
            }
        }

        public override string Query {
            get {
                return @"CREATE NONCLUSTERED INDEX [IX_TBL_OPERATE_1] ON [DBO].[TBL_OPERATE] ( [LOG_DATETIME] ASC, [KINOU_CATEGORY_KB] ASC, [SOUSA_KB] ASC, [MACHINE_NAME] ASC )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            }
        }

        #region QueryEvaluator メンバ

        /// <summary>
        /// Because DROP_EXISTING = OFF, running this when the index already exists raises an
        /// exception. For DDL, ExecuteNonQuery returns -1, not a row count.
        /// </summary>
        public override int ExecuteQuery() {
            try {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                return cmd.ExecuteNonQuery();
            } catch (Exception) {
                throw;
            }
        }
        #endregion
    }
}
