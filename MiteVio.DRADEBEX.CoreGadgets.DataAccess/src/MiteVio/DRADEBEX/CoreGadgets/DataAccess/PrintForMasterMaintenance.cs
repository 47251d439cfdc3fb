/*
 * Gives master-maintenance printing code one static entry point per query, SQL_SELa001 through
 * SQL_SELa009. Each method creates a fresh evaluator, passes it to DataAccessClient.Evaluate, and
 * returns that same instance, discarding whatever Evaluate itself returns. Only SQL_SELa003 takes
 * a parameters object; the rest are built with no arguments. The methods share no state, so they
 * can be called in any order, and each call runs its own evaluation.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// データアクセスインターフェースクラス
    /// マスターメンテナンス印字機能
    /// </summary>
    public static class PrintForMasterMaintenance
    {
        #region プロジェクト情報マスタ取得 SQL_SELa001

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// プロジェクト情報マスタ取得
        /// </summary>
        /// <returns></returns>
        public static SQL_SELa001 ExecuteSQL_SELa001()
        {
            // Each call builds a new evaluator, so an object returned by an earlier call is not
            // reused by later calls.
            SQL_SELa001 e = new SQL_SELa001();
            DataAccessClient.Evaluate(e);
            // The evaluator goes back to the caller rather than Evaluate's return value, so
            // anything read afterward comes from the object Evaluate was given.
            return e;
        }
        #endregion


        #region 最寄のプロジェクト企業情報マスタ取得 SQL_SELa002

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// 最寄のプロジェクト企業情報マスタ取得
        /// </summary>
        /// <returns></returns>
        public static SQL_SELa002 ExecuteSQL_SELa002()
        {
            SQL_SELa002 e = new SQL_SELa002();
            DataAccessClient.Evaluate(e);
            return e;
        }
        #endregion


        #region 約めた字取得 SQL_SELa003

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// 約めた字取得
        /// </summary>
        /// <returns></returns>
        public static SQL_SELa003 ExecuteSQL_SELa003(SQL_SELa003Parameters parameters)
        {
            // Unlike the other methods here, this query is built from the caller's parameters
            // object, which is passed unchanged to the SQL_SELa003 constructor.
            SQL_SELa003 e = new SQL_SELa003(parameters);
            DataAccessClient.Evaluate(e);
            return e;
        }

        #endregion


        #region プロジェクト企業メンバー情報マスタ取得 SQL_SELa004

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// プロジェクト企業メンバー情報マスタ取得
        /// </summary>
        /// <returns></returns>
        public static SQL_SELa004 ExecuteSQL_SELa004()
        {
            SQL_SELa004 e = new SQL_SELa004();
            DataAccessClient.Evaluate(e);
            return e;
        }
        #endregion


        #region 印刷データマスタ取得＋印刷グループマスタ取得 SQL_SELa005

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// 印刷データマスタ取得＋印刷グループマスタ取得
        /// </summary>
        /// <returns></returns>
        public static SQL_SELa005 ExecuteSQL_SELa005()
        {
            SQL_SELa005 e = new SQL_SELa005();
            DataAccessClient.Evaluate(e);
            return e;
        }
        #endregion


        #region プロジェクト進行管理マスタ取得 SQL_SELa006

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// プロジェクト進行管理マスタ取得
        /// </summary>
        /// <returns></returns>
        public static SQL_SELa006 ExecuteSQL_SELa006()
        {
            SQL_SELa006 e = new SQL_SELa006();
            DataAccessClient.Evaluate(e);
            return e;
        }
        #endregion


        #region 申請者情報マスタ情報取得 SQL_SELa007

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// 申請者情報マスタ情報取得
        /// </summary>
        /// <returns></returns>
        public static SQL_SELa007 ExecuteSQL_SELa007()
        {
            SQL_SELa007 e = new SQL_SELa007();
            DataAccessClient.Evaluate(e);
            return e;
        }
        #endregion


        #region 承認マスタ情報取得 SQL_SELa008

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// 承認マスタ情報取得
        /// </summary>
        /// <returns></returns>
        public static SQL_SELa008 ExecuteSQL_SELa008()
        {
            // Evaluate runs before the return, so the caller only ever holds an evaluator that has
            // already been evaluated; an exception from Evaluate propagates and nothing is
            // returned.
            SQL_SELa008 e = new SQL_SELa008();
            DataAccessClient.Evaluate(e);
            return e;
        }
        #endregion


        #region 作業予定管理マスタ取得 SQL_SELa009

        /// <summary>
        /// クエリを実行し、結果を取得します。
        /// 作業予定管理マスタ取得
        /// </summary>
        /// <returns></returns>
        public static SQL_SELa009 ExecuteSQL_SELa009()
        {
            SQL_SELa009 e = new SQL_SELa009();
            DataAccessClient.Evaluate(e);
            return e;
        }
        #endregion

    }
}
