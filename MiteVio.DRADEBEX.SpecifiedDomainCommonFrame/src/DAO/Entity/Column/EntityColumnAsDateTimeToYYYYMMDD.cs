namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    /// <summary>
    /// DateTimeとyyyyMMddの変換を行うカラム
    /// </summary>
    public class EntityColumnAsDateTimeToYYYYMMDD
        : EntityColumnAsDateTimeToFormatString
    {
        /// <summary>
        /// フォーマットが指定されていないデフォルトのyyyyMMddを使用する
        /// </summary>
        /// <param name="name">カラム名(SQL上のカラム名)</param>
        public EntityColumnAsDateTimeToYYYYMMDD(string name) : this(name, false) { }
        
        /// <summary>
        /// フォーマットが指定されていないデフォルトのyyyyMMddを使用する
        /// </summary>
        /// <param name="name">カラム名(SQL上のカラム名)</param>
        /// <param name="isPk">プライマリーキーの場合はtrue</param>
        public EntityColumnAsDateTimeToYYYYMMDD(string name, bool isPk) : base(name, "yyyyMMdd", isPk) { }
    }
}
