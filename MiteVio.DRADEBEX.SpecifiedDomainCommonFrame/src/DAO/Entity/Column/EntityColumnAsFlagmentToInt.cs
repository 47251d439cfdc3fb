/*
 * Entity column that stores a static flag object of type T as an int: reading maps the database
 * number back to a flag, and writing takes the flag's NumberOnDataBase.
 */
namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    using ImpedanceMatchResources.Flagment;
    using System.Runtime.Serialization;

    public class EntityColumnAsFlagmentToInt<T> : EntityColumn<T, int>
        where T : AbstractStaticFlagment<T, int>
    {
        public EntityColumnAsFlagmentToInt(string name)
            : this(name, false)
        {
        }
        
        public EntityColumnAsFlagmentToInt(string name, bool isPk)
            : base(name, isPk)
        {
        }

        protected override T ConvertToType(int value)
        {
            var flagment = (T)FormatterServices.GetUninitializedObject(typeof(T));
            
            // The lookup uses the database number alone, through the static valueOfDB of the flag
            // base class.
            return AbstractStaticFlagment<T, int>.valueOfDB(value);
        }

        protected override int ConvertToDBType(T value)
        {
            return value.NumberOnDataBase;
        }
    }
}
