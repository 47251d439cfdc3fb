/*
 * Lets a using block end by calling DataAccessClient.Rollback, which Dispose does every time.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess {
	using System;

	public sealed class TransactionScopeHolder : IDisposable {
        /// <summary>
		/// 現在実行中のトランザクションを破棄します。
		/// </summary>
		public void Dispose() {
			CoreGadgets.DataAccess.DataAccessClient.Rollback();
		}
	}
}
