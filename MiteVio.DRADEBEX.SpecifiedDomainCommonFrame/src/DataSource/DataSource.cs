/*
 * Enumerable holder of DTO rows that copies rows from a source sequence into its own list. Both
 * the constructor and the Source setter append, so assigning Source adds to the existing rows
 * instead of replacing them.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DataSource
{
    public abstract class DataSource<DtoType>
        :IEnumerable<DtoType>
    {
        protected List<DtoType> list = new List<DtoType>();

        /// <summary>
        /// Calls to this method are kept only in builds that define DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        protected abstract void createTestData();
        
        
        public DataSource(IEnumerable<DtoType> list)
        {
            initializeList(list);
        }

        public virtual IEnumerable<DtoType> Source {
            set {
                initializeList(value);
            }
        }

        private void initializeList(IEnumerable<DtoType> list)
        {
            // A null sequence throws NullReferenceException here.
            foreach (DtoType dto in list)
            {
                this.list.Add(dto);
            }
        }

        public IEnumerator<DtoType> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
