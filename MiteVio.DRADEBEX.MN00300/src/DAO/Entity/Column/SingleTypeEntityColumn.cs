/*
 * Defines an entity column whose application and database value types are the same, so both
 * conversions return the value unchanged and any single type can be stored without adapting it.
 */
using System;

namespace MiteVio.DRADEBEX.MN00300.DAO.Entity.Column
{
    /// <summary>
    /// DBフィールドでSQLClientのGet,SendとUtilのXmlExtractObject,XmlInsertObjectで型変換を行わずに、
    /// 単一オブジェクトとして同一の物である場合の、スン時利度クラスです。
    /// </summary>
    /// <typeparam name="Type">値の型です。</typeparam>
    public class SingleTypeEntityColumn<Type> : EntityColumn<Type, Type>
    {
        /// <summary>
        /// Builds a column that is not a primary key.
        /// </summary>
        public SingleTypeEntityColumn(string name) : this(name, false) { }
        public SingleTypeEntityColumn(string name, bool isPk)
            : base(name, isPk)
        {

        }

        protected override Type ConvertToType(Type value)
        {
            return value;
        }
        protected override Type ConvertToDBType(Type value)
        {
            return value;
        }
    }
}
