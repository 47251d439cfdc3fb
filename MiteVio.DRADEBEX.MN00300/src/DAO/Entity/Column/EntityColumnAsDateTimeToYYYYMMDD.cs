/*
 * Keeps a date column as an eight-character yyyyMMdd string for the database and as a DateTime for
 * callers. The two overrides convert in each direction through the base column type.
 */
using System;

namespace MiteVio.DRADEBEX.MN00300.DAO.Entity.Column
{
    /// <summary>
    ///   日付を yyyyMMdd 形式の文字列として保持する列
    /// </summary>
    public class EntityColumnAsDateTimeToYYYYMMDD : EntityColumn<DateTime, string>
    {
        public EntityColumnAsDateTimeToYYYYMMDD(string name) : this(name, false) {}

        public EntityColumnAsDateTimeToYYYYMMDD(string name, bool isPk) : base(name, isPk) {}

        // DBに格納する日付書式
        public static string DBDateFormat
        {
            get { return "yyyyMMdd"; }
        }

        protected override DateTime ConvertToType(string value)
        {
            try
            {
                // The text must match the eight-digit pattern exactly. Anything else, including a
                // time part or separators, raises FormatException, which passes on to the caller.
                return DateTime.ParseExact(value, DBDateFormat, null);
            }
            catch (FormatException err)
            {
                throw err;
            }
        }

        protected override string ConvertToDBType(DateTime value)
        {
            // Any time of day is dropped, so a value written and then read back comes back at
            // midnight of the same day.
            return value.ToString(DBDateFormat);
        }
    }
}
