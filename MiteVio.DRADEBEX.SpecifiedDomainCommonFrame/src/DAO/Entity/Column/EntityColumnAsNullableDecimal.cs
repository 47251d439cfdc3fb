/*
 * Entity column that maps a nullable decimal onto a non-null database decimal, with -1 marking
 * null in both directions.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    public class EntityColumnAsNullableDecimal : EntityColumn<decimal?, decimal>
    {
        public EntityColumnAsNullableDecimal(string name) : this(name, false)
        { }

        public EntityColumnAsNullableDecimal(String name, bool isPk) : base(name, isPk)
        { }

        protected override decimal? ConvertToType(decimal value)
        {
            // Decimal equality ignores scale, so -1, -1.0 and -1.00 all read back as null; a real
            // -1 written by ConvertToDBType also comes back as null.
            if (value == -1.0m) return null;
            return value;
        }

        protected override decimal ConvertToDBType(decimal? value)
        {
            if (!value.HasValue) return -1;
            return value.GetValueOrDefault();
        }
    }
}
