/*
 * Declares a column value pair: the application-side Value and the database-side DBValue, each
 * with its own type parameter.
 */
using System;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    /// <summary>
    /// Inside this interface, the type parameter named Type hides System.Type.
    /// </summary>
    public interface IEntityColumnValue<Type, DBType>
    {

        /// <summary>
        /// プロパティを設定します
        /// </summary>
        Type Value { get; set; }

        /// <summary>
        /// プロパティを設定します
        /// </summary>
        DBType DBValue { get; set; }

    }
    
}
