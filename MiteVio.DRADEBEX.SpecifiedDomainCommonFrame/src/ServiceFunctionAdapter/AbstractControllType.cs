/*
 * Read-only holder for the four texts that describe one service control: an application id, a view
 * name, a button caption and a message text, all fixed at construction. ServiceDataTimePicker uses
 * AppId as its control's Name.
 */
namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    public abstract class AbstractControllType : IServiceControllType
    {
        private string _AppId;
        private string _ViewName;
        private string _ButtonCaption;
        private string _MassageText;

        public string AppId { get { return _AppId; } }
        public string ViewName { get { return _ViewName; } }
        public string ButtonCaption { get { return _ButtonCaption; } }
        public string MassageText { get { return _MassageText; } }

        protected AbstractControllType(
            string _AppId,
            string _ViewName,
            string _ButtonCaption,
            string _MassageText)
        {
            this._AppId = _AppId;
            this._ViewName = _ViewName;
            this._ButtonCaption = _ButtonCaption;
            this._MassageText = _MassageText;
        }
    }
}
