/*
 * Base class for update DAOs. UpdateAsPK turns an entity into the SQL parameter type with
 * PropertiesConverter, runs the subclass's query delegate inside a transaction scope and commits.
 * It returns the delegate's result, the updated row count.
 */
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO
{
    using CoreGadgets.DataAccess;

    /// <summary>
    /// 更新DAO。プライマリーキーを指定して、エンティティの情報を全体的に更新するようなDAOはこのクラスの上に作成する。
    /// </summary>
    /// <typeparam name="EntityType">取り扱うエンティティ型</typeparam>
    /// <typeparam name="SQLParameterType">取り扱うSQLパラメータ型</typeparam>
    public abstract class abstractUpdateDao<EntityType, SQLParameterType>
        where EntityType : DAO.Entity.IEntity, new()
        where SQLParameterType : new()
    {
        public delegate int ExecuteQuery(SQLParameterType parameter);
        private event ExecuteQuery _SQLClient;

        /// <summary>
        /// 更新DAOの初期化を行います。
        /// </summary>
        /// <param name="_handle">SQLを操作するクライアント</param>
        protected abstractUpdateDao(ExecuteQuery _handle)
        {
            this._SQLClient += _handle;
        }

        /// <summary>
        /// プライマリーキーを指定して、エンティティの全体の更新を行う。
        /// </summary>
        /// <param name="entity">更新するエンティティ</param>
        /// <returns>更新された行数は返却される。</returns>
        public virtual int UpdateAsPK(EntityType entity)
        {
            int result = 0;

            // The scope object is disposed when the block ends, whether the block exits normally
            // or through an exception.
            using (CoreGadgets.DataAccess.TransactionHelper.Scope)
            {
                // convert runs before the query; if either convert or the query throws, the Commit
                // below is skipped.
                result = this._SQLClient(convert(entity));
                
                // Commit comes after the query and still inside the scope, so it happens before
                // the scope is disposed.
                CoreGadgets.DataAccess.DataAccessClient.Commit();
            }

            return result;
        }

        /// <summary>
        /// エンティティをSQLパラメータ型へ変換を行います。
        /// </summary>
        /// <param name="_entity">変換するエンティティ</param>
        /// <returns>SQLパラメータ型</returns>
        private SQLParameterType convert(EntityType _entity)
        {
            SQLParameterType result;

            try
            {
                var converter
                    = new PropertiesConverter<SQLParameterType, EntityType>();

                converter.ConvertEntityToDBObject(_entity, out result);
            }
            catch (System.Exception ex)
            {
                // Conversion failures are logged at ERROR level and then rethrown to the caller,
                // so no query runs.
                CoreGadgets.Utilities.LogSender
                           .SendTraceLog(
                               CoreGadgets.Utilities.TraceType.ERROR, 
                               ex);
                throw ex;
            }

            return result;
        }
    }
}
