/*
 * Service layer for tournament records. Each call is passed straight to its own TBL_TAIKAIDao
 * instance to list, insert, update by primary key, or delete rows.
 */
using System.Collections.Generic;

using DTODao = MiteVio.DRADEBEX.MN00300.DTO.DTO_TAIKAI;
using MiteVio.DRADEBEX.MN00300.DAO;

//大会番号ベース
//→大会テーブル
namespace MiteVio.DRADEBEX.MN00300.Service
{
    public class ConpetitionGeneralInfoService
    {
        //DAOインスタンス
        private MiteVio.DRADEBEX.MN00300.DAO.TBL_TAIKAIDao dao
            = new MiteVio.DRADEBEX.MN00300.DAO.TBL_TAIKAIDao();

        public IEnumerable<DTODao> getAll()
        {
            return dao.selectAll();
        }

        /// <summary>
        ///   大会情報を、大会テーブルに挿入します。
        /// </summary>
        /// <param name="dto">
        ///   大会テーブルに挿入したいデータ
        /// </param>
        public void createGeneralInfo(DTODao dto)
        {
            dao.Insert(dto);
        }

        public void updateGeneralInfo(DTODao dto)
        {
            dao.UpdateAsPK(dto);
        }

        public void deleteGeneralInfo(DTODao dto)
        {
            // Only the entity's tournament number is passed on, so the other fields of dto play no
            // part in choosing what is deleted.
            dao.DeleteAll(dto.Entity.TAIKAINO);
        }
    }
}
