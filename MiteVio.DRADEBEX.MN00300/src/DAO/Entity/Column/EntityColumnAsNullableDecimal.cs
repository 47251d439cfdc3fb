/*
 * Nullable decimal column whose database form is a plain decimal, so null is stored as the marker
 * value -1.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN00300.DAO.Entity.Column {
    public class EntityColumnAsNullableDecimal : EntityColumn<decimal?,decimal> {

        public EntityColumnAsNullableDecimal(string name) : this(name, false) { }
        public EntityColumnAsNullableDecimal(string name, bool isPk) : base(name, isPk) { }

        protected override decimal? ConvertToType(decimal value) {
            // Example: a stored -1.0 reads back as null, while 0 or 2.5 come back unchanged;
            // decimal equality is by value, so -1.00 also counts as the marker.
            if (value == -1.0m) {
                return null;
            } else {
                return value;
            }
        }

        protected override decimal ConvertToDBType(decimal? value) {
            decimal? nullableValue = value;
            // Null is written as -1 and any other value as itself.
            return (nullableValue != null) ? nullableValue.GetValueOrDefault() : -1m;
        }
    }
}
