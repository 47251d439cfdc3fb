using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.MN00300.DAO.Entity;
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources;
using System.Collections;

namespace MiteVio.DRADEBEX.MN00300.DAO {
	/// <summary>
	/// Base for read-only DAOs: the query delegate supplied by the subclass produces result units,
	/// and each unit is mapped to an entity by property conversion.
	/// </summary>
	public abstract class abstractSelectDao<EntityType, SQLResultType, SQLUnitType> where EntityType : IEntity, new() where SQLResultType : QueryEvaluator, IEnumerable<SQLUnitType> where SQLUnitType : new() {

		public delegate SQLResultType ExecuteQuery();
		private event ExecuteQuery _SQLClient;

		protected abstractSelectDao(ExecuteQuery _handle) {
			_SQLClient += _handle;
		}

		public virtual IEnumerable<EntityType> selectAll() {

			// The event holds exactly the one handler added in the constructor, so this call
			// returns that query's result.
			SQLResultType result = _SQLClient();

			LinkedList<EntityType> list = new LinkedList<EntityType>();
			SQLUnitType unit;

			foreach (SQLUnitType _unit in result) {
				unit = _unit;

				// A unit that fails to convert makes the whole call fail, so the returned list
				// always matches the result set.
				try {
					list.AddLast(convert(unit));
				} catch (Exception) {
					throw;
				}
			}

			return list;
		}

		private EntityType convert(SQLUnitType unit) {
			EntityType entity = new EntityType();

			try {
				new PropertiesConverter<SQLUnitType, EntityType>().ConvertDBObjectToEntity(unit, out entity);
			} catch (Exception e) {
				// Rethrowing with "throw e" resets the stack trace to this method; the caller
				// above passes the exception on.
				throw e;
			}

			return entity;
		}
	}
}
