/*
 * Splits a sequence of DTOs into pages, one page per run of rows that share the value of a chosen
 * entity column, and keeps a cursor on one page. The constructor walks the rows once, builds a
 * doubly linked chain of nodes through the abstract getPagingNodeInstance hook, and points
 * currentPage at the page whose key equals currentValue. PagingControllerWithCommonInfo implements
 * that hook with nodes that also carry info copied by reflection from the first row of each page.
 * It uses property pairs matched once per closed type through
 * PagingGroupCommonInfoColumnAttribute.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;

using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DTO;
using System.Collections;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ServiceFunctionAdapter
{
    public abstract class AbstractPagingController<DtoType, EntityType, NodeType>
        where DtoType : abstractDto<EntityType>
        where EntityType : IEntity
        where NodeType : IPagingNode<DtoType, NodeType>
    {
        protected AbstractPagingController(IEnumerable<DtoType> list,string groupByColumnName,object currentValue)
        {
            // Holds the group key of the page being filled. It starts as null, so the first
            // non-null key always opens a page.
            object currentDto = null;
            List<DtoType>  currentList = null;

            NodeType prev = default(NodeType);
            // Until a page matches currentValue, the cursor stays on the empty node, which has no
            // neighbours. So when nothing matches, HasNext and HasPerv are false and paging is
            // impossible.
            currentPage = getEmptyNode();
            int index = 1;
            size = 0;
            foreach (DtoType dto in list)
            {
                EntityType entity = dto.Entity;
                foreach (IEntityColumn col in entity)
                {
                    // A page starts only when the key differs from the previous row's key, so
                    // grouping follows runs: keys A, A, B, A give three pages with 2, 1 and 1
                    // rows. The input must be sorted by the key to get one page per value. A null
                    // key value throws NullReferenceException here.
                    if (groupByColumnName.Equals(col.Name) && !col.ValueAsObject.Equals(currentDto))
                    {
                        currentDto = col.ValueAsObject;
                        currentList = new List<DtoType>();
                        NodeType currentNode;
                        if (prev != null)
                        {
                            // The node receives currentList while it is still empty. The rows
                            // added below go into the same list object, so the node sees the whole
                            // page.
                            currentNode = getPagingNodeInstance(dto, currentList, prev, index);
                            prev.Next = currentNode;
                        }
                        else
                        {
                            currentNode = getPagingNodeInstance(dto, currentList, default(NodeType), index);
                        }
                        prev = currentNode;
                        // This uses object.Equals, so currentValue must have the same boxed type
                        // as the column value; a boxed long 5 never matches an int 5. A later page
                        // with an equal key replaces an earlier match.
                        if (currentDto.Equals(currentValue))
                        {
                            currentPage = currentNode;
                        }
                        // index numbers the pages from 1, and size ends up as the page count.
                        index++;
                        size++;
                    }

                }
                // Covers rows seen before any page has started, for example when no column has the
                // grouping name. Such rows go into a list that no node holds.
                if (currentList == null)
                {
                    currentList = new List<DtoType>();
                }
                currentList.Add(dto);
            }
        }

        protected NodeType currentPage;

        public int Size { get { return size; } }

        private int size;

        public IEnumerable<DtoType> CurrentPage
        {
            get
            {
                return currentPage.Node;
            }
        }

        public int CurrentIndex { get { return currentPage.Index; } }

        public bool HasPerv
        {
            get
            {
                return currentPage.HasPerv;
            }
        }

        public bool HasNext
        {
            get
            {
                return currentPage.HasNext;
            }
        }

        /// <summary>
        /// On success, moves the cursor and returns the new page's rows. On failure, leaves the
        /// cursor where it is and sets list to null; TryPagingPrev works the same way in the other
        /// direction.
        /// </summary>
        public bool TryPagingNext(out IEnumerable<DtoType> list)
        {
            if (currentPage.HasNext)
            {
                NodeType next = currentPage.Next;
                currentPage = next;
                list = next.Node;
                return true;
            }
            list = null;
            return false;
        }

        public bool TryPagingPrev(out IEnumerable<DtoType> list)
        {
            if (currentPage.HasPerv)
            {
                NodeType prev = currentPage.Prev;
                currentPage = prev;
                list = prev.Node;
                return true;
            }
            list = null;
            return false;
        }

        protected abstract NodeType getPagingNodeInstance(DtoType row, IEnumerable<DtoType> node, NodeType prev, int index);

        protected abstract NodeType getEmptyNode();

    }

    public class PagingControllerWithCommonInfo<InfoType, DtoType, EntityType>
        : AbstractPagingController<DtoType, EntityType, PagingNodeWithCommonInfo<InfoType, DtoType>>
        where InfoType : new()
        where DtoType : abstractDto<EntityType>
        where EntityType : IEntity
    {
        /// <summary>
        /// Pairs of DTO and info properties, built once per closed generic type by the static
        /// constructor and shared by every instance.
        /// </summary>
        private static IEnumerable<PropertyPair> _PairList;

        /// <summary>
        /// Shared placeholder page with default info, no rows and index -1. Its Next is never set,
        /// because the constructor links only the nodes it creates.
        /// </summary>
        private static PagingNodeWithCommonInfo<InfoType, DtoType> Empty;

        private class PropertyPair
        {
            System.Reflection.PropertyInfo _DtoProperty;
            System.Reflection.PropertyInfo _InfoProperty;

            public PropertyPair(System.Reflection.PropertyInfo dtoProperty, System.Reflection.PropertyInfo infoProperty)
            {
                _DtoProperty = dtoProperty;
                _InfoProperty = infoProperty;
            }

            public void ConvetToInfo(DtoType dto, InfoType info)
            {
                _InfoProperty.SetValue(
                    info, 
                    _DtoProperty.GetValue(dto,null),
                    null
                    );
            }
        }

        static PagingControllerWithCommonInfo()
        {
            Empty = new PagingNodeWithCommonInfo<InfoType,DtoType>(default(InfoType),null,null,-1);

            List<PropertyPair> list = new List<PropertyPair>();
            Dictionary<string, System.Reflection.PropertyInfo> dict = new Dictionary<string, System.Reflection.PropertyInfo>();

            // DTO side: readable properties keyed by attribute name. If two properties use the
            // same name, the one enumerated later replaces the earlier one.
            foreach (System.Reflection.PropertyInfo prop in typeof(DtoType).GetProperties())
            {
                if (prop.CanRead)
                {
                    foreach (object attr in prop.GetCustomAttributes(typeof(PagingGroupCommonInfoColumnAttribute), true))
                    {
                        if (attr is PagingGroupCommonInfoColumnAttribute)
                        {
                            string name = ((PagingGroupCommonInfoColumnAttribute)attr).Name;
                            if (dict.ContainsKey(name))
                            {
                                dict.Remove(name);
                            }
                            dict.Add(name, prop);
                        }
                    }
                }
            }

            foreach (System.Reflection.PropertyInfo prop in typeof(InfoType).GetProperties())
            {
                if (prop.CanWrite)
                {
                    foreach (object attr in prop.GetCustomAttributes(typeof(PagingGroupCommonInfoColumnAttribute), true))
                    {
                        if (attr is PagingGroupCommonInfoColumnAttribute)
                        {
                            string name = ((PagingGroupCommonInfoColumnAttribute)attr).Name;
                            System.Reflection.PropertyInfo dtoPropInfo;
                            // Info side: a writable property is paired only if a DTO property has
                            // the same name and a type assignable to it. For example, an int DTO
                            // property fits an object info property, but not the other way round.
                            if (dict.TryGetValue(name, out dtoPropInfo) && prop.PropertyType.IsAssignableFrom(dtoPropInfo.PropertyType))
                            {
                                list.Add(new PropertyPair(dtoPropInfo, prop));
                            }
                        }
                    }
                }
            }

            _PairList = list;
        }

        public PagingControllerWithCommonInfo(IEnumerable<DtoType> list, string groupByColumnName, object currentValue)
            : base(list, groupByColumnName, currentValue)
        {
        }

        public InfoType CurrentCommonInfo { get { return currentPage.CommonInfo; } }

        protected override PagingNodeWithCommonInfo<InfoType,DtoType> getPagingNodeInstance(DtoType row, IEnumerable<DtoType> node, PagingNodeWithCommonInfo<InfoType, DtoType> prev, int index)
        {
            return new PagingNodeWithCommonInfo<InfoType,DtoType>(createCommonInfo(row), node, prev, index);
        }

        /// <summary>
        /// Builds fresh info from the page's first row by copying each pair's value. Info
        /// properties without a pair keep whatever new InfoType set.
        /// </summary>
        private InfoType createCommonInfo(DtoType dto)
        {
            InfoType instance = new InfoType();

            foreach (PropertyPair pair in _PairList)
            {
                pair.ConvetToInfo(dto, instance);
            }
            return instance;
        }

        protected override PagingNodeWithCommonInfo<InfoType, DtoType> getEmptyNode()
        {
            return Empty;
        }
    }

    /// <summary>
    /// AllowMultiple lets one property carry several names, which pairs it with several
    /// counterparts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class PagingGroupCommonInfoColumnAttribute : Attribute
    {
        private string _Name;

        public PagingGroupCommonInfoColumnAttribute(string name)
        {
            _Name = name;
        }

        public string Name { get { return _Name; } }
    }
}
