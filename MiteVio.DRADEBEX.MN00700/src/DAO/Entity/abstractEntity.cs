/*
 * Base for entities whose columns are instance fields that hold column objects. Enumeration finds
 * those fields by reflection on every call, PK keeps the ones flagged as primary key, and equality
 * and hashing compare only those key values. No column list is cached, so a field assigned later
 * is found on the next enumeration, and each read of PK rebuilds its dictionary by enumerating
 * again.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MiteVio.DRADEBEX.MN00700.DAO.Entity.Column;

namespace MiteVio.DRADEBEX.MN00700.DAO.Entity
{
    /// <summary>
    /// 抽象エンティティ処理
    /// </summary>
    public abstract class abstractEntity : IEntity, IEnumerable<IEntityColumn>
    {
        /// <summary>
        /// 等価性の検証
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>同じ型で、重複しないビジネスキーをすべて保持しているかどうか</returns>
        public override bool Equals(Object obj)
        {
            // Types are compared by full name, so a subclass instance never equals a base-type
            // instance, even with matching keys.
            if (obj is IEntity && obj.GetType().FullName.Equals(this.GetType().FullName))
            {
                IEntity target = (IEntity)obj;

                foreach (IEntityColumn column in this.PK.Values)
                {
                    IEntityColumn targetColumn;

                    // Only this entity's keys drive the loop, so extra key columns on the target
                    // do not make the result false. An entity with no key columns equals every
                    // entity of the same type.
                    if (!target.PK.TryGetValue(column.Name, out targetColumn))
                    {
                        return false;
                    }

                    // Values are compared with the stored objects' own Equals; for boxed values,
                    // int 5 equals int 5 but does not equal long 5.
                    if (!column.ValueAsObject.Equals(targetColumn.ValueAsObject))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// 等価性が認められるとき値が同じであるかどうかを検査する
        /// </summary>
        /// <returns>等価性が認められるとき値が同じであるかどうか</returns>
        public override int GetHashCode()
        {
            // Combines the type name and primary-key values, so entities that Equals calls equal
            // hash the same.
            int hash = this.GetType().FullName.GetHashCode();

            foreach (IEntityColumn column in this.PK.Values)
            {
                object value = column.ValueAsObject;
                // XOR makes the result independent of key order. Two keys with equal values cancel
                // each other; for example, keys 4 and 4 contribute 4 ^ 4 = 0.
                hash ^= value == null ? 0 : value.GetHashCode();
            }

            return hash;
        }

        /// すべてのフィールドをローカルに管理するようにして
        /// 起動時にすべての属性値を確認し列挙する
        public IEnumerator<IEntityColumn> GetEnumerator()
        {

            // エンティティが含む属性リスト
            List<IEntityColumn> columnList = new List<IEntityColumn>();

            // GetFields with these flags returns the runtime type's own fields and non-private
            // inherited ones, but not private fields declared in a base class, so such fields are
            // never seen as columns.
            List<FieldInfo> fieldList = new List<FieldInfo>();

            // リフレクションを使って、属性列挙値を取得
            fieldList.AddRange(this.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));

            // エンティティ属性フィールドを取得
            foreach (FieldInfo fieldInfo in fieldList)
            {
                // A field holding null or a non-column object is skipped, so a column field that
                // has not been assigned is invisible to PK and to equality.
                object tmp = fieldInfo.GetValue(this);

                if (tmp is IEntityColumn)
                {
                    columnList.Add((IEntityColumn)tmp);
                }
            }

            return columnList.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// テーブル条件に含まれる主キーのカラム名とそのカラムを返す
        /// </summary>
        public Dictionary<String, IEntityColumn> PK
        {
            get
            {
                Dictionary<String, IEntityColumn> tmp = new Dictionary<String, IEntityColumn>();

                foreach (IEntityColumn column in this)
                {
                    if (column.PK)
                    {
                        // Dictionary.Add throws ArgumentException if two key columns share a name.
                        tmp.Add(column.Name, column);
                    }
                }

                return tmp;
            }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        protected abstractEntity()
            : base()
        {
        }
    }
}
