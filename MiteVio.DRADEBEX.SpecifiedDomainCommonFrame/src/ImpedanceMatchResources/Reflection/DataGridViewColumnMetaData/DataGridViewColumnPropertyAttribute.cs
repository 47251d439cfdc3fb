/*
 * An attribute for properties that carries a column index and a column name, both fixed at
 * construction and read-only. A property may carry several of them, and overriding properties
 * inherit them.
 */
using System;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection.DataGridViewColumnMetaData
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class DataGridViewColumnPropertyAttribute : System.Attribute
    {
        public int Index { get { return _Index; } }
        public string ColumnName { get { return _ColumnName; } }

        private int _Index;
        private string _ColumnName;

        public DataGridViewColumnPropertyAttribute(int index, string name)
        {
            _Index = index;
            _ColumnName = name;
        }
    }
}
