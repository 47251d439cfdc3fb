using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// CREATE TABLE [DBO].[TBL_SYOGAI_NENREIKB_MASTER]([KUBUNNO][INT] NOT NULL, [KUBUNMEI][VARCHAR](64) NULL, [BIKO][VARCHAR](64) NULL, [PRINTNO][INT] NOT NULL, CONSTRAINT [PK_TBL_SYOGAI_NENREIKB_MASTER] PRIMARY KEY CLUSTERED ([KUBUNNO] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]
    /// </summary>
    public class SQL_CRT011a : QueryEvaluator
    {
        public override string Id { get { return "SQL_CRT011a"; } }
        /// <summary>
        /// This fails with an error if the table already exists. Callers must check for the table
        /// first or run this only once. KUBUNNO is the clustered primary key, so duplicate numbers
        /// are rejected, because IGNORE_DUP_KEY is OFF.
        /// </summary>
        public override string Query { get { return "CREATE TABLE [DBO].[TBL_SYOGAI_NENREIKB_MASTER]([KUBUNNO][INT] NOT NULL, [KUBUNMEI][VARCHAR](64) NULL, [BIKO][VARCHAR](64) NULL, [PRINTNO][INT] NOT NULL, CONSTRAINT [PK_TBL_SYOGAI_NENREIKB_MASTER] PRIMARY KEY CLUSTERED ([KUBUNNO] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"; } }
        /// <summary>
        /// CREATE TABLE [DBO].[TBL_SYOGAI_NENREIKB_MASTER]([KUBUNNO][INT] NOT NULL, [KUBUNMEI][VARCHAR](64) NULL, [BIKO][VARCHAR](64) NULL, [PRINTNO][INT] NOT NULL, CONSTRAINT [PK_TBL_SYOGAI_NENREIKB_MASTER] PRIMARY KEY CLUSTERED ([KUBUNNO] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                var command = new SqlCommand(Query, Connection, Transaction);
                // ExecuteNonQuery returns -1 for DDL statements. No rows are counted.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
