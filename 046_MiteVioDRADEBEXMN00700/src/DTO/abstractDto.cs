using MiteVio.DRADEBEX.MN00700.DAO.Entity;

namespace MiteVio.DRADEBEX.MN00700.DTO
{
    public abstract class abstractDto<EntityType> : IDto where EntityType : IEntity {

        private EntityType entity;

        /// <summary>
        /// The DTO holds this entity by reference, so setters on the DTO change the entity that the
        /// update path later writes out.
        /// </summary>
        public EntityType Entity {
            get { return entity; }
            set { entity = value; }
        }

        protected abstractDto(EntityType entity) {
            this.entity = entity;
        }

        public override int GetHashCode()
        {
	        return base.GetHashCode();
        }
    }
               
}
