/*
 * Binds a PageHostFunction button to a service controller: constructing a ServiceFunction creates
 * a handle that registers itself with the controller under the given type. OnCall forwards to that
 * handle, which maps enabling onto the function's Enabled property and leaves the button text as
 * it is.
 */
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    public class ServiceFunction : PageHostFunction
    {
        protected ServiceFunctionHandle handle;

        public ServiceFunction(IServiceController _controller, IServiceControllType type, FunctionIconAlignment align)
            : base(type.AppId, type.ButtonCaption, false, align)
        {
            handle = new ServiceFunctionHandle(_controller, type, this);
        }
        public ServiceFunction(IServiceController _controller, IServiceControllType type)
            : base(type.AppId, type.ButtonCaption, false)
        {
            handle = new ServiceFunctionHandle(_controller, type, this);
        }

        public void OnCall()
        {
            handle.OnCall();
        }


        protected class ServiceFunctionHandle : AbstractServiceHandle<PageHostFunction>
        {
            public ServiceFunctionHandle(IServiceController _controller, IServiceControllType type, ServiceFunction function)
                : base(function)
            {
                // Registration runs inside the handle's constructor, before ServiceFunction
                // assigns its handle field, so that field is still null while Regist runs.
                _controller.Regist(type, this);
            }
            protected override bool handleIsEnable()
            {
                return Handle.Enabled;
            }
            protected override void setHandleEnable(bool isEnable)
            {
                Handle.Enabled = isEnable;
            }
            protected override void setViewText(string text)
            {}
        }
    }
}
