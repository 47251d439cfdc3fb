/*
 * Data source for the competition table's objects. It adds only a test-data routine, which appends
 * five items whose two date strings are the current time in the objects' view date format and
 * whose flag is NOT_OPEN.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.MN00700.DTO;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.MN00700.DataSource
{
    /// <summary>
    /// データベースから取得したTBL_TAIKAIの情報を保持するデータソース。
    /// </summary>
    public class TBL_TAIKAIDataSource : DBDataSource<DTO_TAIKAI>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TBL_TAIKAIDataSource(IEnumerable<DTO_TAIKAI> list)
            : base(list)
        {

        }

        /// <summary>
        /// テストデータ作成処理
        /// </summary>
        protected override void createTestData()
        {
            // The time is formatted once and passed for both date arguments of every item, so all
            // five items carry the same two date strings.
            string ViewDateFormat = DateTime.Now.ToString(DTO_TAIKAI.ViewDateFormat);

            this.list.Add(new DTO_TAIKAI("test1", ViewDateFormat, ViewDateFormat, TAIKAIFLG.NOT_OPEN));
            this.list.Add(new DTO_TAIKAI("test1", ViewDateFormat, ViewDateFormat, TAIKAIFLG.NOT_OPEN));
            this.list.Add(new DTO_TAIKAI("test1", ViewDateFormat, ViewDateFormat, TAIKAIFLG.NOT_OPEN));
            this.list.Add(new DTO_TAIKAI("test1", ViewDateFormat, ViewDateFormat, TAIKAIFLG.NOT_OPEN));
            this.list.Add(new DTO_TAIKAI("test1", ViewDateFormat, ViewDateFormat, TAIKAIFLG.NOT_OPEN));
        }
    }
}
