/*
 * Adapts a WinForms Button as a service handle. The constructors set the button's caption and
 * name, disable it, register it with the controller under its type, and route each click to
 * OnCall. The overrides map the base's enable state and text onto the button.
 */
using System;

using System.Windows.Forms;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    public class ServiceButton : AbstractServiceHandle<Button>
    {
        public ServiceButton(IServiceController _controller, IServiceControllType type, Button button, OnCallEvent _event)
            : base(button, _event)
        {
            this.Handle.Text = type.ButtonCaption;
            this.Handle.Name = type.AppId;
            // The button stays disabled until something sets Enable through the base. Registration
            // comes after this line, so any state the controller sets during registration wins.
            this.Handle.Enabled = false;

            _controller.Regist(type, this);

            this.Handle.Click += new EventHandler(Handle_Click);
        }

        public ServiceButton(IServiceController _controller, IServiceControllType type, Button button)
            : base(button)
        {
            this.Handle.Text = type.ButtonCaption;
            this.Handle.Name = type.AppId;
            this.Handle.Enabled = false;

            _controller.Regist(type, this);

            this.Handle.Click += new EventHandler(Handle_Click);
        }

        /// <summary>
        /// Creates a fresh Button, which the caller still has to place on a form.
        /// </summary>
        public ServiceButton(IServiceController _controller, IServiceControllType type)
            : this(_controller, type, new Button())
        { }

        private void Handle_Click(Object sender, EventArgs e)
        {
            this.OnCall();
        }

        protected override bool handleIsEnable()
        {
            return this.Handle.Enabled;
        }

        protected override void setHandleEnable(bool isEnable)
        {
            this.Handle.Enabled = isEnable;
        }

        protected override void setViewText(string text)
        {
            this.Handle.Text = text;
        }
    }
}
