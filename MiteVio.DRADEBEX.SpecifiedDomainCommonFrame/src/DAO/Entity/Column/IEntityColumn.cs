using System;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    /// <summary>
    /// A column carries its value in two forms, the application value and the database value, each
    /// with its own type.
    /// </summary>
    public interface IEntityColumn 
    {

        /// <summary>
        /// カラム名
        /// </summary>
        string Name { get; }

        /// <summary>
        /// プロパティを設定します
        /// </summary>
        object ValueAsObject { get; set; }

        /// <summary>
        /// プロパティを設定します
        /// </summary>
        object DBValueAsObject { get; set; }

        /// <summary>
        /// The type of ValueAsObject.
        /// </summary>
        Type ValueType { get; }

        /// <summary>
        /// The type of DBValueAsObject.
        /// </summary>
        Type DBValueType { get; }

        /// <summary>
        /// 主キーか？
        /// </summary>
        bool PK { get; }
    }
}
