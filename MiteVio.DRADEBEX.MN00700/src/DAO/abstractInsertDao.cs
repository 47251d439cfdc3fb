using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.MN00700.DAO.Entity;

namespace MiteVio.DRADEBEX.MN00700.DAO
{
    /// <summary>
    /// INSERT文が実行できるデータアクセスオブジェクト
    /// </summary>
    /// <typeparam name="EntityType"></typeparam>
    /// <typeparam name="SQLParameterType"></typeparam>
    public abstract class abstractInsertDao<EntityType, SQLParameterType, UniqueNumberResult, UniqueNumberUnit>
        where EntityType : IEntity, new()
        where SQLParameterType : new()
        where UniqueNumberResult : QueryEvaluator, IEnumerable<UniqueNumberUnit>
        where UniqueNumberUnit : new()
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_handle">ImplementするクラスからこのクラスのSelect文を実行する処理にアクセスするための参照オブジェクト</param>
        /// <param name="uniqueNumberHandle">Insert文で効率的に管理できる主キー番号を取得する処理</param>
        protected abstractInsertDao(ExecuteInsertQuery _handle, abstractSelectDao<UniqueNumber, UniqueNumberResult, UniqueNumberUnit>.ExecuteQuery uniqueNumberHandle)
        {
            // This is the only handler attached to the private event, so invoking the event in
            // Insert returns exactly this delegate's result.
            this._SQLClient += _handle;
            _dao = new UniqueNumberDao(uniqueNumberHandle);
        }

        /// <summary>
        /// SQLを実行する処理を参照するイベント
        /// </summary>
        private event ExecuteInsertQuery _SQLClient;

        /// <summary>
        /// Dtoのデータを新規登録する
        /// </summary>
        /// <param name="entity"></param>
        public virtual int Insert(EntityType entity)
        {
            int result = 0;

            using (TransactionHelper.Scope)
            {
                // Commit runs only after the delegate returns; an exception from conversion or
                // execution leaves the using block without committing.
                result = this._SQLClient(convert(entity));
                DataAccessClient.Commit();
            }

            return result;
        }

        /// <summary>
        /// Insert文で効率的に管理できる主キー番号を取得する
        /// </summary>
        /// <returns></returns>
        private int getUniqueNumber()
        {
            foreach (UniqueNumber obj in _dao.selectAll())
            {
                return obj.I;
            }

            return 0;
        }

        /// <summary>
        /// 実行時パラメータに変換
        /// </summary>
        /// <param name="_entity"></param>
        /// <returns></returns>
        private SQLParameterType convert(EntityType _entity)
        {
            // The converter's out argument replaces this instance, so the method returns whatever
            // object the converter assigns.
            SQLParameterType param = new SQLParameterType();

            try
            {
                new ImpedanceMatchResources.PropertiesConverter<SQLParameterType, EntityType>().ConvertEntityToDBObject(
                    _entity,
                    out param);
            }
            catch (Exception e)
            {
                throw e;
            }

            return param;
        }

        /// <summary>
        /// The _I field is found by the base entity's reflective enumeration, which lets the
        /// converter fill it from a row. It is not a key, so its value plays no part in equality.
        /// </summary>
        protected class UniqueNumber : abstractEntity
        {
            private Entity.Column.SingleTypeEntityColumn<int> _I = new Entity.Column.SingleTypeEntityColumn<int>("I");
            public int I { get { return this._I.Value; } }

            public UniqueNumber()
                : base()
            {
            }
        }

        /// <summary>
        /// Closes abstractSelectDao over the nested entity and adds no behavior to the base.
        /// </summary>
        private class UniqueNumberDao : abstractSelectDao<UniqueNumber, UniqueNumberResult, UniqueNumberUnit>
        {
            public UniqueNumberDao(abstractSelectDao<UniqueNumber, UniqueNumberResult, UniqueNumberUnit>.ExecuteQuery uniqueNumberHandle)
                : base(uniqueNumberHandle)
            {
            }
        }

        private UniqueNumberDao _dao;

        /// <summary>
        /// このデータアクセスオブジェクトで処理するSQLを実行する処理
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public delegate int ExecuteInsertQuery(SQLParameterType parameter);
    }
}
