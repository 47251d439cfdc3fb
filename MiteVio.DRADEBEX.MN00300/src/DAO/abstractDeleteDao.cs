/*
 * Base for delete DAOs. A subclass supplies the database call as a delegate, and DeleteAsPK
 * converts the entity into the SQL parameter type, runs that call inside a transaction scope and
 * then commits. The row count returned by the call goes back to the caller unchanged.
 */
using System;
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.MN00300.DAO.Entity;

namespace MiteVio.DRADEBEX.MN00300.DAO
{
    /// <summary>
    /// Daoの中でDeleteを発行するものの抽象クラスです。
    /// </summary>
    /// <typeparam name="EntityType">対象となるデータベースエンティティです。</typeparam>
    /// <typeparam name="SQLParameterType">SQLExecutorに渡すパラメータのクラスです。</typeparam>
    internal abstract class abstractDeleteDao<EntityType, SQLParameterType>
        where EntityType : IEntity, new()
        where SQLParameterType : new()
    {
        /// <summary>
        /// executeDML(SQLParameterType)と置き換えられるデリゲートです。
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>0を返した場合は排他エラーです。</returns>
        public delegate int ExecuteQuery(SQLParameterType parameter);
        /// <summary>
        /// DataBaseClientのメソッドのデリゲートです。
        /// </summary>
        private event ExecuteQuery _SQLClient;


        /// <summary>
        /// abstractDaoを初期化します。
        /// </summary>
        /// <param name="_handle">SQLExecutorのメソッドのデリゲートです。</param>
        protected abstractDeleteDao(ExecuteQuery _handle)
        {
            // Stored as an event handler; with only this one handler attached, invoking the event
            // returns its result directly.
            _SQLClient += _handle;
        }

        /// <summary>
        /// 主キー情報に基づき、単一行の削除を行います。
        /// <para>削除対象は、指定されたEntityクラスのプロパティ値と、全て一致する行です。</para>
        /// <para>[IsPk属性=true] である各プロパティが null でないことを確認し、AND条件で全て行全項目一致を指定します。(結果論)</para>
        /// </summary>
        /// <param name="entity">
        /// 検索条件としたい項目（IsPk属性=trueとすべきすべての項目）
        /// が格納されたオブジェクトです。
        /// </param>
        /// <returns></returns>
        public virtual int DeleteAsPK(EntityType entity)
        {
            int result = 0;
            // Conversion also runs inside the scope, so if either it or the delete throws, Commit
            // is skipped and the scope is disposed without it.
            using (TransactionHelper.Scope)
            {
                result = this._SQLClient(convert(entity));
                DataAccessClient.Commit();
            }
            // The result is the handler's row count, e.g. 1 when one row matched and 0 when none
            // did, which callers treat as an exclusive error.
            return result;
        }

        /// <summary>
        /// 型変換を行います。
        /// </summary>
        /// <param name="_entity"></param>
        /// <returns></returns>
        private SQLParameterType convert(EntityType _entity)
        {
            SQLParameterType parameter;
            try
            {
                new PropertiesConverter<SQLParameterType, EntityType>().ConvertEntityToDBObject(_entity, out parameter);
            }
            catch (Exception ex)
            {
                // Failures are logged as errors before being rethrown, so the caller still sees
                // the exception.
                LogSender.SendTraceLog(TraceType.Error, ex);
                throw ex;
            }
            return parameter;
        }
    }
}
