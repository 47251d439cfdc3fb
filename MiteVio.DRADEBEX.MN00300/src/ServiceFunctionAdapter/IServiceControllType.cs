/*
 * Read-only contract for a control's id, view name, button caption and message text.
 */
namespace MiteVio.DRADEBEX.MN00300.ServiceFunctionAdapter {
    public interface IServiceControllType {
        string AppId { get ; }
        string ViewName { get; }
        string ButtonCaption { get; }
        string MassageText { get; }
    }
}
