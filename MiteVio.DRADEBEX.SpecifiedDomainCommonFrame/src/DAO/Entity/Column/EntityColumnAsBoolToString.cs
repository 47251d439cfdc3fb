/*
 * Column that stores a bool as the text TRUE or FALSE.
 */
using System;


namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    public class EntityColumnAsBoolToString : EntityColumn<bool,string>
    {
        public EntityColumnAsBoolToString(string name)
            :this(name,false)
        {
        }

        public EntityColumnAsBoolToString(string name, bool isPk)
            : base(name, isPk)
        {
        }

        /// <summary>
        /// The match is exact and case-sensitive: only "TRUE" reads as true, while "true", "FALSE",
        /// null or any other text reads as false.
        /// </summary>
        protected override bool ConvertToType(string value)
        {
            return "TRUE".Equals(value);
        }

        protected override string ConvertToDBType(bool value)
        {
            if (value)
            {
                return "TRUE";
            }
            return "FALSE";
        }
    }
}
