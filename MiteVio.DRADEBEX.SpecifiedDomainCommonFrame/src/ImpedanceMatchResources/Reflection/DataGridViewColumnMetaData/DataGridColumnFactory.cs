/*
 * Builds the grid columns for a DTO type from attributes on its public properties. The static
 * constructor runs once per DtoType and creates one read-only text box column for each
 * DataGridViewColumnPropertyAttribute. It reads fill weight, alignment and a visibility flag from
 * further attributes, then sorts the columns by index. getDtoColumns then filters this cached list
 * by the flags the caller passes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection.DataGridViewColumnMetaData
{
    public static class DataGridColumnFactory<DtoType>
    {
        /// <summary>
        /// Pairs a built column with its sort index and an optional flag object that decides when
        /// the column is shown.
        /// </summary>
        private class ColumnInfo
        {
            private int _Index;
            private DataGridViewColumn _Column;
            private object _VisibleFlagment;
       
            public ColumnInfo(int index, DataGridViewColumn column)
                : this(index, column, null)
            {}

            public ColumnInfo(int index, DataGridViewColumn column, object flagment)
            {
                this._Index = index;
                this._Column = column;
                this._VisibleFlagment = flagment;
            }

            public int Index
            {
                get { return _Index; }
            }

            public DataGridViewColumn Column
            {
                get { return _Column; }
            }

            /// <summary>
            /// A column without a flag is always shown. A flagged column is shown only when some
            /// element of flagments Equals its flag, and never when flagments is null.
            /// </summary>
            public bool isVisible(object[] flagments)
            {
                if (_VisibleFlagment == null) return true;

                if (flagments == null) return false;

                foreach (var i in flagments)
                {
                    if (i.Equals(_VisibleFlagment)) return true;
                }

                return false;
            }
        }

        static DataGridColumnFactory()
        {
            _ColumnInfoList = new List<ColumnInfo>();
            List<ColumnInfo> _tmpColumnInfoList = new List<ColumnInfo>();

            // Type.GetProperties returns public properties only, so attributes on non-public
            // properties are ignored.
            foreach (var propertyInfo in typeof(DtoType).GetProperties())
            {
                foreach (Object attr in propertyInfo.GetCustomAttributes(typeof(DataGridViewColumnPropertyAttribute), true))
                {
                    if (attr is DataGridViewColumnPropertyAttribute)
                    {
                        DataGridViewColumnPropertyAttribute dataAttr = (DataGridViewColumnPropertyAttribute)attr;
                        // The attribute's Index serves both as the sort key and as the column's
                        // DisplayIndex.
                        _tmpColumnInfoList.Add(new ColumnInfo(
                            dataAttr.Index,
                            DataGridColumnFactory<DtoType>.
                                createGridTextBoxColumn(
                                    dataAttr.Index,
                                    propertyInfo.Name,
                                    dataAttr.ColumnName,
                                    GetFillWeightAttribute(propertyInfo),
                                    GetAlignAttribute(propertyInfo)
                                     ),
                            DataGridColumnFactory<DtoType>.GetVisibleAttribute(propertyInfo)
                            ));
                    }
                }
            }

            // Sorts ascending by Index. List.Sort is not stable, so columns that share an Index
            // have no fixed order.
            _tmpColumnInfoList.Sort(delegate(ColumnInfo x, ColumnInfo y) {
                if (x.Index == y.Index) return 0;
                if (x.Index < y.Index) return -1;
                return 1;
            });

            _ColumnInfoList = _tmpColumnInfoList;
        }

        /// <summary>
        /// Filled once by the static constructor and only read afterwards.
        /// </summary>
        private static List<ColumnInfo> _ColumnInfoList;

        private const Object DefaultVisibleFlagment = null;
        private static Object GetVisibleAttribute(PropertyInfo property)
        {
            DataGridViewColumnVisibleFlagmentAttribute attribute =
                IsAttributeDifined<DataGridViewColumnVisibleFlagmentAttribute>(property);

            if (attribute != null) return attribute.VisibleFlagment;
            else return null;
        }

        private const int DefaultColumnFillWeight = 100;
        /// <summary>
        /// Without the attribute the weight is 100. A column marked 200 next to one at 100 gets
        /// twice the width when the grid fills its space by weight.
        /// </summary>
        private static int GetFillWeightAttribute(PropertyInfo property)
        {
            DataGridViewColumnFillWeightAttribute attribute =
                IsAttributeDifined<DataGridViewColumnFillWeightAttribute>(property);

            if (attribute != null) return attribute.FillWeight;
            else return DefaultColumnFillWeight;
        }

        private const DataGridViewContentAlignment DefaultColumnAlign = DataGridViewContentAlignment.MiddleLeft;
        /// <summary>
        /// Without the attribute, text is aligned middle left.
        /// </summary>
        private static DataGridViewContentAlignment GetAlignAttribute(PropertyInfo property)
        {
            DataGridViewColumnAlignAttribute attribute =
                IsAttributeDifined<DataGridViewColumnAlignAttribute>(property);

            if (attribute != null) return attribute.Align;
            else return DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// 指定した属性が定義してあるならその属性オブジェクトを返却する
        /// </summary>
        private static AttributeType IsAttributeDifined<AttributeType>(PropertyInfo property)
            where AttributeType : Attribute
        {
            // Returns the first matching attribute, or null when the property has none.
            foreach (Object attribute in property.GetCustomAttributes(typeof(AttributeType), true))
            {
                if (attribute is AttributeType) return (AttributeType)attribute;
            }

            return null;
        }

        private static DataGridViewColumn createGridTextBoxColumn(
            int index, String propertyName, String headerText, int FillWeight, DataGridViewContentAlignment align)
        {
            // Name and DataPropertyName are both the property name, so cells bind to that DTO
            // property and the column can be found by it. The nested DefaultCellStyle initializer
            // sets Alignment on the column's existing style rather than assigning a new one.
            return new DataGridViewTextBoxColumn()
            {
                DisplayIndex = index,
                DataPropertyName = propertyName,
                HeaderText = headerText,
                Name = propertyName,
                ReadOnly = true,
                Visible = true,
                FillWeight = FillWeight,
                DefaultCellStyle = { Alignment = align }
            };
        }

        /// <summary>
        /// Returns the cached column objects themselves, not copies, so every call with matching
        /// flags hands out the same instances, in Index order.
        /// </summary>
        public static List<DataGridViewColumn> getDtoColumns(Object[] flagments)
        {
            List<DataGridViewColumn> result = new List<DataGridViewColumn>();

            foreach (var item in _ColumnInfoList)
            {
                if(item.isVisible(flagments)) result.Add( item.Column );
            }

            return result;
        }
    }
}
