/*
 * Property attribute that gives the relative fill weight of the property's grid column;
 * DataGridColumnFactory uses 100 when it is absent. One is allowed per property, and it is not
 * inherited.
 */
using System;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection.DataGridViewColumnMetaData
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple=false, Inherited=false)]
    public class DataGridViewColumnFillWeightAttribute : Attribute
    {
        private int _FillWeight;

        public DataGridViewColumnFillWeightAttribute(int fillWeight)
        {
            _FillWeight = fillWeight;
        }

        public int FillWeight
        {
            get { return _FillWeight; }
        }
    }
}
