/*
 * Base class for select DAOs. selectAll runs the query delegate given at construction, turns each
 * result unit into a new EntityType with PropertiesConverter, and returns the entities in query
 * order.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO
{
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity;
    using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources;

    public abstract class abstractSelectDao<EntityType, SQLResultType, SQLUnitType>
        where EntityType : IEntity, new()
        where SQLResultType : QueryEvaluator, IEnumerable<SQLUnitType>
        where SQLUnitType : new()
    {
        protected abstractSelectDao(ExecuteQuery _handle)
        {
            this._SQLClient += _handle;
        }

        private event ExecuteQuery _SQLClient;
        public delegate SQLResultType ExecuteQuery();

        public virtual IEnumerable<EntityType> selectAll()
        {
            // The query runs at once rather than lazily, because the returned list is filled here.
            SQLResultType result = _SQLClient();

            LinkedList<EntityType> retRability = new LinkedList<EntityType>();
            foreach (SQLUnitType unit in result)
            {
                // A unit whose conversion throws is left out and the loop goes on, so the result
                // can hold fewer entities than the query returned units.
                try
                {
                    retRability.AddLast(convert(unit));
                }
                catch (Exception) { }
            }

            return retRability;
        }

        private EntityType convert(SQLUnitType unit)
        {
            // The converter must assign its out parameter, so this instance is replaced whenever
            // the call returns.
            EntityType result = new EntityType();
            try
            {
                new PropertiesConverter<SQLUnitType, EntityType>()
                    .ConvertDBObjectToEntity(unit, out result);
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }
    }
}
