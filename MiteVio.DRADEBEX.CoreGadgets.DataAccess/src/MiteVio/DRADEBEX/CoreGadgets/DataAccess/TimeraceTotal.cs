/*
 * Gives one static entry point per database statement, and every entry point works the same way:
 * it wraps the caller's parameter object in a new evaluator of the matching type and hands that
 * evaluator to DataAccessClient.Evaluate. Methods whose return type is the evaluator return that
 * same object, so the caller reads the outcome from it after the call. Methods that return int
 * pass back only the int that Evaluate yields and keep no evaluator. The class has no fields, so
 * no state is shared between calls. Any order or grouping between related statements, such as a
 * delete and its matching insert, is left to the caller.
 */
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// The class is static and has no fields, and each member only forwards to DataAccessClient, so
	/// it needs no setup before use. Adding a statement means adding one more wrapper in one of the
	/// two shapes used below.
	/// </summary>
	public static class TimeraceTotal
	{
        /// <summary>
        /// ２タイムＣＳＶ取込画面個人データ取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e01Parameters</param>
        /// <returns>SQL_SEL0e01</returns>
        public static SQL_SEL0e01 ExecuteSQL_SEL0e01(SQL_SEL0e01Parameters parameters)
        {
            // A new evaluator is built on every call, so one call's results never mix with
            // another's. parameters is passed on without a check, so a null reaches the
            // evaluator's own constructor and query code.
            SQL_SEL0e01 evaluator = new SQL_SEL0e01(parameters);
            // In this shape the int that Evaluate returns is dropped, and the outcome is whatever
            // the evaluator object holds once Evaluate returns. An exception from Evaluate
            // propagates, because nothing here catches it.
            DataAccessClient.Evaluate(evaluator);
            // The returned reference is never null here: it is the evaluator built two lines
            // above, whatever Evaluate produced. The caller gets the same object Evaluate worked
            // on.
            return evaluator;
        }

        /// <summary>
        /// ２タイムＣＳＶ取込画面リレーデータ取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e02Parameters</param>
        /// <returns>SQL_SEL0e02</returns>
        public static SQL_SEL0e02 ExecuteSQL_SEL0e02(SQL_SEL0e02Parameters parameters)
        {
            // Each wrapper accepts only its own parameter class. Passing another statement's
            // parameters therefore fails to compile rather than running the wrong query.
            SQL_SEL0e02 evaluator = new SQL_SEL0e02(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// ソートＣＳＶ取込み（印刷指定+リスト追加）
        /// </summary>
        /// <param name="parameters">SQL_SEL0e03Parameters</param>
        /// <returns>SQL_SEL0e03</returns>
        public static SQL_SEL0e03 ExecuteSQL_SEL0e03(SQL_SEL0e03Parameters parameters)
        {
            SQL_SEL0e03 evaluator = new SQL_SEL0e03(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// ２タイムＣＳＶ取込画面リレー種目数取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e04Parameters</param>
        /// <returns>SQL_SEL0e04</returns>
        public static SQL_SEL0e04 ExecuteSQL_SEL0e04(SQL_SEL0e04Parameters parameters)
        {
            SQL_SEL0e04 evaluator = new SQL_SEL0e04(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 大会マスタリレー枠数取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e05Parameters</param>
        /// <returns>SQL_SEL0e05</returns>
        public static SQL_SEL0e05 ExecuteSQL_SEL0e05(SQL_SEL0e05Parameters parameters)
        {
            SQL_SEL0e05 evaluator = new SQL_SEL0e05(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// タイム予選用
        /// </summary>
        /// <param name="parameters">SQL_UPD0e01Parameters</param>
        /// <returns>SQL_UPD0e01</returns>
        public static int ExecuteSQL_UPD0e01(SQL_UPD0e01Parameters parameters)
        {
            // Int-returning wrappers create the evaluator inline and drop it once Evaluate
            // returns. The caller gets only the number Evaluate yields and cannot inspect the
            // evaluator afterwards.
            return DataAccessClient.Evaluate(new SQL_UPD0e01(parameters));
        }

        /// <summary>
        /// リレー区間記録回ｗ登録
        /// </summary>
        /// <param name="parameters">SQL_INS0e01Parameters</param>
        /// <returns>SQL_INS0e01</returns>
        public static int ExecuteSQL_INS0e01(SQL_INS0e01Parameters parameters)
        {
            // Nothing in this class links ExecuteSQL_INS0e01 to ExecuteSQL_DEL0e01 below, so any
            // order or atomicity between the two is up to the caller.
            return DataAccessClient.Evaluate(new SQL_INS0e01(parameters));
        }

        /// <summary>
        /// ２タイムＣＳＶ取込画面区間データ取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e06Parameters</param>
        /// <returns>SQL_SEL0e06</returns>
        public static SQL_SEL0e06 ExecuteSQL_SEL0e06(SQL_SEL0e06Parameters parameters)
        {
            // The result type is the evaluator type itself, so callers depend on the public
            // members of SQL_SEL0e06 to reach the data.
            SQL_SEL0e06 evaluator = new SQL_SEL0e06(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 大会マスタリレー区間数取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e07Parameters</param>
        /// <returns>SQL_SEL0e07</returns>
        public static SQL_SEL0e07 ExecuteSQL_SEL0e07(SQL_SEL0e07Parameters parameters)
        {
            SQL_SEL0e07 evaluator = new SQL_SEL0e07(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// リレー区間記録回次削除
        /// </summary>
        /// <param name="parameters">SQL_DEL0e01Parameters</param>
        /// <returns>SQL_DEL0e01 </returns>
        public static int ExecuteSQL_DEL0e01(SQL_DEL0e01Parameters parameters)
        {
            // Nothing here checks the returned count, so a delete that matches nothing is not
            // treated as an error at this level.
            return DataAccessClient.Evaluate(new SQL_DEL0e01(parameters));
        }

        /// <summary>
        /// 個人区間記録回次取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e08Parameters</param>
        /// <returns>SQL_SEL0e08</returns>
        public static SQL_SEL0e08 ExecuteSQL_SEL0e08(SQL_SEL0e08Parameters parameters)
        {
            SQL_SEL0e08 evaluator = new SQL_SEL0e08(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// ソートＣＳＶ取込み（ST情報取込）
        /// </summary>
        /// <param name="parameters">SQL_SEL0e09Parameters</param>
        /// <returns>SQL_SEL0e09</returns>
        public static SQL_SEL0e09 ExecuteSQL_SEL0e09(SQL_SEL0e09Parameters parameters)
        {
            // SQL_SEL0e09 and SQL_SEL0e0a below carry the same summary but are distinct evaluator
            // and parameter types. Callers choose between them by type, not by description.
            SQL_SEL0e09 evaluator = new SQL_SEL0e09(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// ソートＣＳＶ取込み（ST情報取込）
        /// </summary>
        /// <param name="parameters">SQL_SEL0e0aParameters</param>
        /// <returns>SQL_SEL0e0a</returns>
        public static SQL_SEL0e0a ExecuteSQL_SEL0e0a(SQL_SEL0e0aParameters parameters)
        {
            SQL_SEL0e0a evaluator = new SQL_SEL0e0a(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// タイム予選用
        /// </summary>
        /// <param name="parameters">SQL_SEL0e0bParameters</param>
        /// <returns>SQL_SEL0e0b</returns>
        public static SQL_SEL0e0b ExecuteSQL_SEL0e0b(SQL_SEL0e0bParameters parameters)
        {
            SQL_SEL0e0b evaluator = new SQL_SEL0e0b(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// リレー１３用
        /// </summary>
        /// <param name="parameters">SQL_SEL0e0cParameters</param>
        /// <returns>SQL_SEL0e0c</returns>
        public static SQL_SEL0e0c ExecuteSQL_SEL0e0c(SQL_SEL0e0cParameters parameters)
        {
            SQL_SEL0e0c evaluator = new SQL_SEL0e0c(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 準決勝用
        /// </summary>
        /// <param name="parameters">SQL_SELb739Parameters</param>
        /// <returns>SQL_SELb739</returns>
        public static SQL_SELb739 ExecuteSQL_SELb739(SQL_SELb739Parameters parameters)
        {
            // The wrappers from here on use a different number series but the same read shape as
            // the ones above. The numbering changes nothing in how a wrapper runs.
            SQL_SELb739 evaluator = new SQL_SELb739(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 決勝用
        /// </summary>
        /// <param name="parameters">SQL_SELb740Parameters</param>
        /// <returns>SQL_SELb740</returns>
        public static SQL_SELb740 ExecuteSQL_SELb740(SQL_SELb740Parameters parameters)
        {
            SQL_SELb740 evaluator = new SQL_SELb740(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 五輪木予選用
        /// </summary>
        /// <param name="parameters">SQL_SELb741Parameters</param>
        /// <returns>SQL_SELb741</returns>
        public static SQL_SELb741 ExecuteSQL_SELb741(SQL_SELb741Parameters parameters)
        {
            SQL_SELb741 evaluator = new SQL_SELb741(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 五輪木準決用
        /// </summary>
        /// <param name="parameters">SQL_SELb742Parameters</param>
        /// <returns>SQL_SELb742</returns>
        public static SQL_SELb742 ExecuteSQL_SELb742(SQL_SELb742Parameters parameters)
        {
            SQL_SELb742 evaluator = new SQL_SELb742(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 五輪木リレー用
        /// </summary>
        /// <param name="parameters">SQL_SELb743Parameters</param>
        /// <returns>SQL_SELb743</returns>
        public static SQL_SELb743 ExecuteSQL_SELb743(SQL_SELb743Parameters parameters)
        {
            SQL_SELb743 evaluator = new SQL_SELb743(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 12×４００用
        /// </summary>
        /// <param name="parameters">SQL_SELb791Parameters</param>
        /// <returns>SQL_SELb791</returns>
        public static SQL_SELb791 ExecuteSQL_SELb791(SQL_SELb791Parameters parameters)
        {
            SQL_SELb791 evaluator = new SQL_SELb791(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// ソートＣＳＶ取込み（追加（印刷指定無し）＋リスト編成＋ＳＴ情報）
        /// </summary>
        /// <param name="parameters">SQL_SEL0e0dParameters</param>
        /// <returns>SQL_SEL0e0d</returns>
        public static SQL_SEL0e0d ExecuteSQL_SEL0e0d(SQL_SEL0e0dParameters parameters)
        {
            SQL_SEL0e0d evaluator = new SQL_SEL0e0d(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// ソートＣＳＶ取込データ
        /// </summary>
        /// <param name="parameters">SQL_SEL0e0eParameters</param>
        /// <returns>SQL_SEL0e0e</returns>
        public static SQL_SEL0e0e ExecuteSQL_SEL0e0e(SQL_SEL0e0eParameters parameters)
        {
            SQL_SEL0e0e evaluator = new SQL_SEL0e0e(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 連続スタート、多リレー情報登録
        /// </summary>
        /// <param name="parameters">SQL_INS0e02Parameters</param>
        /// <returns>SQL_INS0e02</returns>
        public static int ExecuteSQL_INS0e02(SQL_INS0e02Parameters parameters)
        {
            // Nothing here ties ExecuteSQL_INS0e02 to ExecuteSQL_DEL0e02, so the int each returns
            // is the only feedback a caller gets from that call.
            return DataAccessClient.Evaluate(new SQL_INS0e02(parameters));
        }

        /// <summary>
        /// 決勝時刻登録
        /// </summary>
        /// <param name="parameters">SQL_INS0e03Parameters</param>
        /// <returns>SQL_INS0e03</returns>
        public static int ExecuteSQL_INS0e03(SQL_INS0e03Parameters parameters)
        {
            // ExecuteSQL_INS0e03, ExecuteSQL_SEL0e10 and ExecuteSQL_DEL0e03 share a subject in
            // their summaries. Each is a separate Evaluate call with its own evaluator object, and
            // this class shares nothing between them.
            return DataAccessClient.Evaluate(new SQL_INS0e03(parameters));
        }

        /// <summary>
        /// 片肺２００Ｍ選択ＳＱＬ
        /// </summary>
        /// <param name="parameters">SQL_SEL0e0fParameters</param>
        /// <returns>SQL_SEL0e0f</returns>
        public static SQL_SEL0e0f ExecuteSQL_SEL0e0f(SQL_SEL0e0fParameters parameters)
        {
            // Read wrappers never inspect the evaluator before returning it, so the caller must
            // check the returned object itself for what Evaluate produced.
            SQL_SEL0e0f evaluator = new SQL_SEL0e0f(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 決勝時刻取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e10Parameters</param>
        /// <returns>SQL_SEL0e10</returns>
        public static SQL_SEL0e10 ExecuteSQL_SEL0e10(SQL_SEL0e10Parameters parameters)
        {
            SQL_SEL0e10 evaluator = new SQL_SEL0e10(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 走順号＋時刻更新
        /// </summary>
        /// <param name="parameters">SQL_UPD0e02Parameters</param>
        /// <returns>SQL_UPD0e02</returns>
        public static int ExecuteSQL_UPD0e02(SQL_UPD0e02Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0e02(parameters));
        }

        /// <summary>
        /// 連続スタート、多リレー情報削除
        /// </summary>
        /// <param name="parameters">SQL_DEL0e02Parameters</param>
        /// <returns>SQL_DEL0e02 </returns>
        public static int ExecuteSQL_DEL0e02(SQL_DEL0e02Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_DEL0e02(parameters));
        }

        /// <summary>
        /// 決勝時刻削除
        /// </summary>
        /// <param name="parameters">SQL_DEL0e03Parameters</param>
        /// <returns>SQL_DEL0e03 </returns>
        public static int ExecuteSQL_DEL0e03(SQL_DEL0e03Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_DEL0e03(parameters));
        }

        /// <summary>
        /// 次の記録時刻のレコードを全取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e11Parameters</param>
        /// <returns>SQL_SEL0e11</returns>
        public static SQL_SEL0e11 ExecuteSQL_SEL0e11(SQL_SEL0e11Parameters parameters)
        {
            // ExecuteSQL_SEL0e11, ExecuteSQL_SEL0e12, ExecuteSQL_INS0e04 and ExecuteSQL_UPD0e03
            // share a subject in their summaries, and each builds its own evaluator. A caller that
            // reads and then writes must carry values across itself, for example from the
            // SQL_SEL0e12 result into SQL_INS0e04Parameters.
            SQL_SEL0e11 evaluator = new SQL_SEL0e11(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// アベまで選択データ削除
        /// </summary>
        /// <param name="parameters">SQL_DEL0e04Parameters</param>
        /// <returns>SQL_DEL0e04 </returns>
        public static int ExecuteSQL_DEL0e04(SQL_DEL0e04Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_DEL0e04(parameters));
        }

        /// <summary>
        /// 次の記録時刻レコード取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e12Parameters</param>
        /// <returns>SQL_SEL0e12</returns>
        public static SQL_SEL0e12 ExecuteSQL_SEL0e12(SQL_SEL0e12Parameters parameters)
        {
            SQL_SEL0e12 evaluator = new SQL_SEL0e12(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 次の記録時刻レコード挿入
        /// </summary>
        /// <param name="parameters">SQL_INS0e04Parameters</param>
        /// <returns>SQL_INS0e04</returns>
        public static int ExecuteSQL_INS0e04(SQL_INS0e04Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_INS0e04(parameters));
        }

        /// <summary>
        /// 時刻更新（次の記録）
        /// </summary>
        /// <param name="parameters">SQL_UPD0e03Parameters</param>
        /// <returns>SQL_UPD0e03</returns>
        public static int ExecuteSQL_UPD0e03(SQL_UPD0e03Parameters parameters)
        {
            return DataAccessClient.Evaluate(new SQL_UPD0e03(parameters));
        }

        /// <summary>
        /// 記録員Keyｺｰﾄﾞ取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e13Parameters</param>
        /// <returns>SQL_SEL0e13</returns>
        public static SQL_SEL0e13 ExecuteSQL_SEL0e13(SQL_SEL0e13Parameters parameters)
        {
            // SQL_SEL0e13 and SQL_SEL0e14 have summaries that read alike but are separate
            // evaluator types. The wrapper body is identical, so any difference lies entirely in
            // the evaluator each constructs.
            SQL_SEL0e13 evaluator = new SQL_SEL0e13(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 記録員ｷｰｺｰﾄﾞ取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e14Parameters</param>
        /// <returns>SQL_SEL0e14</returns>
        public static SQL_SEL0e14 ExecuteSQL_SEL0e14(SQL_SEL0e14Parameters parameters)
        {
            SQL_SEL0e14 evaluator = new SQL_SEL0e14(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 片肺２００文字列取得
        /// </summary>
        /// <param name="parameters">SQL_SEL0e15Parameters</param>
        /// <returns>SQL_SEL0e15</returns>
        public static SQL_SEL0e15 ExecuteSQL_SEL0e15(SQL_SEL0e15Parameters parameters)
        {
            SQL_SEL0e15 evaluator = new SQL_SEL0e15(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }

        /// <summary>
        /// 決勝記録読込
        /// </summary>
        /// <param name="parameters">SQL_SEL0e16Parameters</param>
        /// <returns>SQL_SEL0e16</returns>
        public static SQL_SEL0e16 ExecuteSQL_SEL0e16(SQL_SEL0e16Parameters parameters)
        {
            // Like the others, this wrapper does no caching, so calling it twice runs Evaluate
            // twice with two separate evaluators.
            SQL_SEL0e16 evaluator = new SQL_SEL0e16(parameters);
            DataAccessClient.Evaluate(evaluator);
            return evaluator;
        }
    }
}
