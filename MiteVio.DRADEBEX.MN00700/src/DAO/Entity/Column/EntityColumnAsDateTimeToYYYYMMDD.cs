/*
 * Converts a DateTime column value to and from eight-digit database text, using one fixed yyyyMMdd
 * pattern both to parse stored strings and to format dates.
 */
using System;

namespace MiteVio.DRADEBEX.MN00700.DAO.Entity.Column
{
    public class EntityColumnAsDateTimeToYYYYMMDD : EntityColumn<DateTime, String>
    {
        public EntityColumnAsDateTimeToYYYYMMDD(String name) : this(name, false) { }
        public EntityColumnAsDateTimeToYYYYMMDD(String name,bool isPk) : base(name, isPk) { }

        public static String DBDateFormat
        {
            get { return "yyyyMMdd"; }
        }

        protected override DateTime ConvertToType(string value)
        {
            try
            {
                // ParseExact demands exactly four year, two month and two day digits; any other
                // text throws FormatException.
                return DateTime.ParseExact(value, DBDateFormat, null);
            }
            catch (FormatException e)
            {
                throw e;
            }
        }

        protected override string ConvertToDBType(DateTime value)
        {
            // Only the date part is written, so a round trip through the database comes back at
            // midnight.
            return value.ToString(DBDateFormat);
        }
    }
}
