/*
 * Column that stores a DateTime as text in a fixed format given at construction. Both formatting
 * and parsing use that format with the current culture.
 */
using System;


namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    public class EntityColumnAsDateTimeToFormatString : EntityColumn<DateTime, string>
    {
        public EntityColumnAsDateTimeToFormatString(string name, string format)
            :this(name, format, false)
        {
        }

        public EntityColumnAsDateTimeToFormatString(string name, string format, bool isPk)
            : base(name, isPk)
        {
            dateFormatString = format;
        }

        private string dateFormatString;

        public string DBDateFormat
        {
            get { return dateFormatString; }
        }

        protected override DateTime ConvertToType(string value)
        {
            try
            {
                // A null provider means the current culture. Text that does not match the format
                // exactly raises FormatException, which reaches the caller of the DBValue setter.
                return DateTime.ParseExact(value, DBDateFormat, null);
            }
            catch (FormatException e)
            {
                throw e;
            }
        }

        protected override string ConvertToDBType(DateTime value)
        {
            return value.ToString(DBDateFormat);
        }


    }
}
