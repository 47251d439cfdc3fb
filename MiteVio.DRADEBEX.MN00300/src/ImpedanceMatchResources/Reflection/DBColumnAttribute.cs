/*
 * Attribute for a single field, naming a database column and the .NET type of its value. Both
 * values are fixed in the constructor and exposed read-only.
 */
using System;

namespace MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Reflection
{
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public class DBColumnAttribute : Attribute
    {
        private string _Name;
        private Type _Type;
        /// <summary>
        /// Both arguments are stored as given, with no check for null or an empty name.
        /// </summary>
        public DBColumnAttribute(string name, Type dbType)
        {
            _Name = name; _Type = dbType;
        }

        public string Name
        {
            get { return _Name; }
        }

        public Type Type
        {
            get { return _Type; }
        }
    }
}
