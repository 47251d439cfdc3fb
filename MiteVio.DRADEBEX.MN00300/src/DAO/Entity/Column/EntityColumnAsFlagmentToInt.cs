/*
 * Column that keeps a static flagment as an integer in the database. Writes use the flagment's
 * NumberOnDataBase, and reads resolve the stored integer back to a flagment through the static
 * valueOfDB lookup on AbstractStaticFlagment.
 */
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment;
namespace MiteVio.DRADEBEX.MN00300.DAO.Entity.Column {
    public class EntityColumnAsFlagmentToInt<T> : EntityColumn<T, int>
        where T : AbstractStaticFlagment<T, int> {


        public EntityColumnAsFlagmentToInt(string name) : this(name, false) { }
        public EntityColumnAsFlagmentToInt(string name, bool isPk) : base(name, isPk) { }

        protected override T ConvertToType(int value) {
            T flagment = (T)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T));
            return AbstractStaticFlagment<T, int>.valueOfDB(value);
        }

        protected override int ConvertToDBType(T value) {
            // Inverse of ConvertToType: the flagment's own database number becomes the stored int.
            return value.NumberOnDataBase;
        }
    }
}
