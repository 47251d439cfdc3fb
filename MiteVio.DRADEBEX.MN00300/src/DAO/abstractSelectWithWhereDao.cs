/*
 * Base class for read DAOs. The subclass supplies a query delegate, select runs it with a
 * parameter object, and each returned row becomes an entity through PropertiesConverter, which
 * matches row properties to the entity's column fields.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.MN00300.DAO.Entity;

namespace MiteVio.DRADEBEX.MN00300.DAO {
    /// <summary>
    /// データベースからデータを読み取るための抽象クラス
    /// </summary>
    /// <typeparam name="EntityType">Entityオブジェクト</typeparam>
    /// <typeparam name="SQLResultType">データベースからの受取リスト</typeparam>
    /// <typeparam name="SQLUnitType">データベースからの受取リストの要素</typeparam>
    /// <typeparam name="SQLParameterType">パラムリクエストオブジェクト</typeparam>
    public abstract class abstractSelectWithWhereDao<EntityType, SQLResultType, SQLUnitType, SQLParameterType>
        where EntityType : IEntity,new()
        where SQLResultType : QueryEvaluator, IEnumerable<SQLUnitType>
        where SQLUnitType : new()
        where SQLParameterType : new(){
        
        //データベースからのレスポンスハンドラ
        public delegate SQLResultType ExecuteQuery(SQLParameterType param);
        /// <summary>
        /// Held as an event with the single handler added in the constructor; if that handler is
        /// null the event stays empty, and select throws NullReferenceException when it invokes it.
        /// </summary>
        private event ExecuteQuery _SQLClient;
        protected abstractSelectWithWhereDao(ExecuteQuery _handle) {
            _SQLClient += _handle;
        }

        /// <summary>
        /// データベースからデータを読み取る
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public virtual IEnumerable<EntityType> select(SQLParameterType param) {
            
            //受け取ったハンドルの実行
            SQLResultType result = _SQLClient(param);

            LinkedList<EntityType> sqlResult = new LinkedList<EntityType>();
            //ハンドルから獲得したデータの変換
            foreach (SQLUnitType sqlRecord in result) {
                // A row whose conversion throws makes the whole call fail, so the result always
                // holds one entity per row the query returned.
                try {
                    sqlResult.AddLast(convert(sqlRecord));
                } catch (Exception e) {
                    throw;
                }
            }

            // The whole query result has been enumerated and converted by this point, so callers
            // receive a filled list with no deferred work.
            return sqlResult;
        }

        private EntityType convert(SQLUnitType unit) {
            EntityType entity = new EntityType();
            try {
                // The converter's out parameter replaces the entity created above with a new one
                // that the converter builds and fills, so the earlier instance is discarded.
                new ImpedanceMatchResources.PropertiesConverter<SQLUnitType, EntityType>().ConvertDBObjectToEntity(unit, out entity);
                return entity;
            } catch (Exception e) {
                throw e;
            }
        }
    }
}
