/*
 * Holds a list of DTOs with a current-item cursor for DataGridView columns, and raises
 * CurrentDataChange whenever the cursor is set through CurrentDto or CurrentIndex. The constructor
 * copies the input and points the cursor at the first element. CompareAndUpdate merges a fresh
 * list into the held one. Subclasses build grid columns through getDtoColumns, which can pass each
 * column through ExtraColumnSetting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DTO;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection.DataGridViewColumnMetaData;
using System.Collections;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DataSource
{
    public abstract class DBDataSource<DtoType> : IEnumerable<DtoType>
         where DtoType : IDto
    {
        public delegate void CallBackCurrentChange();
        public delegate DataGridViewColumn ExtraColumnSettingDelegate(DataGridViewColumn column);


        public DtoType CurrentDto
        {
            get
            {
                return currentDto;
            }
            set
            {
                this.currentDto = value;
                // IndexOf uses the DTO's Equals. A value not in the list, including default,
                // leaves the index at -1 while CurrentDto still holds that value.
                this.currentIndex = list.IndexOf(value);


                this.callBackOfCurrentDataChange();
            }
        }
        public int CurrentIndex
        {
            get
            {

                return currentIndex;
            }
            set
            {
                if (list == null || list.Count == 0)
                {
                    currentIndex = -1;
                    currentDto = default(DtoType);
                }
                else
                {
                    // A valid index selects that element. An index past the end clamps to the
                    // last, so with 3 items setting 5 gives index 2. A negative value is stored as
                    // given with a default DTO, so -2 stays -2.
                    if (list.Count - 1 >= value && value >= 0)
                    {
                        currentIndex = value;
                        currentDto = list[value];
                    }
                    else if (value > list.Count - 1)
                    {
                        currentIndex = list.Count - 1;
                        currentDto = list[list.Count - 1];
                    }
                    else
                    {
                        currentIndex = value;
                        currentDto = default(DtoType);
                    }
                    
                }
                this.callBackOfCurrentDataChange();
            }
        }

        protected int currentIndex = -1;
        protected DtoType currentDto;
        protected List<DtoType> list = new List<DtoType>();

        /// <summary>
        /// Starts with an empty handler so the setters can invoke it without a null check.
        /// </summary>
        event CallBackCurrentChange callBackOfCurrentDataChange = delegate { };

        public event CallBackCurrentChange CurrentDataChange
        {
            add
            {
                this.callBackOfCurrentDataChange += value;
            }
            remove
            {
                this.callBackOfCurrentDataChange -= value;
            }
        }

        public DBDataSource(IEnumerable<DtoType> list)
        {
            try
            {
                foreach (DtoType i in list)
                {
                    this.list.Add(i);
                }

                // Setting default and then the first element raises CurrentDataChange up to twice
                // during construction, before any subscriber can attach.
                this.CurrentDto = default(DtoType);

                if (this.list.Count > 0)
                {
                    this.CurrentDto = this.list[0];
                }

            }
            catch (Exception)
            {
            }
        }

        [Conditional("DEBUG")]
        protected abstract void createTestData();

        protected event ExtraColumnSettingDelegate ExtraColumnSetting;
        protected List<DataGridViewColumn> getDtoColumns()
        {
            return getDtoColumns(null);
        }
        protected List<DataGridViewColumn> getDtoColumns(Object[] flagments)
        {
            List<DataGridViewColumn> result = new List<DataGridViewColumn>();
            if (ExtraColumnSetting == null)
            {
                result = DataGridColumnFactory<DtoType>.getDtoColumns(flagments);
            }
            else
            {
                foreach (DataGridViewColumn dataProperties in DataGridColumnFactory<DtoType>.getDtoColumns(flagments))
                {
                    // Each generated column is replaced by the delegate's return value. With
                    // several handlers attached, only the last handler's return value is kept.
                    result.Add(ExtraColumnSetting(dataProperties));
                }
            }
            return result;
        }

        public void CompareAndUpdate(List<DtoType> newList)
        {
            // Iterating a snapshot lets items be removed from list inside the loop. Neither pass
            // changes currentIndex or currentDto, and neither raises CurrentDataChange.
            foreach (DtoType i in list.ToArray())
            {
                if (!newList.Contains(i))
                {
                    list.Remove(i);
                }

            }
            // Items are matched by Equals. Surviving items keep their positions but are replaced
            // by the new instance, and unmatched ones are appended in newList order. For example,
            // [A,B,C] merged with [C2,D], where C2 equals C, becomes [C2,D].
            foreach (DtoType i in newList)
            {
                if (list.IndexOf(i) != -1)
                {
                    list[list.IndexOf(i)] = i;
                }
                else
                {
                    list.Add(i);
                }

            }
        }

        public IEnumerator<DtoType> GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }
    }


}
