/*
 * A host function that registers itself with a controller while it is constructed. It passes its
 * control type so the controller can store it and subscribe a handler to _onCall, and OnCall then
 * raises that event with the function itself as sender.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.MN00700.ServiceFunctionAdapter
{
    /// <summary>
    /// サーバーサイドで、独自の処理を実行する機能
    /// </summary>
    public class ServiceFunction : PageHostFunction
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_controller">この機能を登録するコントローラ</param>
        /// <param name="type">サーバサイド機能の上限管理する列挙のファサード型オブジェクト</param>
        public ServiceFunction(IServiceController _controller, IServiceControllType type)
            : base(type.AppId, type.ButtonCaption, false)
        {
            // Because registration happens here, the controller knows every instance from
            // creation. An instance created with a type the controller ignores gets no handler.
            _controller.Regist(type, this);
        }

        /// <summary>
        /// 機能終了まで保持して管理する
        /// </summary>
        public event EventHandler _onCall;

        /// <summary>
        /// 機能起動時処理の起動を伝える場合の処理
        /// </summary>
        public void OnCall()
        {
            // Subscribed handlers run in subscription order, each receiving this function as
            // sender and empty event arguments.
            _onCall(this, EventArgs.Empty);
        }
    }
}
