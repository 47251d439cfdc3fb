/*
 * Maps a column whose application value is a static flag instance of T to the integer stored in
 * the database. Reading looks the instance up by that integer, and writing takes the instance's
 * NumberOnDataBase.
 */
using System;
using MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.MN00700.DAO.Entity.Column
{
    /// <summary>
    /// フラグメント型の値\int型の値として扱うエンティティ属性フィールド
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class EntityColumnAsFlagmentToInt<T> : EntityColumn<T, int>
        where T : AbstractStaticFlagment<T>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">カラム名</param>
        public EntityColumnAsFlagmentToInt(String name)
            : this(name, false)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">カラム名</param>
        /// <param name="isPk">主キー</param>
        public EntityColumnAsFlagmentToInt(String name, bool isPk)
            : base(name, isPk)
        {
        }

        protected override T ConvertToType(int value)
        {
            T tf = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T)) as T;
            // Delegates to the flag type's lookup, which throws ArgumentOutOfRangeException when
            // no instance of T was registered with this number.
            return AbstractStaticFlagment<T>.valueOfDB(value);
        }

        protected override int ConvertToDBType(T value)
        {
            // The stored integer is whatever number the flag instance received when it was
            // constructed; for example, a flag built with database number 3 is written as 3.
            return value.NumberOnDataBase;
        }
    }
}
