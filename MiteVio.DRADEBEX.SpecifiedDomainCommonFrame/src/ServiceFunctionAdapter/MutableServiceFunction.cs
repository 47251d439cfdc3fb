/*
 * ServiceFunction that keeps its control type, so ResetHandle can later rebind it to a different
 * controller.
 */
namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

    public class MutableServiceFunction : ServiceFunction
    {
        private IServiceControllType _Type;

        public MutableServiceFunction(IServiceController _controller, IServiceControllType type, FunctionIconAlignment align)
            : base(_controller, type, align){
            _Type = type;
        }

        public MutableServiceFunction(IServiceController _controller, IServiceControllType type)
            : base(_controller, type){
            _Type = type;
        }

        public void ResetHandle(IServiceController _controller)
        {
            // Replaces the inherited handle with one built from the new controller, the stored
            // type and this instance.
            handle = new ServiceFunctionHandle(_controller, _Type, this);
        }
    }
}
