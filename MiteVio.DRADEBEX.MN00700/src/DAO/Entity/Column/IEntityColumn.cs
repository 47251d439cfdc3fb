/*
 * Declares two views of an entity column: an untyped one with its name, primary-key flag and
 * values as objects with their types, and a generic one with strongly typed values.
 */
using System;

namespace MiteVio.DRADEBEX.MN00700.DAO.Entity.Column
{
    public interface IEntityColumn
    {
        String Name { get; }
        Object ValueAsObject { get; set; }
        Object DBValueAsObject { get; set; }
        Type ValueType { get; }
        Type DBValueType { get; }
        bool PK { get; }
    }
    public interface IEntityColumnValue<Type,DBType>
    {
        Type Value { get; set; }
        DBType DBValue { get; set; }
    }
}
