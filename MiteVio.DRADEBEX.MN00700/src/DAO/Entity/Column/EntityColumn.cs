/*
 * Holds one column value of an entity in its application type and converts it to and from its
 * database type on demand, using two abstract conversions that subclasses supply. Only the
 * application-typed value is stored. Every database-side read runs ConvertToDBType on it, and
 * every database-side write stores the result of ConvertToType. The untyped properties let code
 * that only knows IEntityColumn, such as the entity's equality and key lookup, read and assign
 * values without knowing either type parameter.
 */
using System;

namespace MiteVio.DRADEBEX.MN00700.DAO.Entity.Column
{
    /// <summary>
    /// エンティティに含まれるシリアライズ化できないフィールド(テーブルのフィールドとして扱われる属性)
    /// </summary>
    /// <typeparam name="Type"></typeparam>
    /// <typeparam name="DBType"></typeparam>
    public abstract class EntityColumn<Type, DBType> : IEntityColumn, IEntityColumnValue<Type, DBType>
    {
        private String name;
        private bool isPk;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">カラム名</param>
        protected EntityColumn(String name, bool isPk)
        {
            this.name = name;
            this.isPk = isPk;
        }

        public string Name
        {
            get { return name; }
        }

        public bool PK
        {
            get { return isPk; }
        }

        /// <summary>
        /// フィールドの値と引き換えに、型安全ではない方法でフィールドにアクセスする
        /// </summary>
        public object ValueAsObject
        {
            get { return field; }
            // An object of another type is ignored and the old value is kept. A null is ignored
            // too, because `null is Type` is false, so this setter cannot clear the column.
            set { if (value is Type) { field = (Type)value; } }
        }

        /// <summary>
        /// フィールドのデータベース値と引き換えに、型安全ではない方法でフィールドにアクセスする
        /// </summary>
        public object DBValueAsObject
        {
            get { return ConvertToDBType(field); }
            // The same rule holds for the database form: only a DBType instance is converted and
            // stored, and anything else, including null, leaves the value unchanged.
            set { if (value is DBType) { field = ConvertToType((DBType)value); } }
        }

        public System.Type ValueType
        {
            get { return (typeof(Type)); }
        }

        public System.Type DBValueType
        {
            get { return (typeof(DBType)); }
        }

        /// <summary>
        /// This is the only storage slot; Value, ValueAsObject, DBValue and DBValueAsObject all
        /// read and write it.
        /// </summary>
        private Type field;

        public Type Value
        {
            get { return field; }
            set { field = value; }
        }

        public DBType DBValue
        {
            // The conversion runs on each read, so it always sees the current stored value and
            // nothing converted is cached.
            get { return ConvertToDBType(field); }
            set { field = ConvertToType(value); }
        }

        /// <summary>
        /// データベース値の値を、このEntityColumnが属するエンティティの属性値型の値に変換する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        protected abstract Type ConvertToType(DBType value);

        /// <summary>
        /// このEntityColumnが属するエンティティの属性値型の値を、データベース値の値に変換する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        protected abstract DBType ConvertToDBType(Type value);
    }
}
