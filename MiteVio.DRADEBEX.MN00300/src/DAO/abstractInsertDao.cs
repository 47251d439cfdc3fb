/*
 * Inserts an entity after filling one of its primary-key columns with a number read from the
 * database. The constructor takes two delegates: one runs the insert with the converted parameter
 * object, and one runs the select behind the nested UniqueNumberDao. Insert looks up the named PK
 * column, fetches the number and writes it into that column. It then converts the entity with
 * PropertiesConverter and runs the insert inside a transaction scope, committing before the scope
 * ends.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.MN00300.DAO.Entity;
using MiteVio.DRADEBEX.MN00300.DAO.Entity.Column;
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources;

namespace MiteVio.DRADEBEX.MN00300.DAO {
    /// <summary>
    /// 必要最低限のデータ登録機能を提供する
    /// </summary>
    /// <typeparam name="EntityType">変換オブジェクトType</typeparam>
    /// <typeparam name="SQLParameterType">DBオブジェクトType</typeparam>
    /// <typeparam name="UniqueNumberResult">SQL実行結果</typeparam>
    /// <typeparam name="UniqueNumberUnit">SQL実行結果の1データ単位の型</typeparam>
    public abstract class abstractInsertDao<EntityType, SQLParameterType, UniqueNumberResult, UniqueNumberUnit>
        where EntityType : IEntity, new()
        where SQLParameterType : new()
        where UniqueNumberResult : QueryEvaluator, IEnumerable<UniqueNumberUnit>
        where UniqueNumberUnit : new() {

        /// <summary>
        /// 使用される為固定番号を選択するためのSQLインスタンス
        /// </summary>
        private UniqueNumberDao _dao;

        /// <summary>
        /// Insertクエリ実行のための関数オブジェクト
        /// </summary>
        private ExecuteInsertQuery _SQLClientHandler;

        /// <summary>
        /// Insertクエリ関数オブジェクトを登録するためのプロパティ
        /// </summary>
        private event ExecuteInsertQuery _SQLClient { add { this._SQLClientHandler += value; } remove { this._SQLClientHandler -= value; } }

        /// <summary>
        /// サブクラスからのインスタンス化時にのみ許可する
        /// </summary>
        /// <param name="_handle"></param>
        /// <param name="uniqueNumberHandle"></param>
        protected abstractInsertDao(ExecuteInsertQuery _handle, abstractSelectDao<UniqueNumber, UniqueNumberResult, UniqueNumberUnit>.ExecuteQuery uniqueNumberHandle) {
            // Insert invokes this delegate directly, so a null handle makes Insert throw
            // NullReferenceException.
            this._SQLClientHandler += _handle;
            this._dao = new UniqueNumberDao(uniqueNumberHandle);
        }

        /// <summary>
        /// データベースをインクリメントしユニークナンバーを取得して登録する(Commitを発行する)
        /// </summary>
        /// <param name="entity">変換オブジェクト</param>
        /// <param name="uniqueColumnName">ユニークナンバーを格納している変換オブジェクトのPK</param>
        /// <returns></returns>
        public virtual int Insert(EntityType entity, string uniqueColumnName) {
            int result = 0;
            IEntityColumn fieldOfUnique;
            // If the name isn't among the entity's PK columns, nothing is fetched or inserted and
            // 0 is returned.
            if(!entity.PK.TryGetValue(uniqueColumnName, out fieldOfUnique)) { return 0; }
            // 該当するPKのプロパティ型にユニーク番号を埋める ※現状はintと決められている
            fieldOfUnique.DBValueAsObject = this.getUniqueNumber();
            using(TransactionHelper.Scope) {
                result = this._SQLClientHandler(convert(entity));
                // Commit runs inside the using block, so it happens before the scope is disposed;
                // if conversion or the insert delegate throws, Commit is skipped.
                DataAccessClient.Commit();
            }
            return result;
        }

        /// <summary>
        /// データベースからユニークナンバーを取得する
        /// </summary>
        /// <returns></returns>
        private int getUniqueNumber() {
            int result;
            foreach(UniqueNumber uniqueNumber in this._dao.selectAll()) {
                result = uniqueNumber.I;
                return result;
            }
            return 0;
        }

        /// <summary>
        /// SQLフィールドオブジェクトへの変換を行うメソッド
        /// </summary>
        /// <param name="_entity">変換オブジェクト</param>
        /// <returns></returns>
        private SQLParameterType convert(EntityType _entity) {
            SQLParameterType result = new SQLParameterType();
            try {
                (new PropertiesConverter<SQLParameterType, EntityType>()).ConvertEntityToDBObject(_entity, out result);
            } catch(Exception err) {
                throw err;
            }
            return result;
        }

        /// <summary>
        /// SELECT文で使用する為固定番号を保持するエンティティ
        /// </summary>
        protected class UniqueNumber : abstractEntity {
            public int I { get { return this._I.Value; } }
            private SingleTypeEntityColumn<int> _I;

            public UniqueNumber() : base() {
                this._I = new SingleTypeEntityColumn<int>("I");
            }
        }

        /// <summary>
        /// 実際の固定番号抽出を行うSELECT
        /// </summary>
        private class UniqueNumberDao : abstractSelectDao<UniqueNumber, UniqueNumberResult, UniqueNumberUnit> {
            public UniqueNumberDao(ExecuteQuery uniqueNumberHandle)
                : base(uniqueNumberHandle) { ; }
        }

        /// <summary>
        /// Receives the converted parameter object and returns an int, which Insert passes back to
        /// its caller unchanged.
        /// </summary>
        public delegate int ExecuteInsertQuery(SQLParameterType parameter);
    }
}
