/*
 * Reads the competition list and moves one competition between the open, not-open and closed
 * states. Each change sets the flag on the passed object and saves it by primary key through a
 * single table data access object created with the service. The caller's object is changed in
 * place before the update call, so it keeps the new flag even if the update throws.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.MN00700.DTO;
using MiteVio.DRADEBEX.MN00700.DAO;
using MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.MN00700.Service
{
    /// <summary>
    /// 大会の状態を変更する処理
    /// </summary>
    class CompetitionStateChangeService
    {
        /// <summary>
        /// 大会の一覧を取得する
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DTO_TAIKAI> getCompetitionList()
        {
            return dao.selectAll();
        }

        /// <summary>
        /// 大会をOPEN状態に変更する
        /// </summary>
        /// <param name="dto"></param>
        public void CompetitionOpen(DTO_TAIKAI dto)
        {
            dto.TAIKAIFLG = TAIKAIFLG.OPEN;
            // UpdateAsPK receives the modified object; its key values decide which row changes.
            dao.UpdateAsPK(dto);
        }

        /// <summary>
        /// 大会を未OPEN状態に戻す
        /// </summary>
        /// <param name="dto"></param>
        public void CompetitionCancelOpen(DTO_TAIKAI dto)
        {
            dto.TAIKAIFLG = TAIKAIFLG.NOT_OPEN;
            dao.UpdateAsPK(dto);
        }

        /// <summary>
        /// 大会を終了状態に変更する
        /// </summary>
        /// <param name="dto"></param>
        public void CompetitionClose(DTO_TAIKAI dto)
        {
            dto.TAIKAIFLG = TAIKAIFLG.ALREADY_CLOSED;
            dao.UpdateAsPK(dto);
        }

        private TBL_TAIKAIDao dao = new TBL_TAIKAIDao();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CompetitionStateChangeService()
        {
        }
    }
}
