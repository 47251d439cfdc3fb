/*
 * Base for DTOs that each wrap one entity in a settable Entity property; hash codes stay
 * reference-based through object.GetHashCode.
 */
using MiteVio.DRADEBEX.MN00300.DAO.Entity;

namespace MiteVio.DRADEBEX.MN00300.DTO
{
    public abstract class abstractDto<EntityType> : IDto where EntityType : IEntity
    {
        public EntityType Entity{ get; set; }
        protected abstractDto(EntityType entity)
        {
            this.Entity = entity;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
