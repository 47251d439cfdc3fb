/*
 * Decorator over another DataSource that passes every list assigned to Source through doFilter
 * before storing it, and then calls doEndFilter.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DataSource
{
    public abstract class FilterableDataSource<DtoType>: DataSourceDecorator<DtoType>
    {
        public override IEnumerable<DtoType> Source
        {
            set
            {
                base.Source = doFilter(value);
                this.doEndFilter();
            }
        }

        protected abstract IEnumerable<DtoType> doFilter(IEnumerable<DtoType> list);
        protected abstract void doEndFilter();

        /// <summary>
        /// The base gets an empty list first, and the real list goes through the Source setter. So
        /// doFilter and doEndFilter run during construction, before a subclass constructor body has
        /// set its own fields.
        /// </summary>
        protected FilterableDataSource(DataSource<DtoType> component, IEnumerable<DtoType> list)
            : base(component, new List<DtoType>())
        {
            this.Source = list;
        }
    }
}
