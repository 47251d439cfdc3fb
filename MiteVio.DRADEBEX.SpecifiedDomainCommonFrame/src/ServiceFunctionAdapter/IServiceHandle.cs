namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{

    /// <summary>
    /// サービス実行時のイベントデリゲード
    /// </summary>
    public delegate void OnCallEvent();

    /// <summary>
    /// サービスハンドル
    /// </summary>
    public interface IServiceHandle
    {
        /// <summary>
        /// プロパティ Enable の説明
        /// </summary>
        bool Enable { get; set; }

        /// <summary>
        /// プロパティ ViewText の説明
        /// </summary>
        string ViewText { set; }

        /// <summary>
        /// サービスの登録
        /// </summary>
        /// <param name="handle">コールされるたびに呼ばれるハンドル</param>
        void RegistEvent(OnCallEvent handle);

        /// <summary>
        /// メソッド OnCall の説明
        /// </summary>
        void OnCall();
    }
}
