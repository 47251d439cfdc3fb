/*
 * Creates the TBL_JPN_TO_ENG table by sending one fixed CREATE TABLE statement on the inherited
 * Connection and Transaction. Query supplies the text and ExecuteQuery runs it unchanged, with no
 * parameters bound.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// テーブル TBL_JPN_TO_ENG を作成する。
    /// </summary>
    public class SQL_CRT0108 : QueryEvaluator
    {
        #region Inherited Properties

        /// <summary>
        /// クエリ評価オブジェクトの識別用。
        /// </summary> 
        public override string Id
        {
            get { return "SQL_CRT0108"; }
        }

        /// <summary>
        /// テーブル作成クエリ文字列
        /// </summary>
        public override string Query
        {
            get
            {
                // NO is the clustered primary key, so every row needs a distinct, non-null NO.
                // With IGNORE_DUP_KEY = OFF, an insert carrying a duplicate NO fails instead of
                // being skipped.
                return
                    "CREATE TABLE [DBO].[TBL_JPN_TO_ENG]( " +
                    "[NO] [INT] NOT NULL, " +
                    "[NAME] [VARCHAR](64) NULL, " +
                    "[VALUE] [VARCHAR](64) NULL, " +
                    "CONSTRAINT [PK_JPN_TO_ENG] PRIMARY KEY CLUSTERED " +
                    "( " +
                    "[NO] ASC " +
                    ")WITH (PAD_INDEX = OFF, " +
                    "STATISTICS_NORECOMPUTE = OFF, " +
                    "IGNORE_DUP_KEY = OFF, " +
                    "ALLOW_ROW_LOCKS = ON, " +
                    "ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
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
                // For a CREATE TABLE, ExecuteNonQuery returns -1, because it counts rows only for
                // INSERT, UPDATE and DELETE. If the table already exists, SQL Server raises an
                // error that arrives here as a SqlException.
                return dbCommand.ExecuteNonQuery();
            }
            catch( Exception )
            {
                throw;
            }
        }

        #endregion
    }
}
