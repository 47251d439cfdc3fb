/*
 * Closes the paging generics for DTO lists: PagingNode is the concrete node type, and
 * PagingController builds nodes of that type for its base class and hands out one shared empty
 * node.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DTO;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    public class PagingNode<DtoType> : AbstractPagingNode<DtoType, PagingNode<DtoType>>
    {
        public PagingNode(IEnumerable<DtoType> node, PagingNode<DtoType> prev, int index)
            : base(node, prev, index)
        {}
    }
    public class PagingController<DtoType, EntityType> : AbstractPagingController<DtoType, EntityType, PagingNode<DtoType>>
        where DtoType : abstractDto<EntityType>
        where EntityType : MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.IEntity
    {
        public PagingController(IEnumerable<DtoType> list, string groupByColumnName, object currentValue)
            : base(list, groupByColumnName, currentValue)
        {}

        /// <summary>
        /// The field is static in a generic class, so one empty node exists per DtoType and
        /// EntityType pair. It has a null list, no previous node and index -1, and getEmptyNode
        /// returns that same object on every call.
        /// </summary>
        private static PagingNode<DtoType> Empty = new PagingNode<DtoType>(null, null, -1);

        protected override PagingNode<DtoType> getPagingNodeInstance(DtoType row, IEnumerable<DtoType> node, PagingNode<DtoType> prev, int index)
        {
            return new PagingNode<DtoType>(node, prev, index);
        }
        protected override PagingNode<DtoType> getEmptyNode()
        {
            return PagingController<DtoType, EntityType>.Empty;
        }
    }
}
