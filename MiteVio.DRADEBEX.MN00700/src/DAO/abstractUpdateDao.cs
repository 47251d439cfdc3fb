/*
 * Base for update DAOs. A subclass hands a delegate to the constructor. UpdateAsPK converts an
 * entity into the parameter type, runs that delegate inside TransactionHelper.Scope, commits
 * through DataAccessClient and returns the row count the delegate reported. Conversion failures
 * are logged as TraceType.DatabaseError and rethrown.
 */
namespace MiteVio.DRADEBEX.MN00700.DAO {
    using MiteVio.DRADEBEX.MN00700.DAO.Entity;
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using System.Runtime.CompilerServices;
    using MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

    /// <summary>
    /// 更新クラスの共通部分を提供します。
    /// </summary>
    /// <typeparam name="EntityType">変換基準エンティティ型</typeparam>
    /// <typeparam name="SQLParameterType">変換先パラメータ型</typeparam>
    public abstract class abstractUpdateDao<EntityType, SQLParameterType>

        where EntityType : IEntity, new()
        where SQLParameterType : new() {

        /// <summary>
        /// 挿入、削除、更新を行うときのデータ・ベース・チャンネルの型。
        /// </summary>
        /// <returns>影響を受けた行数を返します。</returns>
        public delegate int ExecuteQuery( SQLParameterType parameter );

        private event ExecuteQuery _SQLClient;

        /// <summary>
        /// 更新クラスの初期化を行います。
        /// </summary>
        /// <param name="_handle">データ・アクセス・レイヤーの要求実行者</param>
        protected abstractUpdateDao( ExecuteQuery _handle ) {
            // This constructor is the only place the private event gets a handler. A null _handle
            // leaves the event null, and invoking it in UpdateAsPK then throws
            // NullReferenceException.
            _SQLClient += _handle;
        }

        /// <summary>
        /// 更新します。
        /// </summary>
        /// <param name="entity">強型付する前の引数</param>
        /// <returns>影響を受けた行数を返します。</returns>
        public virtual int UpdateAsPK( EntityType entity ) {
            int effectRow = 0;
            using (TransactionHelper.Scope) {
                // Commit runs inside the using block, so it happens before the scope is disposed.
                // If convert or the delegate throws, Commit is skipped and the exception leaves
                // through the disposal.
                effectRow = _SQLClient( convert( entity ) );
                DataAccessClient.Commit();
            }
            return effectRow;
        }

        #region 変換メソッド
        private SQLParameterType convert( EntityType _entity ) {

            try {

                SQLParameterType parameter;
                PropertiesConverter<SQLParameterType, EntityType> converter
                    = new PropertiesConverter<SQLParameterType, EntityType>();
                converter.ConvertEntityToDBObject( _entity, out parameter );
                return parameter;

            } catch (System.Exception exception) {
                LogSender.SendTraceLog( TraceType.DatabaseError, exception );
                throw exception;
            }

        }

        #endregion 変換メソッド
    }
}
