/*
 * Reads all competition rows and updates one row by primary key. Each operation goes through a
 * private DAO built on a shared select or update base, which is handed a query-execution delegate
 * from CompetitionDeclarator. selectAll wraps every entity the select DAO returns in a DTO, and
 * UpdateAsPK passes the DTO's entity to the update DAO.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.MN00700.DAO.Entity;
using MiteVio.DRADEBEX.MN00700.DTO;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.MN00700.DAO
{
    public class TBL_TAIKAIDao
    {
        //  SELECT
        private TBL_TAIKAISelectDao _SelectDao = new TBL_TAIKAIDao.TBL_TAIKAISelectDao();
        public IEnumerable<DTO_TAIKAI> selectAll()
        {
            // A linked list keeps the rows in the order the select DAO yields them.
            LinkedList<DTO_TAIKAI> result = new LinkedList<DTO_TAIKAI> { };
            foreach (TBL_TAIKAI entity in _SelectDao.selectAll())
            {
                DTO_TAIKAI dto = new DTO_TAIKAI(entity);
                result.AddLast(dto);
            }
            return result;
        }

        //  UPDATE
        private TBL_TAIKAIUpdateDao _UpdateDao = new TBL_TAIKAIDao.TBL_TAIKAIUpdateDao();
        public int UpdateAsPK(DTO_TAIKAI dto)
        {
            // The DTO's own entity is passed on, so the update sees every change made through the
            // DTO's setters; the base's int result is returned unchanged.
            return _UpdateDao.UpdateAsPK(dto.Entity);
        }

        private class TBL_TAIKAISelectDao : abstractSelectDao<TBL_TAIKAI, SQL_SEL0501, SQL_SEL0501Unit>
        {
            /// <summary>
            /// The base receives the SQL_SEL0501 execution method as its query delegate; this
            /// subclass adds no behavior of its own.
            /// </summary>
            public TBL_TAIKAISelectDao()
                : base(new abstractSelectDao<TBL_TAIKAI, SQL_SEL0501, SQL_SEL0501Unit>.ExecuteQuery(CompetitionDeclarator.ExecuteSQL_SEL0501))
            {
                // no commands
            }
        }

        private class TBL_TAIKAIUpdateDao : abstractUpdateDao<TBL_TAIKAI, SQL_UPD0501Parameters>
        {
            /// <summary>
            /// Same pattern as the select DAO, with the SQL_UPD0501 execution method as the
            /// delegate.
            /// </summary>
            public TBL_TAIKAIUpdateDao()
                : base(new abstractUpdateDao<TBL_TAIKAI, SQL_UPD0501Parameters>.ExecuteQuery(CompetitionDeclarator.ExecuteSQL_UPD0501))
            {
                // no commands
            }
        }
    }
}
