/*
 * Typed pair of a column's entity-side value and its database-side value.
 */
using System;

namespace MiteVio.DRADEBEX.MN00300.DAO.Entity.Column {
    public interface IEntityColumnValue<Type, DBType> {
        Type Value { get; set; }
        DBType DBValue { get; set; }
    }
}
