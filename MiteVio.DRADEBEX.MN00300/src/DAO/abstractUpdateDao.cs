/*
 * Updates a row identified by an entity's primary key. It converts the entity to a parameter
 * object and passes that object to a delegate supplied by the subclass. The delegate runs inside a
 * transaction scope, and a commit is issued before the scope closes; the delegate's int result is
 * returned.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.MN00300.DAO.Entity;
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources;

namespace MiteVio.DRADEBEX.MN00300.DAO {
    /// <summary>
    /// 必要最低限のデータ更新処理機能を提供する
    /// </summary>
    /// <typeparam name="EntityType">変換オブジェクトType</typeparam>
    /// <typeparam name="SQLParameterType">DBオブジェクトType</typeparam>
    public abstract class abstractUpdateDao<EntityType, SQLParameterType>
        where EntityType : IEntity, new()
        where SQLParameterType : new() {

        /// <summary>
        /// Updateクエリ実行のための関数オブジェクト
        /// </summary>
        private ExecuteQuery _SQLClientHandler;

        /// <summary>
        /// Updateクエリ関数オブジェクトを登録するためのプロパティ
        /// </summary>
        private event ExecuteQuery _SQLClient { add { this._SQLClientHandler += value; } remove { this._SQLClientHandler -= value; } }

        /// <summary>
        /// サブクラスからのインスタンス化時にのみ許可する
        /// </summary>
        /// <param name="_handle"></param>
        protected abstractUpdateDao(ExecuteQuery _handle) { this._SQLClientHandler += _handle; }

        /// <summary>
        /// データベースに格納されている値を、PKを元に更新する
        /// </summary>
        /// <param name="entity">変換オブジェクト</param>
        /// <returns></returns>
        public virtual int UpdateAsPK(EntityType entity) {
            int result = 0;
            using(TransactionHelper.Scope) {
                // Conversion also happens inside the scope, so a conversion failure skips Commit
                // as well.
                result = this._SQLClientHandler(convert(entity));
                DataAccessClient.Commit();
            }
            return result;
        }

        /// <summary>
        /// SQLフィールドオブジェクトへの変換を行うメソッド
        /// </summary>
        /// <param name="_entity">変換オブジェクト</param>
        /// <returns></returns>
        private SQLParameterType convert(EntityType _entity) {
            SQLParameterType result;
            try {
                (new PropertiesConverter<SQLParameterType, EntityType>()).ConvertEntityToDBObject(_entity, out result);
            } catch(Exception err) {
                // Conversion errors are logged at ERROR level before being rethrown, so callers
                // still receive the exception.
                CoreGadgets.Utilities.LogSender.SendTraceLog(CoreGadgets.Utilities.TraceType.ERROR, err);
                throw err;
            }
            return result;
        }

        /// <summary>
        /// The subclass's query routine; it gets the parameter object and returns an int that
        /// UpdateAsPK returns unchanged.
        /// </summary>
        public delegate int ExecuteQuery(SQLParameterType parameter);
    }
}
