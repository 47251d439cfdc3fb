/*
 * Decorator that keeps its own copy of the rows and also forwards each batch assigned to Source on
 * to the wrapped DataSource.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DataSource
{
    public abstract class DataSourceDecorator<DtoType> : DataSource<DtoType>
    {
        private DataSource<DtoType> _Component;

        /// <summary>
        /// The base constructor gets an empty list, so the rows pass through the overridden Source
        /// setter exactly once and reach both this list and the component.
        /// </summary>
        protected DataSourceDecorator(DataSource<DtoType> component, IEnumerable<DtoType> list)
            : base(new List<DtoType>())
        {
            _Component = component;
            Source = list;
        }

        public override IEnumerable<DtoType> Source
        {
            set
            {
                base.Source = value;
                // Passes only the new batch, so the component receives each row once.
                _Component.Source = value;
            }
        }
    }
}
