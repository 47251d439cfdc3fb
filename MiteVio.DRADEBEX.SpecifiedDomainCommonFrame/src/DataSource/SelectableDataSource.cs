/*
 * Data source with a cursor: currentIndex and currentDto track one selected row, and the
 * CurrentDto and CurrentIndex setters keep them in step. After construction the first row is
 * selected, or nothing when the list is empty.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DataSource
{
    public abstract class SelectableDataSource<DtoType> : DataSourceDecorator<DtoType>
    {
        protected int currentIndex = 0;

        protected DtoType currentDto;

        public SelectableDataSource(DataSource<DtoType> component, IEnumerable<DtoType> list)
            : base( component, list)
        {
            // Any exception while selecting the first row is swallowed, leaving whatever selection
            // was set before it.
            try
            {
                CurrentDto = default(DtoType);
                if (this.list.Count > 0) {
                    CurrentDto = this.list[0];
                 }
            }
            catch (Exception)
            { }
        }

        
        public DtoType CurrentDto
        {
            get {
                return currentDto; 
            }
            set { 
                currentDto = value;
                // IndexOf gives -1 for a DTO that is not in the list, for example the default
                // value on a list without such an entry.
                currentIndex = list.IndexOf(value);
            }
        }

        public int CurrentIndex
        {
            get { return currentIndex; }
            set {
                if (list == null || list.Count == 0) {
                    currentIndex = -1;
                    currentDto = default(DtoType);
                    return;
                }
                // An index in range selects that row. An index above the end is clamped to the
                // last row, so 5 on three rows gives index 2. A negative index is kept as it is,
                // with no row selected.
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
        }
    }
}
