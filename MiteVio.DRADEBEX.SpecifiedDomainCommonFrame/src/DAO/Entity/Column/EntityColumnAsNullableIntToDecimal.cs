using System;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    /// <summary>
    /// DB値 decimal オブジェクト値int?の変換を行うエンティティカラム
    /// </summary>
    public class EntityColumnAsNullableIntToDecimal
        : EntityColumn<int?, decimal>
    {
        /// <summary>
        /// 名称を指定し、PKとせずにカラムを定義する。
        /// </summary>
        /// <param name="name">カラム名(SQL上のカラム名)</param>
        public EntityColumnAsNullableIntToDecimal(string name) : this(name, false) { }
        
        /// <summary>
        /// 名称を指定し、PK指定しながらカラムを定義する。
        /// </summary>
        /// <param name="name">カラム名(SQL上のカラム名)</param>
        /// <param name="isPk">プライマリーキーの場合はtrue</param>
        public EntityColumnAsNullableIntToDecimal(string name, bool isPk) : base(name, isPk) { }

        /// <summary>
        /// DB値をオブジェクト値へ変更する
        /// </summary>
        /// <param name="value">DB値</param>
        /// <returns>オブジェクト値</returns>
        protected override int? ConvertToType(decimal value)
        {
            // Values outside the int range read back as null rather than throwing. A value with a
            // fraction, such as 12.7, is truncated to 12 by decimal.ToInt32.
            if (value > int.MaxValue || value < int.MinValue || value == -1)
                return null;
            return decimal.ToInt32(value);
        }

        /// <summary>
        /// オブジェクト値をDB値へ変更する
        /// </summary>
        /// <param name="value">オブジェクト値</param>
        /// <returns>DB値</returns>
        protected override decimal ConvertToDBType(int? value)
        {
            // Null is written as -1, and -1 reads back as null.
            return new Decimal(value ?? -1);
        }
    }
}
