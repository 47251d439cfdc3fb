/*
 * Property attribute that gives the cell alignment for the grid column DataGridColumnFactory
 * builds from that property; without it, the factory uses MiddleLeft. At most one is allowed per
 * property, and it is not inherited.
 */
using System;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection.DataGridViewColumnMetaData
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple=false, Inherited=false)]
    public class DataGridViewColumnAlignAttribute : Attribute
    {
        private DataGridViewContentAlignment _Align;

        public DataGridViewColumnAlignAttribute(DataGridViewContentAlignment align)
        {
            _Align = align;
        }

        public DataGridViewContentAlignment Align
        {
            get { return _Align; }
        }
    }
}
