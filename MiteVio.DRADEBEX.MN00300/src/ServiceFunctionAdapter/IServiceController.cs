/*
 * Contract for binding a ServiceFunction to a control type.
 */
namespace MiteVio.DRADEBEX.MN00300.ServiceFunctionAdapter {
    public interface IServiceController {
        void Regist(IServiceControllType type, ServiceFunction function);
    }

}
