/*
 * Stores an int in the entity while the database side uses decimal. Writing widens the int, and
 * reading truncates the decimal toward zero.
 */
using System;

namespace MiteVio.DRADEBEX.MN00700.DAO.Entity.Column
{
    /// <summary>
    /// int型として、decimal型の値として扱われるエンティティ属性フィールド
    /// </summary>
    public class EntityColumnAsIntToDecimal : EntityColumn<int, decimal>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">カラム名</param>
        public EntityColumnAsIntToDecimal(String name)
            : this(name, false)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">カラム名</param>
        /// <param name="isPk">主キー</param>
        public EntityColumnAsIntToDecimal(String name, bool isPk)
            : base(name, isPk)
        {
        }

        protected override int ConvertToType(decimal value)
        {
            // Decimal.ToInt32 drops the fraction, so 7.9m becomes 7 and -7.9m becomes -7. A value
            // outside the int range throws OverflowException.
            return Decimal.ToInt32(value);
        }

        protected override decimal ConvertToDBType(int value)
        {
            return (decimal)value;
        }
    }
}
