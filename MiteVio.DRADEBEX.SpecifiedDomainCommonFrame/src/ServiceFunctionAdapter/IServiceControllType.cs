namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    /// <summary>
    /// サービス種別
    /// </summary>
    public interface IServiceControllType
    {
        /// <summary>
        /// アプリのファイル名
        /// </summary>
        string AppId { get; }

        /// <summary>
        /// ビュー名
        /// </summary>
        string ViewName { get; }

        /// <summary>
        /// ボタン名
        /// </summary>
        string ButtonCaption { get; }

        /// <summary>
        /// メッセージ文
        /// </summary>
        string MassageText { get; }
    }
}
