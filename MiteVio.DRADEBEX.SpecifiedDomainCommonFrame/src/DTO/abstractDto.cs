/*
 * Base class for DTOs that wrap one entity, which is given at construction and can be replaced
 * through Entity.
 */
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DTO
{
    public abstract class abstractDto<EntityType> : IDto
        where EntityType: IEntity
    {
        EntityType entity;
        public EntityType Entity { get { return entity; } set { entity = value; } }

        protected abstractDto(EntityType entity)
        {
            this.entity = entity;
        }

        /// <summary>
        /// Returns the default object hash, so DTOs hash by their own identity and not by the
        /// entity they wrap.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
