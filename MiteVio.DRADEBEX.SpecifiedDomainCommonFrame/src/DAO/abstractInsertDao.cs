/*
 * Base class for insert DAOs. Insert copies an entity into a new SQLParameterType with
 * PropertiesConverter, passes it to the insert delegate given at construction, and commits inside
 * a TransactionHelper scope. A second delegate feeds a nested select DAO that reads rows with one
 * int column I, and getUniqueNumber takes the first of those values.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO
{
    using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources;
    using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;

    public abstract class abstractInsertDao<EntityType, SQLParameterType, UniqueNumberResult, UniqueNumberUnit>
        where EntityType : IEntity, new()
        where SQLParameterType : new()
        where UniqueNumberResult : QueryEvaluator, IEnumerable<UniqueNumberUnit>
        where UniqueNumberUnit : new() {

        private UniqueNumberDao _dao;

        protected abstractInsertDao(ExecuteInsertQuery _handle, abstractSelectDao<UniqueNumber, UniqueNumberResult, UniqueNumberUnit>.ExecuteQuery
            uniqueNumberHandle)
        {
            this._SQLClient += _handle;

            this._dao = new UniqueNumberDao(uniqueNumberHandle);
        }

        public virtual int Insert(EntityType entity)
        {
            int result = 0;
            // Commit is reached only when the conversion and the insert delegate both return
            // normally; if either throws, the using block still disposes the scope before the
            // exception leaves.
            using (TransactionHelper.Scope)
            {
                // The result is whatever int the insert delegate returns, passed through
                // unchanged.
                result = _SQLClient(this.convert(entity));
                DataAccessClient.Commit();
            }

            return result;
        }

        private int getUniqueNumber()
        {
            foreach (var item in _dao.selectAll()) return item.I;
            return 0;
        }

        private SQLParameterType convert(EntityType _entity)
        {
            var result = new SQLParameterType();
            try
            {
                new PropertiesConverter<SQLParameterType, EntityType>()
                    .ConvertEntityToDBObject(_entity, out result);
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }

        protected class UniqueNumber : abstractEntity<UniqueNumber>
        {
            private SingleTypeEntityColumn<int> _I = new SingleTypeEntityColumn<int>("I");

            public int I { get { return _I.Value; } }
        }

        private class UniqueNumberDao : abstractSelectDao<UniqueNumber, UniqueNumberResult, UniqueNumberUnit>
        {
            public UniqueNumberDao(ExecuteQuery uniqueNumberHandle)
                : base(uniqueNumberHandle)
            { }
        }

        private event ExecuteInsertQuery _SQLClient;
        public delegate int ExecuteInsertQuery(SQLParameterType parameter);
    }
}
