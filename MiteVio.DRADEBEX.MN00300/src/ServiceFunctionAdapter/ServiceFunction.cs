/*
 * Adapts a page-host function button to a service controller. Each constructor registers the new
 * instance with the controller, and OnCall raises the _onCall event.
 */
using System.Windows.Forms;
using System.Runtime.Remoting;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.MN00300.ServiceFunctionAdapter {
	public class ServiceFunction : PageHostFunction {

		public delegate bool FunctionCall();

		public event FunctionCall _onCall;

		public ServiceFunction(IServiceController _controller, IServiceControllType type) : base( type.AppId, type.ButtonCaption, false ) {
			_controller.Regist(type, this);
		}

		public ServiceFunction(IServiceController _controller, IServiceControllType type , bool enabled, FunctionIconAlignment alignment ) : base( type.AppId, type.ButtonCaption, enabled, alignment ) {
			_controller.Regist(type, this);
		}

		/// <summary>
		/// Raises _onCall directly; if no handler is subscribed, the event is null and the call
		/// throws NullReferenceException.
		/// </summary>
		public void OnCall() {
			_onCall();
		}
	}
}
