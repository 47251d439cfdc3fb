/*
 * Entity column whose entity type and database type are the same, so both conversions return the
 * value unchanged; UniqueNumber uses it for its int column.
 */
using System;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    public class SingleTypeEntityColumn<Type> : EntityColumn<Type, Type>
    {
        public SingleTypeEntityColumn(String name) : this(name, false)
        { }
 
        public SingleTypeEntityColumn(String name, bool isPk) : base(name, isPk)
        { }

        protected override Type ConvertToType(Type value)
        {
            return value;
        }

        protected override Type ConvertToDBType(Type value)
        {
            return value;
        }
    }
}
