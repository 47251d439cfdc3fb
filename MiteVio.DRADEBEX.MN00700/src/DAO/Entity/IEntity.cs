/*
 * An entity can be enumerated as its columns and exposes its primary-key columns by name.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.MN00700.DAO.Entity.Column;

namespace MiteVio.DRADEBEX.MN00700.DAO.Entity
{
    public interface IEntity : IEnumerable<IEntityColumn>
    {
        Dictionary<String, IEntityColumn> PK { get; }
    }
}
