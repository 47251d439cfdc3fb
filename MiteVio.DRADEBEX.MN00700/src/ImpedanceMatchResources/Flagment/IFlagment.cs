/*
 * Sets out a flag value: its app id and display name, a selection index, a default marker, and a
 * lookup from a database integer.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment
{
    public interface IFlagment<T>
    {
        String AppId { get; }
        String ViewName { get; }
        int getSelectIndex();
        bool equals(IFlagment<T> flagment);
        bool isDefault();
        T valueOrDefaultFromDataBaseValue(int intValueOnDataBase);
    }
}
