/*
 * Each method wraps one query evaluator in a single static call: it builds the evaluator from its
 * parameters object, hands it to DataAccessClient.Evaluate, and returns a result. Two shapes
 * recur. Select methods (SEL) ignore the int that Evaluate returns and hand back the evaluator
 * itself, so the caller reads results from that object after evaluation. Insert, update and delete
 * methods (INS, UPD, DEL) return Evaluate's int and let the evaluator go. The class keeps no state
 * and catches nothing, so a failure in an evaluator constructor or in Evaluate reaches the caller.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// TBL_OPPOSITION<p />
    /// 上位系テーブルアクセスメソッドを定義したクラス．
    /// </summary>
    public static class OppositionTotal
    {
        /// <summary>
        /// 個人情報読込
        /// </summary>
        public static SQL_SEL1001 ExecuteSQL_SEL1001(SQL_SEL1001Parameters parameters)
        {
            // A new evaluator is built on every call and bound to the caller's parameters object,
            // so two calls never share evaluator state.
            SQL_SEL1001 Evaluator = new SQL_SEL1001(parameters);
            // Evaluate's int result is dropped here; for select methods the outcome lives in the
            // evaluator, not in the return value.
            DataAccessClient.Evaluate(Evaluator);
            // The returned object is the very instance Evaluate ran against, so whatever it holds
            // after evaluation is what the caller sees.
            return Evaluator;
        }

        /// <summary>
        /// 「所属1」フィールドの存在数取得
        /// </summary>
        public static SQL_SEL1002 ExecuteSQL_SEL1002(SQL_SEL1002Parameters parameters)
        {
            // ExecuteSQL_SEL1002 through ExecuteSQL_SEL1007 share this exact body and differ only
            // in the evaluator and parameters types, so the field being counted is fixed by which
            // method the caller picks, not by any argument here.
            SQL_SEL1002 Evaluator = new SQL_SEL1002(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 「所属2」フィールドの存在数取得
        /// </summary>
        public static SQL_SEL1003 ExecuteSQL_SEL1003(SQL_SEL1003Parameters parameters)
        {
            // Same build, evaluate and return-the-evaluator sequence as ExecuteSQL_SEL1002; only
            // the types differ.
            SQL_SEL1003 Evaluator = new SQL_SEL1003(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 「所属3」フィールドの存在数取得
        /// </summary>
        public static SQL_SEL1004 ExecuteSQL_SEL1004(SQL_SEL1004Parameters parameters)
        {
            // The count is not returned as a number; the caller reads it from the evaluator
            // returned below.
            SQL_SEL1004 Evaluator = new SQL_SEL1004(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 「所属4」フィールドの存在数取得
        /// </summary>
        public static SQL_SEL1005 ExecuteSQL_SEL1005(SQL_SEL1005Parameters parameters)
        {
            // Same pattern again, with its own evaluator type.
            SQL_SEL1005 Evaluator = new SQL_SEL1005(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 「所属5」フィールドの存在数取得
        /// </summary>
        public static SQL_SEL1006 ExecuteSQL_SEL1006(SQL_SEL1006Parameters parameters)
        {
            // Same pattern again, with its own evaluator type.
            SQL_SEL1006 Evaluator = new SQL_SEL1006(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 「所属6」フィールドの存在数取得
        /// </summary>
        public static SQL_SEL1007 ExecuteSQL_SEL1007(SQL_SEL1007Parameters parameters)
        {
            // Last of the numbered per-field count wrappers in this run.
            SQL_SEL1007 Evaluator = new SQL_SEL1007(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 試合所属カラム情報データの作成
        /// </summary>
        public static int ExecuteSQL_INS1001(SQL_INS1001Parameters parameters)
        {
            // Unlike the select methods, the int from Evaluate is the whole result and the
            // evaluator is not returned, so anything else it holds after running is lost to the
            // caller.
            SQL_INS1001 Evaluator = new SQL_INS1001(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// 「所属1」フィールドのUPDATE
        /// </summary>
        public static int ExecuteSQL_UPD1001(SQL_UPD1001Parameters parameters)
        {
            // The int passed back is exactly what Evaluate returned for this evaluator; nothing
            // checks it here, so a caller that needs to know whether anything changed must test
            // it.
            SQL_UPD1001 Evaluator = new SQL_UPD1001(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// Same shape as ExecuteSQL_INS1001: a new evaluator from the parameters, with Evaluate's
        /// int passed straight back.
        /// </summary>
        public static int ExecuteSQL_INS1002(SQL_INS1002Parameters parameters)
        {
            SQL_INS1002 Evaluator = new SQL_INS1002(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// Nothing here links this to ExecuteSQL_INS1002; any ordering between the two is the
        /// caller's to arrange.
        /// </summary>
        public static int ExecuteSQL_INS1003(SQL_INS1003Parameters parameters)
        {
            SQL_INS1003 Evaluator = new SQL_INS1003(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// 「所属1」の所属をDELETE
        /// </summary>
        public static int ExecuteSQL_DEL1001(SQL_DEL1001Parameters parameters)
        {
            // Whatever rows the delete touches are decided by the evaluator and its parameters;
            // this method adds nothing of its own before calling Evaluate.
            SQL_DEL1001 Evaluator = new SQL_DEL1001(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// Delete-style wrapper without a summary; like ExecuteSQL_DEL1001, it returns Evaluate's
        /// int unchanged.
        /// </summary>
        public static int ExecuteSQL_DEL1002(SQL_DEL1002Parameters parameters)
        {
            SQL_DEL1002 Evaluator = new SQL_DEL1002(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// 「所属１」の最大数値を取得
        /// </summary>
        public static SQL_SEL1008 ExecuteSQL_SEL1008(SQL_SEL1008Parameters parameters)
        {
            // The maximum the summary mentions is not computed here; it is read from the returned
            // evaluator after Evaluate has run.
            SQL_SEL1008 Evaluator = new SQL_SEL1008(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// Select-style wrapper without a summary: the caller receives the evaluator, not
        /// Evaluate's int.
        /// </summary>
        public static SQL_SEL1009 ExecuteSQL_SEL1009(SQL_SEL1009Parameters parameters)
        {
            SQL_SEL1009 Evaluator = new SQL_SEL1009(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 個人情報の取得
        /// </summary>
        public static SQL_SEL100a ExecuteSQL_SEL100a(SQL_SEL100aParameters parameters)
        {
            // Both this method and ExecuteSQL_SEL1001 carry personal-information summaries, but
            // they build different evaluator types, so they are not interchangeable without
            // checking each evaluator.
            SQL_SEL100a Evaluator = new SQL_SEL100a(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 試合所属カラム情報データの削除
        /// </summary>
        public static int ExecuteSQL_DEL1003(SQL_DEL1003Parameters parameters)
        {
            // ExecuteSQL_DEL1003 and ExecuteSQL_DEL1004 are separate calls; each runs one
            // evaluator, and nothing here orders or joins them.
            SQL_DEL1003 Evaluator = new SQL_DEL1003(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// 試合所属カラムデータの削除
        /// </summary>
        public static int ExecuteSQL_DEL1004(SQL_DEL1004Parameters parameters)
        {
            // Returns Evaluate's int for this delete without inspecting it.
            SQL_DEL1004 Evaluator = new SQL_DEL1004(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// Select-style wrapper without a summary; results are read from the returned evaluator.
        /// </summary>
        public static SQL_SEL100b ExecuteSQL_SEL100b(SQL_SEL100bParameters parameters)
        {
            SQL_SEL100b Evaluator = new SQL_SEL100b(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 今回の所属を取得
        /// </summary>
        public static SQL_SEL100c ExecuteSQL_SEL100c(SQL_SEL100cParameters parameters)
        {
            // Nothing here narrows the result to the current one; which row counts as current is
            // up to the evaluator and its parameters.
            SQL_SEL100c Evaluator = new SQL_SEL100c(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 重複データ確認_存在数取得
        /// </summary>
        public static SQL_SEL100d ExecuteSQL_SEL100d(SQL_SEL100dParameters parameters)
        {
            // The duplicate count comes back inside the evaluator; deciding what a nonzero count
            // means is left to the caller.
            SQL_SEL100d Evaluator = new SQL_SEL100d(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 所属カラム情報データのROWVERを取得
        /// </summary>
        public static SQL_SEL100e ExecuteSQL_SEL100e(SQL_SEL100eParameters parameters)
        {
            // The row version is read from the returned evaluator; no comparison with a
            // caller-held value happens here.
            SQL_SEL100e Evaluator = new SQL_SEL100e(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 所属カラム情報データの確認
        /// </summary>
        public static SQL_SEL100f ExecuteSQL_SEL100f(SQL_SEL100fParameters parameters)
        {
            // The check's outcome is carried by the returned evaluator, not by a boolean.
            SQL_SEL100f Evaluator = new SQL_SEL100f(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 「所属２」フィールドの存在数取得
        /// </summary>
        public static SQL_SEL1010 ExecuteSQL_SEL1010(SQL_SEL1010Parameters parameters)
        {
            // Same summary wording as ExecuteSQL_SEL1003 apart from the full-width digit, yet a
            // distinct evaluator type, so the two are not interchangeable without checking each
            // evaluator.
            SQL_SEL1010 Evaluator = new SQL_SEL1010(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 「所属３」フィールドの存在数取得
        /// </summary>
        public static SQL_SEL1011 ExecuteSQL_SEL1011(SQL_SEL1011Parameters parameters)
        {
            // Likewise a separate evaluator type from ExecuteSQL_SEL1004 despite the matching
            // summary.
            SQL_SEL1011 Evaluator = new SQL_SEL1011(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// Select-style wrapper without a summary.
        /// </summary>
        public static SQL_SEL1012 ExecuteSQL_SEL1012(SQL_SEL1012Parameters parameters)
        {
            SQL_SEL1012 Evaluator = new SQL_SEL1012(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// Insert-style wrapper without a summary; returns Evaluate's int.
        /// </summary>
        public static int ExecuteSQL_INS1004(SQL_INS1004Parameters parameters)
        {
            SQL_INS1004 Evaluator = new SQL_INS1004(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// 個人情報存在確認
        /// </summary>
        public static SQL_SEL1013 ExecuteSQL_SEL1013(SQL_SEL1013Parameters parameters)
        {
            // The existence result is read from the returned evaluator; nothing here turns it into
            // true or false.
            SQL_SEL1013 Evaluator = new SQL_SEL1013(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// Delete-style wrapper without a summary.
        /// </summary>
        public static int ExecuteSQL_DEL1005(SQL_DEL1005Parameters parameters)
        {
            SQL_DEL1005 Evaluator = new SQL_DEL1005(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// 「結果送付先」に対して入力する
        /// </summary>
        public static int ExecuteSQL_UPD1002(SQL_UPD1002Parameters parameters)
        {
            // Writes through the update evaluator and returns Evaluate's int; the value to write
            // travels only in the parameters object.
            SQL_UPD1002 Evaluator = new SQL_UPD1002(parameters);
            return DataAccessClient.Evaluate(Evaluator);
        }

        /// <summary>
        /// 国の情報データの存在数取得
        /// </summary>
        public static SQL_SEL1014 ExecuteSQL_SEL1014(SQL_SEL1014Parameters parameters)
        {
            // From here to the end, each method's summary names a different kind of record for an
            // existence count, one evaluator type per kind, so adding a kind means adding a new
            // method and evaluator pair.
            SQL_SEL1014 Evaluator = new SQL_SEL1014(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 公認審判員情報データの存在数取得
        /// </summary>
        public static SQL_SEL1015 ExecuteSQL_SEL1015(SQL_SEL1015Parameters parameters)
        {
            SQL_SEL1015 Evaluator = new SQL_SEL1015(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 日本選手権成績情報データの存在数取得
        /// </summary>
        public static SQL_SEL1016 ExecuteSQL_SEL1016(SQL_SEL1016Parameters parameters)
        {
            SQL_SEL1016 Evaluator = new SQL_SEL1016(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 都道府県正式名称情報データの存在数取得
        /// </summary>
        public static SQL_SEL1017 ExecuteSQL_SEL1017(SQL_SEL1017Parameters parameters)
        {
            SQL_SEL1017 Evaluator = new SQL_SEL1017(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 競技会単体成績情報データの存在数取得
        /// </summary>
        public static SQL_SEL1018 ExecuteSQL_SEL1018(SQL_SEL1018Parameters parameters)
        {
            SQL_SEL1018 Evaluator = new SQL_SEL1018(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 貸出用競技者情報データの存在数取得
        /// </summary>
        public static SQL_SEL1019 ExecuteSQL_SEL1019(SQL_SEL1019Parameters parameters)
        {
            SQL_SEL1019 Evaluator = new SQL_SEL1019(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 年齢別リンク競技者情報データの存在数取得
        /// </summary>
        public static SQL_SEL101a ExecuteSQL_SEL101a(SQL_SEL101aParameters parameters)
        {
            SQL_SEL101a Evaluator = new SQL_SEL101a(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 世界記録競技者情報データの存在数取得
        /// </summary>
        public static SQL_SEL101b ExecuteSQL_SEL101b(SQL_SEL101bParameters parameters)
        {
            SQL_SEL101b Evaluator = new SQL_SEL101b(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 種目別ランキング競技者情報データの存在数取得
        /// </summary>
        public static SQL_SEL101c ExecuteSQL_SEL101c(SQL_SEL101cParameters parameters)
        {
            SQL_SEL101c Evaluator = new SQL_SEL101c(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 公認審判提出情報データの存在数取得
        /// </summary>
        public static SQL_SELb766 ExecuteSQL_SELb766(SQL_SELb766Parameters parameters)
        {
            // The SELb766 to SELb768 names break the SEL10xx numbering but follow the same build,
            // evaluate and return-the-evaluator body.
            SQL_SELb766 Evaluator = new SQL_SELb766(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 公認審判再提出情報データの存在数取得
        /// </summary>
        public static SQL_SELb767 ExecuteSQL_SELb767(SQL_SELb767Parameters parameters)
        {
            SQL_SELb767 Evaluator = new SQL_SELb767(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 公認審判配布情報データの存在数取得
        /// </summary>
        public static SQL_SELb768 ExecuteSQL_SELb768(SQL_SELb768Parameters parameters)
        {
            SQL_SELb768 Evaluator = new SQL_SELb768(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 都道府県別競技者情報データの存在数取得
        /// </summary>
        public static SQL_SEL101d ExecuteSQL_SEL101d(SQL_SEL101dParameters parameters)
        {
            SQL_SEL101d Evaluator = new SQL_SEL101d(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 総合成績競技者情報データの存在数取得
        /// </summary>
        public static SQL_SEL101e ExecuteSQL_SEL101e(SQL_SEL101eParameters parameters)
        {
            SQL_SEL101e Evaluator = new SQL_SEL101e(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 成績集計通過競技者情報データの存在数取得
        /// </summary>
        public static SQL_SEL101f ExecuteSQL_SEL101f(SQL_SEL101fParameters parameters)
        {
            SQL_SEL101f Evaluator = new SQL_SEL101f(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }

        /// <summary>
        /// 日本選手権過去成績情報データの存在数取得
        /// </summary>
        public static SQL_SEL1020 ExecuteSQL_SEL1020(SQL_SEL1020Parameters parameters)
        {
            // Last method of the class, same select shape: the count is read from the returned
            // evaluator.
            SQL_SEL1020 Evaluator = new SQL_SEL1020(parameters);
            DataAccessClient.Evaluate(Evaluator);
            return Evaluator;
        }
    }
}
