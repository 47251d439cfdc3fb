/*
 * Untyped contracts. An entity is an enumerable set of columns whose primary-key columns are keyed
 * by name, and each column exposes its values and their types as objects so reflection code can
 * copy them.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN00300.DAO.Entity {
    public interface IEntity : IEnumerable<Column.IEntityColumn> {
        Dictionary<string, Column.IEntityColumn> PK { get; }
    }

}
namespace MiteVio.DRADEBEX.MN00300.DAO.Entity.Column {

    public interface IEntityColumn {
        string Name { get; }
        object ValueAsObject { get; set; }
        object DBValueAsObject { get; set; }
        Type ValueType { get;  }
        Type DBValueType { get;  }
        bool PK { get; }

    }
}
