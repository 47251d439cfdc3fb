/*
 * Hands out one shared TransactionScopeHolder after asking DataAccessClient to begin a
 * transaction, and returns null when that begin reports failure.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// クエリ実行インターフェースクラス
    /// </summary>
    public static class TransactionHelper
    {
        #region トランザクション

        /// <summary>
        /// トランザクションをホルダを取得します。
        /// 使用側でトランザクションの Rollback、Commit を実行する際は、
        /// ホルダの Rollback()、Commit() を実行してください。
        /// </summary>
        /// <value>トランザクションホルダ。</value>
        public static TransactionScopeHolder Scope
        {
            get
            {
                // Each read of Scope calls BeginTransaction again, so read it once and keep the
                // holder; callers must check for null before calling Commit or Rollback on it.
                if (!DataAccessClient.BeginTransaction())
                {
                    return null;
                }

                return transactionScopeHolder;
            }
        }

        /// <summary>
        /// トランザクションスコープホルダの実体。
        /// </summary>
        private static TransactionScopeHolder transactionScopeHolder = new TransactionScopeHolder();
        #endregion
    }
}
