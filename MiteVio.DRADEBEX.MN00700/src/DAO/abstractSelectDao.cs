using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.MN00700.DAO.Entity;

namespace MiteVio.DRADEBEX.MN00700.DAO
{
    /// <summary>
    /// SELECT文が実行できるデータアクセスオブジェクト
    /// </summary>
    /// <typeparam name="EntityType"></typeparam>
    /// <typeparam name="SQLResultType"></typeparam>
    public abstract class abstractSelectDao<EntityType, SQLResultType, SQLUnitType>
        where EntityType : IEntity, new()
        where SQLResultType : QueryEvaluator, IEnumerable<SQLUnitType>
        where SQLUnitType : new()
    {
        /// <summary>
        /// SQLを実行する処理を参照するイベント
        /// </summary>
        private event ExecuteQuery _SQLClient;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_handle">ImplementするクラスからこのクラスのSelect文を実行する処理にアクセスするための参照オブジェクト</param>
        protected abstractSelectDao(ExecuteQuery _handle)
        {
            // The handler is attached once here and never removed.
            this._SQLClient += _handle;
        }

        /// <summary>
        /// DBマスタデータの情報を取得する
        /// </summary>
        /// <returns></returns>
        public virtual IEnumerable<EntityType> selectAll()
        {
            // Throws NullReferenceException when no handler was attached.
            SQLResultType records = this._SQLClient();

            LinkedList<EntityType> result = new LinkedList<EntityType>();

            // A row that fails to convert raises its exception to the caller, so the result never
            // holds fewer entities than the query returned.
            foreach (SQLUnitType unit in records)
            {
                try
                {
                    result.AddLast(this.convert(unit));
                }
                catch (Exception e)
                {
                    throw;
                }
            }

            // Returns an already filled list, so callers may walk it more than once without
            // running the query again.
            return result;
        }

        /// <summary>
        /// SQLの取得結果をエンティティに変換
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        private EntityType convert(SQLUnitType unit)
        {
            EntityType result = new EntityType();

            try
            {
                // DBから取得してきた値をEntityに変換する処理
                new ImpedanceMatchResources.PropertiesConverter<SQLUnitType, EntityType>().ConvertDBObjectToEntity(
                    unit,
                    out result);
            }
            catch (Exception e)
            {
                // Rethrowing with throw e resets the stack trace to this line.
                throw e;
            }

            return result;
        }

        /// <summary>
        /// SELECT文を実行する処理
        /// </summary>
        /// <returns></returns>
        public delegate SQLResultType ExecuteQuery();
    }
}
