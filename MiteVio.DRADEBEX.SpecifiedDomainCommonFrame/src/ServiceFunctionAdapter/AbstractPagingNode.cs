/*
 * Base node in the paging chain. It holds the page's rows, a link to the previous node fixed at
 * construction, a settable link to the next node and an index. The controller sets Next only after
 * creating the following node, so HasNext becomes true only then; the first node's prev is null,
 * so its HasPerv is false.
 */
using System;
using System.Collections.Generic;


namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    public abstract class AbstractPagingNode<DtoType, NodeType> : IPagingNode<DtoType, NodeType>
        where NodeType : IPagingNode<DtoType, NodeType>
    {
        private IEnumerable<DtoType> node;
        private NodeType prev;
        private NodeType next = default(NodeType);
        private int index;

        protected AbstractPagingNode(IEnumerable<DtoType> node, NodeType prev, int index)
        {
            this.node = node;
            this.prev = prev;
            this.index = index;
        }

        public IEnumerable<DtoType> Node { get { return node; } }

        public NodeType Prev { get { return prev; } }

        public bool HasPerv { get { return prev != null; } }

        public NodeType Next { get { return next; } set { next = value; } }

        public bool HasNext { get { return next != null; } }

        public int Index { get { return index; } }
    }
}
