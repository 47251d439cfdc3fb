/*
 * Base for a database column wrapper that holds one application-side value of Type and converts it
 * to and from DBType through two abstract hooks. Only the Type value is stored, so every DBValue
 * or DBValueAsObject read calls ConvertToDBType again, and every DB-side write goes through
 * ConvertToType. The object-typed accessors let code that knows only IEntityColumn move values
 * without the generic arguments.
 */
using System;


namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    public abstract class EntityColumn<Type,DBType> : IEntityColumn, IEntityColumnValue<Type,DBType>
    {
        protected EntityColumn(string name, bool isPk)
        {
            this.name = name;
            this.isPk = isPk;
        }
        private string name;
        public string Name
        {
            get { return name; }
        }

        private bool isPk;
        public bool PK
        {
            get { return isPk; }
        }

        private Type field;

        public object ValueAsObject {
            get {
                return this.field;
            }
            // A value that is not a Type, including null, is ignored without error, so the old
            // value stays in place.
            set {
                if (value is Type)
                {
                    this.field = (Type)value;
                }
            }
        }

        public object DBValueAsObject {
            get {
                return ConvertToDBType(this.field);
            }
            // As with ValueAsObject, a value that is not a DBType is dropped silently and never
            // reaches ConvertToType.
            set {
                if (value is DBType)
                {
                    this.field = ConvertToType((DBType)value);
                }
            }
        }

        public Type Value
        {
            get
            {
                return this.field;
            }
            set
            {
                this.field = value;
            }
        }

        public DBType DBValue
        {
            get
            {
                return ConvertToDBType(this.field);
            }
            set
            {
                this.field = ConvertToType(value);
            }
        }

        public System.Type ValueType {get{return typeof(Type);}}

        public System.Type DBValueType {get{return typeof(DBType);}}

        protected abstract Type ConvertToType(DBType value);

        protected abstract DBType ConvertToDBType(Type value);
    }
}
