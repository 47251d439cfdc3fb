/*
 * Base class for select DAOs. A delegate supplied by the subclass runs the query, and select turns
 * each returned row unit into an entity through PropertiesConverter. Rows whose conversion throws
 * are dropped, so the result can be shorter than the query result.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO
{
    /// <summary>
    /// プライマリーキー項目が指定されたWhere句のみ条件の入るselect抽出DAO。
    /// 除名者除くといったWhere句を追加するDAOはこのクラスの上に作成する。
    /// </summary>
    /// <typeparam name="EntityType">取り扱うエンティティ型</typeparam>
    /// <typeparam name="SQLResultType">取り扱うSQL結果型</typeparam>
    /// <typeparam name="SQLUnitType">取り扱うSQL結果を構成する要素のユニット型</typeparam>
    /// <typeparam name="SQLParameterType">取り扱うSQLパラメータ型</typeparam>
    public abstract class abstractSelectWithWhereDao<EntityType, SQLResultType, SQLUnitType, SQLParameterType>
        where EntityType : Entity.IEntity, new()
        where SQLResultType : QueryEvaluator, IEnumerable<SQLUnitType>
        where SQLUnitType : new()
        where SQLParameterType : new()
    {
        public delegate SQLResultType ExecuteQuery(SQLParameterType param);
        /// <summary>
        /// Private event that holds the query delegate. Only the constructor subscribes to it, and
        /// select invokes it directly, so a null handle leaves it null and the call throws
        /// NullReferenceException.
        /// </summary>
        private event ExecuteQuery _SQLClient;

        /// <summary>
        /// Where句を指定したSelect抽出DAOの初期化を行う。
        /// </summary>
        /// <param name="_handle">実際にクエリを実行するメソッドのデリゲート</param>
        protected abstractSelectWithWhereDao(ExecuteQuery _handle)
        {
            this._SQLClient += _handle;
        }

        /// <summary>
        /// Where句を指定したSelect抽出を行う。
        /// エンティティ変換において、例外が発生した場合はスキップする
        /// </summary>
        /// <param name="param">Where句に利用するパラメータ</param>
        /// <returns>取得したエンティティリスト</returns>
        public virtual IEnumerable<EntityType> select(SQLParameterType param)
        {
            // The query result is enumerated once, in the loop below.
            var result = this._SQLClient(param);
            var list = new LinkedList<EntityType>();
            {
                foreach (SQLUnitType unit in result)
                {
                    try
                    {
                        // Any exception from convert is swallowed, so three units with one failing
                        // yield a list of two entities in query order.
                        list.AddLast(convert(unit));
                    }
                    catch (Exception) { /* 例外発生時はスキップ */ }
                }
            }
            return list;
        }

        /// <summary>
        /// SQLのユニットからエンティティへの変換を行う。
        /// </summary>
        /// <param name="unit">変換を行うもとになるユニット</param>
        /// <returns>変換結果のエンティティ</returns>
        private EntityType convert(SQLUnitType unit)
        {
            // For a value-type entity, default is non-null and is used as is; for a class, default
            // is null, so a new instance is made. The out call below replaces it either way.
            EntityType  result = (default(EntityType) != null) ?
                               default(EntityType) :
                               new EntityType();
            try
            {
                var converter =
                    new PropertiesConverter<SQLUnitType, EntityType>();

                converter.ConvertDBObjectToEntity(unit, out result);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }
    }
}
