/*
 * Decorates a data source of DTOs and holds a mediator. The concrete subclass passes itself as
 * DataSourceType, returns itself from selfInstance and does the mediation in doMediate, while the
 * constructor hands component and list to DataSourceDecorator.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DataSource
{
    /// <typeparam name="DataSourceType">CRTPの関係で、myクラスを渡す。</typeparam>
    public abstract class DataSourceMediator<DataSourceType, DtoType> : DataSourceDecorator<DtoType> where DataSourceType : DataSourceMediator<DataSourceType, DtoType>
    {
        // 仲介処理の実装
        protected IMediator<DataSourceType, DtoType> _Mediator;
        // 自分のインスタンスを返す
        protected abstract DataSourceType selfInstance { get; }
        // 仲介に処理
        protected abstract void doMediate();

        public DataSourceMediator(IMediator<DataSourceType, DtoType> mediator, DataSource<DtoType> component, IEnumerable<DtoType> list)
            : base(component, list)
        {
            _Mediator = mediator;
        }

        /// <summary>
        /// Only the setter is overridden, and it forwards to the base, so reads use the inherited
        /// getter.
        /// </summary>
        public override IEnumerable<DtoType> Source
        {
            set
            {
                base.Source = value;
            }
        }
    }
}
