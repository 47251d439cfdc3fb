/*
 * A column whose application and database types are the same, so both conversions return their
 * argument unchanged and Value and DBValue read and write the same stored value. The key-number
 * entity of the insert data access object uses this form for its int column.
 */
using System;

namespace MiteVio.DRADEBEX.MN00700.DAO.Entity.Column
{
    /// <summary>
    /// 値型と、データベースから取得できる値の型が同じ属性値
    /// </summary>
    /// <typeparam name="Type"></typeparam>
    public class SingleTypeEntityColumn<Type> : EntityColumn<Type, Type>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">カラム名</param>
        public SingleTypeEntityColumn(String name)
            : this(name, false)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">カラム名</param>
        public SingleTypeEntityColumn(String name, bool isPk)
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
