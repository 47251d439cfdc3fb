/*
 * Attribute for fields that records a column name and a database type; a field may carry several
 * of them, and they are inherited.
 */
using System;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
    public class DBColumnAttribute : Attribute
    {
        private String _Name;
        private Type _Type;

        public DBColumnAttribute(String name, Type dbType)
        {
            _Name = name;
            _Type = dbType;
        }

        public String Name
        {
            get { return _Name; }
        }

        public Type Type
        {
            get { return _Type; }
        }
    }
}
