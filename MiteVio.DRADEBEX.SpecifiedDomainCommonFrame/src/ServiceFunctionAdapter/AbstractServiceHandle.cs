/*
 * Adapts a WinForms control of type T to IServiceHandle. Subclasses supply how enablement and view
 * text reach the control, and raise OnCall from a control event. OnCall runs the handler
 * registered through RegistEvent and then the end handler given to the constructor, if there is
 * one. ServiceDataTimePicker wraps a DateTimePicker, names it after the control type's AppId,
 * starts it disabled, hands itself to the controller, and calls OnCall on every value change.
 */
using System;

using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    public abstract class AbstractServiceHandle<T> : IServiceHandle
    {
        private event OnCallEvent _onCall;

        private event OnCallEvent _onCallEnd;

        private T _handle;

        protected AbstractServiceHandle(T handle, OnCallEvent _event)
            :this(handle)
        {
            _onCallEnd += _event;
        }

        protected AbstractServiceHandle(T handle)
        {
            _handle = handle;
        }

        public T Handle { get { return _handle; } }

        public void RegistEvent(OnCallEvent handle)
        {
            // This is an assignment, not +=, so each call replaces the previous handler.
            _onCall = handle;
        }

        public void OnCall()
        {
            // A handler must be registered first; with none, this call throws
            // NullReferenceException before the end handler runs.
            _onCall();
            if(_onCallEnd != null)
            {
                _onCallEnd();
            }
        }

        public bool Enable
        {
            get
            {
                return handleIsEnable();
            }
            set
            {
                setHandleEnable(value);
            }
        }

        public string ViewText
        {
            set
            {
                setViewText(value);
            }
        }

        protected abstract bool handleIsEnable();

        protected abstract void setHandleEnable(bool isEnable);

        protected abstract void setViewText(string text);
    }

    public class ServiceDataTimePicker : AbstractServiceHandle<DateTimePicker>
    {
        public ServiceDataTimePicker(IServiceController _controller, IServiceControllType type, DateTimePicker button, OnCallEvent _event)
            :base(button,_event)
        {
            Handle.Name = type.AppId;
            Handle.Enabled = false;
            // The picker stays disabled until something sets Enable, and the controller receives
            // this handle together with its control type.
            _controller.Regist(type, this);

            Handle.ValueChanged += new EventHandler(Handle_ValueChanged);
        }

        public ServiceDataTimePicker(IServiceController _controller, IServiceControllType type, DateTimePicker button)
            : base(button)
        {
            Handle.Name = type.AppId;
            Handle.Enabled = false;
            _controller.Regist(type, this);

            Handle.ValueChanged += new EventHandler(Handle_ValueChanged);
        }

        /// <summary>
        /// Wraps a newly created DateTimePicker, with no end handler.
        /// </summary>
        public ServiceDataTimePicker(IServiceController _controller, IServiceControllType type)
            : this(_controller, type, new DateTimePicker())
        {
        }

        void Handle_ValueChanged(object sender, EventArgs e)
        {
            this.OnCall();
        }

        protected override bool handleIsEnable()
        {
            return Handle.Enabled;
        }

        protected override void setHandleEnable(bool isEnable)
        {
            Handle.Enabled = isEnable;
        }

        /// <summary>
        /// Setting ViewText has no effect on this handle.
        /// </summary>
        protected override void setViewText(string text)
        {
            
        }

    }
}
