/*
 * Holds one entity column value in its application type and converts it to and from its database
 * type on demand. Only the application-typed value is stored: every DB-side read calls
 * ConvertToDBType and every DB-side write calls ConvertToType, so a subclass supplies just those
 * two conversions. The object-typed properties let code that only knows IEntityColumn read and
 * write the value, and both of their setters ignore values of the wrong type.
 */
using System;

namespace MiteVio.DRADEBEX.MN00300.DAO.Entity.Column {
    /// <summary>
    /// トリガを持ったフィールドを表現する
    /// </summary>
    /// <typeparam name="Type">DBオブジェクトの型と違うかもしれないインスタンス型</typeparam>
    /// <typeparam name="DBType">DBオブジェクトの型</typeparam>
    public abstract class EntityColumn<Type, DBType> : IEntityColumn, IEntityColumnValue<Type, DBType> {
        #region field

        private string name;
        private bool isPk;
        /// <summary>
        /// The single stored value; it holds default(Type), e.g. 0 for int, until a setter runs.
        /// </summary>
        private Type field;

        #endregion
        /// <summary>
        /// 値をTypeへ変換する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        protected abstract Type ConvertToType(DBType value);

        /// <summary>
        /// 値をDBObjectへ変換する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        protected abstract DBType ConvertToDBType(Type value);

        /// <summary>
        /// サブクラスからのインスタンス化時にのみ許可する
        /// </summary>
        /// <param name="name"></param>
        /// <param name="isPk"></param>
        protected EntityColumn(string name, bool isPk) {
            this.name = name;
            this.isPk = isPk;
        }

        /// <summary>
        /// この属性の名前
        /// </summary>
        public string Name { get { return this.name; } }

        /// <summary>
        /// この属性のPKフラグ
        /// </summary>
        public bool PK { get { return this.isPk; } }

        /// <summary>
        /// パラメータの値をDBオブジェクトの型ではない型に変換してVOに格納する
        /// </summary>
        /// <param name="value"></param>
        public object ValueAsObject {
            get {
                return this.field;
            }
            set {
                // A value that isn't a Type, including null, is dropped without error, so the
                // previous value stays.
                if(value is Type) {
                    this.field = (Type)value;
                }
            }
        }

        /// <summary>
        /// パラメータの値をDBオブジェクトの型までに変換してVOに格納する
        /// </summary>
        /// <param name="value"></param>
        public object DBValueAsObject {
            get {
                // Converted on every read, so a change made through Value shows here at once.
                return this.ConvertToDBType(this.field);
            }
            set {
                if(value is DBType) {
                    // Only an exact DBType passes, so a boxed int given to a decimal column is
                    // ignored rather than widened.
                    this.field = ConvertToType((DBType)value);
                }
            }
        }

        /// <summary>
        /// ValueプロパティのType
        /// </summary>
        public System.Type ValueType { get { return typeof(Type); } }

        /// <summary>
        /// DBValueプロパティのType
        /// </summary>
        public System.Type DBValueType { get { return typeof(DBType); } }

        public Type Value {
            get {
                return this.field;
            }
            set {
                this.field = value;
            }
        }

        public DBType DBValue {
            get {
                return this.ConvertToDBType(this.field);
            }
            set {
                this.field = this.ConvertToType(value);
            }
        }
    }
}
