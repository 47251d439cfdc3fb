/*
 * Column whose application value is an int and whose database value is a decimal, converting
 * between the two in both directions.
 */
using MiteVio.DRADEBEX.MN00300.DAO.Entity.Column;
using MiteVio.DRADEBEX.MN00300.DAO.Entity;

namespace MiteVio.DRADEBEX.MN00300.DAO.Entity.Column {
    /// <summary>
    /// フィールドの型がintであり、DBオブジェクトの型がdecimal
    /// </summary>
    public class EntityColumnAsIntToDecimal : EntityColumn<int, decimal> {

        /// <summary>
        /// 主キー制御を行わないプロパティ
        /// </summary>
        /// <param name="name"></param>
        public EntityColumnAsIntToDecimal(string name) : this(name, false) { ; }

        /// <summary>
        /// プロパティ
        /// </summary>
        /// <param name="name"></param>
        /// <param name="isPk"></param>
        public EntityColumnAsIntToDecimal(string name, bool isPk) : base(name, isPk) { ; }

        #region abstract implement

        protected override int ConvertToType(decimal value) {
            // decimal.ToInt32 drops the fraction toward zero, so 12.9m becomes 12, and it throws
            // OverflowException outside the int range.
            return decimal.ToInt32(value);
        }

        protected override decimal ConvertToDBType(int value) {
            // Every int fits exactly in a decimal, so this direction loses nothing.
            return new decimal(value);
        }

        #endregion
    }
}
