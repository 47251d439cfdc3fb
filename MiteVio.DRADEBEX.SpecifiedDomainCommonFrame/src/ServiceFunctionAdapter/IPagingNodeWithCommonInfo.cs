/*
 * Adds a CommonInfo value to a paging node.
 */
namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    public interface IPagingNodeWithCommonInfo<InfoType, DtoType, NodeType> : IPagingNode<DtoType, NodeType> where NodeType : IPagingNode<DtoType, NodeType>
    {
        InfoType CommonInfo { get; }
    }
}
