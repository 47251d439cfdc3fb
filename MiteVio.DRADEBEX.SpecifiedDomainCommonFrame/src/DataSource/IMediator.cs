/*
 * Declares the callback a mediator implements when its managed data source changes, returning
 * related DTOs.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DataSource
{
    /// <summary>
    /// The constraint ties DataSourceType to DataSourceMediator built on the same source type and
    /// DTO type, so OnManagedDataSourceChanged receives that concrete source.
    /// </summary>
    public interface IMediator<DataSourceType, DtoType>
        where DataSourceType : DataSourceMediator<DataSourceType, DtoType>
    {

        /// <summary>
        /// データソースが変更されたときの処理を記述します
        /// </summary>
        /// <param name="source">メディエータの元</param>
        /// <returns>データ元に変更がなければ null が返却されます。
        /// データ元に変更があった場合、関連する全てのデータソースを更新して、
        /// 各メディエータは、最新のデータソースを元にした別の関連した、
        /// データソースを返却します</returns>
        IEnumerable<DtoType> OnManagedDataSourceChanged(DataSourceType source);
    }
}
