/*
 * Presents an entity as an enumerable sequence of its columns.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity
{
    /// <summary>
    /// Columns and PK are dictionaries keyed by string, which holds all columns and the primary-key
    /// columns separately.
    /// </summary>
    public interface IEntity : IEnumerable<IEntityColumn>
    {
        /// <summary>
        /// 主キー
        /// </summary>
        Dictionary<string, IEntityColumn> PK { get; }

        /// <summary>
        /// カラム定義
        /// </summary>
        Dictionary<string, IEntityColumn> Columns { get; }

    }
}
