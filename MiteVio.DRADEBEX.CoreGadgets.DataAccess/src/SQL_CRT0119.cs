/*
 * Creates the TBL_SYOGAIKB_MASTER table by sending one fixed CREATE TABLE statement on the
 * inherited Connection and Transaction; no parameters are bound.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// テーブル TBL_SYOGAIKB_MASTER を作成する。
    /// </summary>
    public class SQL_CRT0119 : QueryEvaluator
    {
        #region Inherited Properties

        /// <summary>
        /// クエリ評価オブジェクトの識別用。
        /// </summary> 
        public override string Id
        {
            get { return "SQL_CRT0119"; }
        }

        /// <summary>
        /// テーブル作成クエリ文字列
        /// </summary>
        public override string Query
        {
            get
            {
                // KUBUNNO is the clustered primary key and PRINTNO is NOT NULL, so any later
                // insert must supply both. KUBUNMEI and BIKO may be null and hold at most 128
                // characters each.
                return
                    "CREATE TABLE [DBO].[TBL_SYOGAIKB_MASTER](" +
                        "[KUBUNNO][INT] NOT NULL, " +
                        "[KUBUNMEI][VARCHAR](128) NULL, " +
                        "[BIKO][VARCHAR](128) NULL, " +
                        "[PRINTNO][INT] NOT NULL, " +
                        "CONSTRAINT [PK_TBL_SYOGAIKB_MASTER] PRIMARY KEY CLUSTERED " +
                        "([KUBUNNO] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                        ") ON [PRIMARY]";
            }
        }

        #endregion

        #region Public Methods

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand dbCommand = new SqlCommand( Query, Connection, Transaction );
                return dbCommand.ExecuteNonQuery();
            }
            catch( Exception )
            {
                // The bare throw rethrows with the original stack trace, so a failure such as the
                // table already existing reaches the caller unchanged as a SqlException.
                throw;
            }
        }

        #endregion
    }
}
