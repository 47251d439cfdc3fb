using System;


namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    /// <summary>
    /// Nullable int stored as int. Reading maps Int32.MinValue and -1 to null, and writing maps
    /// null to -1, so null round-trips.
    /// </summary>
    public class EntityColumnAsNullableInt : EntityColumn<Nullable<Int32>,Int32>
    {
        public EntityColumnAsNullableInt(string name)
            :this(name,false)
        {
        }

        public EntityColumnAsNullableInt(string name, bool isPk)
            : base(name, isPk)
        {
        }

        protected override Nullable<Int32> ConvertToType(int value)
        {
            if (value == Int32.MinValue || value == -1)
            {
                return null;
            }
            
            return new Nullable<Int32>(value);
        }

        protected override int ConvertToDBType(Nullable<Int32> value)
        {
            if (value == null)
            {
                return -1;
            }
            return (Int32)value;
        }
    }
}
