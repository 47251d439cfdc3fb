namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{


    /// <summary>
    /// サービスコントローラー
    /// </summary>
    public interface IServiceController
    {
        /// <summary>
        /// サービス登録
        /// </summary>
        /// <param name="type">サービスの種別</param>
        /// <param name="function">サービス処理</param>
        void Regist(IServiceControllType type, IServiceHandle function);
    }
}
