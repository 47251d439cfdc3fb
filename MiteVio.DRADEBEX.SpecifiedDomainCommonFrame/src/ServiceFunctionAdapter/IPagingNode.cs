/*
 * Declares one page of a paged DTO list, linked to its neighbouring pages.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    /// <summary>
    /// The self-referencing constraint lets Prev and Next return the concrete node type.
    /// </summary>
    public interface IPagingNode<DtoType, NodeType> where NodeType : IPagingNode<DtoType, NodeType>
    {

        IEnumerable<DtoType> Node { get; }

        NodeType Prev { get; }

        bool HasPerv { get; }

        NodeType Next { get; set; }

        bool HasNext { get; }

        int Index { get; }
    }
}
