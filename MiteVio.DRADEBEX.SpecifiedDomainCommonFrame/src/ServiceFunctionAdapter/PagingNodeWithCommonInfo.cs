/*
 * Page node that also carries one InfoType value describing the whole page, which
 * PagingControllerWithCommonInfo builds from the page's first row. The shared empty node holds
 * default(InfoType).
 */
using System.Collections.Generic;


namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    public class PagingNodeWithCommonInfo<InfoType, DtoType>
        : AbstractPagingNode<DtoType, PagingNodeWithCommonInfo<InfoType, DtoType>>, IPagingNodeWithCommonInfo<InfoType, DtoType, PagingNodeWithCommonInfo<InfoType, DtoType>>
    {
        private InfoType _CommonInfo;

        public PagingNodeWithCommonInfo(InfoType commonInfo, IEnumerable<DtoType> node, PagingNodeWithCommonInfo<InfoType, DtoType> prev, int index)
            : base(node,prev,index)
        {
            _CommonInfo = commonInfo;
        }

        public InfoType CommonInfo { get { return _CommonInfo; } }
    }
}
