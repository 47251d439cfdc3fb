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

        /// <summary>
        /// Same entity key, same DTO: the refreshed list (new objects) finds the selected row again,
        /// as ServiceFunctionController.refresh expects; without it every row after the first
        /// refresh was lost and the buttons acted on the first row.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is abstractDto<EntityType> && entity.Equals(((abstractDto<EntityType>)obj).entity);
        }

        public override int GetHashCode()
        {
	        return entity.GetHashCode();
        }
    }
               
}
