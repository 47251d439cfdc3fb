/*
 * Gives entity classes a column registry. A per-type static list of every instance field in the
 * class and its bases is built once, and each instance's constructor reads those fields to collect
 * the column objects. It keeps them in an ordered list, a lookup by name and a primary-key lookup.
 * Equality and hashing use only the primary-key columns, while AsSameValue compares every column,
 * and enumeration yields the columns in field order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;
using System.Collections;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity
{
    public abstract class abstractEntity<EntityType> : IEntity, IEnumerable<IEntityColumn>
        where EntityType : abstractEntity<EntityType>
    {
        /// <summary>
        /// Static fields of a generic class are separate for each closed type, so each EntityType
        /// gets its own field list, filled once by the static constructor.
        /// </summary>
        private static List<FieldInfo> _Fields;
        private List<IEntityColumn> _ColumnList;
        private Dictionary<string, IEntityColumn> _Columns;
        private Dictionary<string, IEntityColumn> _PK;
        static abstractEntity()
        {
            _Fields = new List<FieldInfo>();
            _Fields.AddRange(getEntityField(typeof(EntityType)));
        }

        /// <summary>
        /// get the field information of the object
        /// </summary>
        private static List<FieldInfo> getEntityField(System.Type entityType)
        {
            List<FieldInfo> fields = new List<FieldInfo>();
            // GetFields on a type returns its own private fields but not the private fields of its
            // bases, so the method walks BaseType up to object to collect them. Inherited
            // non-private fields can therefore appear more than once.
            fields.AddRange(entityType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
            if (entityType.BaseType != null)
            {
                fields.AddRange(getEntityField(entityType.BaseType));
            }
            return fields;
        }

        /// <summary>
        /// register the col on the every row obj.
        /// then use the list property , deal with the forech derect way.
        /// </summary>
        protected abstractEntity()
        {
            List<IEntityColumn> _columnList_a = new List<IEntityColumn>();
            Dictionary<String, IEntityColumn> _columns_a = new Dictionary<string, IEntityColumn>();
            Dictionary<String, IEntityColumn> _pk_a = new Dictionary<string, IEntityColumn>();
            foreach (FieldInfo field in _Fields)
            {
                // Derived field initializers run before this base constructor, so a subclass's
                // column fields are already set when they are read here.
                Object value = field.GetValue(this);
                if (value is IEntityColumn)
                {
                    IEntityColumn col = (IEntityColumn)value;

                    _columnList_a.Add(col);

                    // Removing before adding lets a repeated name replace the earlier entry
                    // instead of throwing. The last field with that name decides both the name
                    // lookup and PK membership, while the ordered list keeps every occurrence.
                    _columns_a.Remove(col.Name);
                    _columns_a.Add(col.Name, col);

                    _pk_a.Remove(col.Name);
                    if (col.PK)
                    {
                        _pk_a.Add(col.Name, col);
                    }
                }
            }

            _ColumnList = _columnList_a;
            _Columns = _columns_a;
            _PK = _pk_a;
        }

        public override bool Equals(object obj)
        {
            // Two entities are equal when their runtime type names match and every PK column of
            // this one has an equal value under the same name in the other. Two nulls count as
            // equal, and an entity with no PK columns equals any other entity of its type.
            if (obj is IEntity && obj.GetType().FullName.Equals(this.GetType().FullName))
            {
                IEntity entity = (IEntity)obj;
                foreach (IEntityColumn myCol in this.PK.Values)
                {
                    IEntityColumn entityCol;
                    if (!entity.PK.TryGetValue(myCol.Name, out entityCol))
                    {
                        return false;
                    }
                    if (myCol.ValueAsObject == null)
                    {
                        if (entityCol.ValueAsObject == null)
                        {
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    if (!myCol.ValueAsObject.Equals(entityCol.ValueAsObject))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        public bool AsSameValue(IEntity entity)
        {
            // Unlike Equals, this compares every column in this entity's list, not just the key,
            // and it still requires the same runtime type name.
            if (entity.GetType().FullName.Equals(this.GetType().FullName))
            {
                foreach (IEntityColumn myCol in this)
                {
                    IEntityColumn entityCol;
                    if (!entity.Columns.TryGetValue(myCol.Name, out entityCol))
                    {
                        return false;
                    }
                    if (myCol.ValueAsObject == null)
                    {
                        if (entityCol.ValueAsObject == null)
                        {
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    if (!myCol.ValueAsObject.Equals(entityCol.ValueAsObject))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Hash built from the type full name and the primary-key values, consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = this.GetType().FullName.GetHashCode();
            foreach (IEntityColumn col in this.PK.Values)
            {
                if (col.ValueAsObject != null)
                {
                    // Addition does not depend on order, so the dictionary's enumeration order
                    // does not change the result. Null key values add nothing, which matches
                    // Equals treating two nulls as equal.
                    hash = unchecked(hash + (col.Name.GetHashCode() ^ col.ValueAsObject.GetHashCode()));
                }
            }
            return hash;
        }

        public IEnumerator<IEntityColumn> GetEnumerator()
        {
            return _ColumnList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _ColumnList.GetEnumerator();
        }

        /// <summary>
        /// PK and Columns return the live dictionaries built in the constructor, so changes made by
        /// callers alter this entity's own lookups.
        /// </summary>
        public Dictionary<String, IEntityColumn> PK
        {
            get
            {
                return _PK;
            }
        }

        public Dictionary<String, IEntityColumn> Columns
        {
            get
            {
                return _Columns;
            }
        }

    }
}
