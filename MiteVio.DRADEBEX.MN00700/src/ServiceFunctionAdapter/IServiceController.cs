/*
 * Describes a service control type by its id, view name, button caption and message text, and a
 * controller that registers a ServiceFunction under such a type.
 */
using System;
using MiteVio.DRADEBEX.MN00700.DAO;

namespace MiteVio.DRADEBEX.MN00700.ServiceFunctionAdapter
{
    public interface IServiceControllType
    {
        String AppId { get; }
        String ViewName { get; }
        String ButtonCaption { get; }
        String MassageText { get; }
    }

    public interface IServiceController
    {
        void Regist(IServiceControllType type, ServiceFunction function);
    }

}
