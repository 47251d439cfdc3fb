/*
 * Base for entities: it finds the entity's columns by reflecting over its fields, picks out those
 * flagged as primary keys, and defines equality and hashing from the runtime type name plus the
 * primary-key values. PK is rebuilt from the enumeration on every access. Equals and GetHashCode
 * both walk PK, so they reflect over the fields again each time they run.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System.Reflection;
using MiteVio.DRADEBEX.MN00300.DAO.Entity.Column;

namespace MiteVio.DRADEBEX.MN00300.DAO.Entity {
    /// <summary>
    /// エンティティの最上位クラス。主キーの抽出など提供する
    /// </summary>
    public abstract class abstractEntity : IEntity, IEnumerable<IEntityColumn> {

        /// <summary>
        /// 同じであることを行うメソッド。 タイプ名に加え、PK名、値を比較する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj) {
            // 同じ型で
            if(obj is IEntity && obj.GetType().FullName.Equals(this.GetType().FullName)) {
                IEntity entity = (IEntity)obj;
                // PKの一覧を取得して
                foreach(IEntityColumn field in this.PK.Values) {
                    IEntityColumn dest;
                    // 一つでも名前の同じプロパティが入っていなかったら、別のもの
                    if(!entity.PK.TryGetValue(field.Name, out dest)) { return false; }
                    // 一つでも値が違ったら、別のもの
                    if(!field.ValueAsObject.Equals(dest.ValueAsObject)) { return false; }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// タイプ名とPK値からハッシュ値を返す（Equals と一致させる）
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode() {
            int hash = this.GetType().FullName.GetHashCode();
            foreach(IEntityColumn field in this.PK.Values) {
                object value = field.ValueAsObject;
                // XOR of the values' hashes, with null counted as 0; entities that are Equal have
                // the same type name and PK values, and so the same hash.
                hash ^= value == null ? 0 : value.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// EntityColumnインターフェースを継承しているフィールドを巡回するメソッド
        /// </summary>
        /// <returns></returns>
        public IEnumerator<IEntityColumn> GetEnumerator() {
            List<IEntityColumn> result = new List<IEntityColumn>();
            List<FieldInfo> fields = new List<FieldInfo>();
            // Instance fields of the runtime type, public and non-public; private fields declared
            // in a base class are not returned, so a column must be declared on the concrete type
            // or be non-private to be found.
            fields.AddRange(this.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
            foreach(FieldInfo field in fields) {
                object obj = field.GetValue(this);
                if(obj is IEntityColumn) {
                    result.Add((IEntityColumn)obj);
                }
            }
            return result.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return this.GetEnumerator();
        }

        /// <summary>
        /// ユーザー定義のPK属性が付いているフィールドを巡回するメソッド
        /// </summary>
        public Dictionary<string, IEntityColumn> PK {
            get {
                Dictionary<string, IEntityColumn> result = new Dictionary<string, IEntityColumn>();
                foreach(IEntityColumn field in this) {
                    // Dictionary.Add throws ArgumentException if two PK columns share a name.
                    if(field.PK) { result.Add(field.Name, field); }
                }
                return result;
            }
        }
    }
}
