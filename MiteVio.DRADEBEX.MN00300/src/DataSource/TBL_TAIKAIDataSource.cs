/*
 * Binds the generic data source to tournament DTOs. The list copy, current-row tracking and
 * enumeration all come from the base class, and the constructor simply passes the sequence on to
 * the base constructor.
 */
using System;
using System.Collections.Generic;

using MiteVio.DRADEBEX.MN00300.DAO.Entity;
using MiteVio.DRADEBEX.MN00300.DTO;

namespace MiteVio.DRADEBEX.MN00300.DataSource
{
    /// <summary>
    ///   DTO_TAIKAIを要素とする大会テーブルのデータソースです。
    /// </summary>
    public class TBL_TAIKAIDataSource : DBDataSource<DTO_TAIKAI>
    {
        /// <summary>
        ///   <para>大会テーブルのデータソースを新規作成します</para>
        /// </summary>
        /// <param name="list">大会データが格納されたデータソース</param>
        public TBL_TAIKAIDataSource(IEnumerable<DTO_TAIKAI> list): base(list) {}

        /// <summary>表示用のテストデータを作成します</summary>
        protected override void createTestData()
        {
            string sinpanDate = DateTime.Now.ToString(DTO_TAIKAI.ViewDateFormat);
        }
    }
}
