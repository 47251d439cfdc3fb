using System;
using System.Collections.Generic;

using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DTO;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Mapping
{
    /// <summary>
    /// DTOとテーブルの対応付け（取得・登録・更新）を行うDAOです。
    /// </summary>
    /// <typeparam name="DtoType">扱うDTOの型</typeparam>
    public interface IDao<DtoType>
        where DtoType : IDto
    {
        /// <summary>
        /// 全件を取得します。
        /// </summary>
        IEnumerable<DtoType> selectAll();

        /// <summary>
        /// 指定のエンティティ型を条件として取得します。
        /// </summary>
        /// <param name="parameter">条件とするエンティティの型</param>
        IEnumerable<DtoType> selectAsEntity(Type parameter);

        /// <summary>
        /// カラムと値の組を条件として取得します。
        /// </summary>
        /// <param name="parameter">条件とするカラムと値の組</param>
        IEnumerable<DtoType> selectAsMappedParameter(IDictionary<IEntityColumn, string> parameter);

        /// <summary>
        /// 1件登録します。
        /// </summary>
        /// <param name="dto">登録するDTO</param>
        /// <returns>登録した件数</returns>
        int Insert(DtoType dto);

        /// <summary>
        /// 主キーを条件に1件更新します。
        /// </summary>
        /// <param name="dto">更新するDTO</param>
        /// <returns>更新した件数</returns>
        int UpdateAsPK(DtoType dto);
    }
}
