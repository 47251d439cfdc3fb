/*
 * Turns comma-separated result CSV lines into dictionaries keyed by column name, using a fixed
 * column list registered for each ResultCSVDataKind in a static map. Parse pads or trims the
 * values to the fixed column count and maps each fixed column. Any extra values get
 * caller-supplied option column names, numbered by how often the block repeats.
 * GroupingDataByPrefix then takes such a dictionary, picks the keys that start with a prefix, and
 * regroups them by trailing number into one dictionary per number, in ascending order. The map is
 * filled once in the static constructor and only read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MiteVio.DRADEBEX.MN00600
{
    /// <summary>
    /// 結果入力|ＣＳＶデータを整形を行う静的クラスです。
    /// </summary>
    internal static class ResultCSVDataFormatter
    {
        /// <summary>
        /// データ構造を保持するマップ
        /// </summary>
        private static Dictionary<ResultCSVDataKind, ResultCSVDataDefinition> formatMap;

        /// <summary>
        /// データ構造をマップに登録
        /// </summary>
        static ResultCSVDataFormatter()
        {
            // Parse splits each definition's Format on commas, so the order of names here is the
            // column order expected in the data.
            formatMap = new Dictionary<ResultCSVDataKind, ResultCSVDataDefinition>();
            formatMap.Add(ResultCSVDataKind.Common, new ResultCSVDataDefinition("共通", "大会№,競技№,混成№,ラウンド,組,レーン,チーム№,チーム名,競技者№,ナンバー,競技者名,競技者（カナ）,性別,学年,生年,所属№,所属名,所属地№,所属地名,個人所属地№,個人所属地,出欠,記録,風,順位,得点,コメント,プラス,ベスト８,JUMPOFF,オープンフラグ"));
            formatMap.Add(ResultCSVDataKind.RelayOrder, new ResultCSVDataDefinition("リレーオーダー", "オーダー,競技者№,ナンバー,競技者名,競技者（カナ）,性別,学年,生年,所属№,所属名,所属地№,所属地名,個人所属地№,個人所属地,記録,風,順位"));
            formatMap.Add(ResultCSVDataKind.AttemptResult, new ResultCSVDataDefinition("試技", "試技№,試技値,JUMPOFF,記録,風"));
            formatMap.Add(ResultCSVDataKind.GateWay, new ResultCSVDataDefinition("関門", "関門№,記録,順位"));
            formatMap.Add(ResultCSVDataKind.LongRelayRaceOrder, new ResultCSVDataDefinition("駅伝オーダー", "オーダー,競技者№,ナンバー,競技者名,競技者（カナ）,性別,学年,生年,所属№,所属名,所属地№,所属地名,個人所属地№,個人所属地,記録,風,順位"));
            formatMap.Add(ResultCSVDataKind.Mixed, new ResultCSVDataDefinition("混成内訳", "混成№,記録,風,順位,得点"));
        }

        /// <summary>
        /// 指定したＣＳＶデータ種類の定義情報を返します。
        /// 見つからない場合は、nullを返します。
        /// </summary>
        /// <param name="kind">ＣＳＶデータ種類</param>
        /// <returns>ＣＳＶデータ定義情報</returns>
        public static ResultCSVDataDefinition GetDataDefinitionOf(ResultCSVDataKind kind)
        {
            ResultCSVDataDefinition definition = null;
            // An unregistered kind gives null rather than an exception.
            if (!formatMap.TryGetValue(kind, out definition))
            {
                return null;
            }
            return definition;
        }

        /// <summary>
        /// 指定したＣＳＶデータをパースし、ディクショナリに変換した結果を返します。
        /// キーはフォーマットの列名です。
        /// 値はデータから指定フォーマットで切り出した値です。
        /// </summary>
        /// <param name="kind">ＣＳＶデータ種類</param>
        /// <param name="data">ＣＳＶデータ</param>
        /// <param name="optionSchemas">オプション列</param>
        /// <returns>ＣＳＶ項目と値のディクショナリ情報</returns>
        public static Dictionary<string, string> Parse(ResultCSVDataKind kind, string data, params string[] optionSchemas)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            ResultCSVDataDefinition definition = null;
            if (formatMap.TryGetValue(kind, out definition))
            {
                string[] formats = definition.Format.Split(',');
                // The data is split on every comma with no quoting, so a value containing a comma
                // shifts all later columns.
                string[] values = data.Split(',');

                // After the adjustment, values is at least as long as the format list, and missing
                // trailing values are null entries.
                AdjustValueArray(ref values, formats.Length);
                // Values beyond the fixed columns are dropped when no option schemas are passed.
                for (int i = 0; i < values.Length; i++)
                {
                    if (i < formats.Length)
                    {
                        ret.Add(formats[i], values[i]);
                    }
                    else if (optionSchemas.Length > 0) // オプションスキーマが存在する場合
                    {
                        // Extra values are taken in blocks of optionSchemas.Length. For example,
                        // with 3 fixed columns, schemas {A,B} and 7 values, indices 3-4 become A1
                        // and B1, and indices 5-6 become A2 and B2.
                        int optionCount = (i - formats.Length) / optionSchemas.Length + 1;
                        for (int j = 0; j < optionSchemas.Length; j++)
                        {
                            // A block cut short by the end of the data is filled with empty
                            // strings; with only 6 values in the example above, B2 is an empty
                            // string.
                            ret.Add(optionSchemas[j] + optionCount, i + j < values.Length ? values[i + j] : string.Empty);
                        }
                        // Skips the rest of the block so that the loop's own increment lands on
                        // the start of the next block.
                        i += optionSchemas.Length - 1;
                    }
                }
            }
            // An unknown kind returns an empty dictionary.
            return ret;
        }

        /// <summary>
        /// 値配列を整形後の長さに合わせて調整します。
        /// </summary>
        /// <param name="values">値配列</param>
        /// <param name="regulatedLength">整形後の長さ</param>
        private static void AdjustValueArray(ref string[] values, int regulatedLength)
        {
            // Extra trailing values are cut off only when every one of them is null or empty, such
            // as those left by a trailing comma. Otherwise they are kept for option-column
            // handling.
            if (regulatedLength < values.Length) // データ内の要素数が多い場合
            {
                int existsEmptyValues = 0;
                for (int i = regulatedLength; i < values.Length; i++)
                {
                    if (string.IsNullOrEmpty(values[i]))
                    {
                        existsEmptyValues++;
                    }
                }
                if (existsEmptyValues == values.Length - regulatedLength)
                {
                    Array.Resize(ref values, regulatedLength);
                }
            }
            else if (regulatedLength > values.Length) // データ内の要素数が少ない場合
            {
                // Short data is padded with nulls so that every fixed column still gets a key.
                Array.Resize(ref values, regulatedLength);
            }
        }

        /// <summary>
        /// 指定した条件に従いグループ化し、昇順で返します。
        /// グループの元になった値の各項目の末尾数値を除去した値 (例：リレーオーダー２ ⇒ リレーオーダー) がキーに格納された状態でグループを返します。
        /// </summary>
        /// <param name="source">ディクショナリ</param>
        /// <param name="prefix">接頭辞</param>
        /// <returns>指定した条件に従いグループ化した配列</returns>
        public static IEnumerable<Dictionary<string, string>> GroupingDataByPrefix(Dictionary<string, string> source, string prefix)
        {
            // Passes a predicate that never excludes anything, so every group is returned.
            return GroupingDataByPrefix(source, prefix, (value) => false);
        }

        /// <summary>
        /// 指定した条件に従いグループ化し、昇順で返します。
        /// グループの元になった値の各項目の末尾数値を除去した値 (例：リレーオーダー２ ⇒ リレーオーダー) がキーに格納された状態でグループを返します。
        /// </summary>
        /// <param name="source">ディクショナリ</param>
        /// <param name="prefix">接頭辞</param>
        /// <param name="exclusionCondition">除外するグループの条件判定処理</param>
        /// <returns>指定した条件に従いグループ化した配列</returns>
        public static IEnumerable<Dictionary<string, string>> GroupingDataByPrefix(Dictionary<string, string> source, string prefix, Predicate<Dictionary<string, string>> exclusionCondition)
        {
            // A SortedList keyed by the trailing number gives the ascending group order.
            SortedList<int, Dictionary<string, string>> mixLap = new SortedList<int, Dictionary<string, string>>();
            // The leading non-digit part becomes the key inside a group, and the trailing digits
            // become the group number; for example, "記録2" goes to group 2 under the key "記録".
            Regex formatPattern = new Regex(@"^[^0-9]+");
            Regex numberPattern = new Regex(@"[0-9]+$");
            Match regexMatch;
            foreach (string key in source.Keys)
            {
                if (!key.StartsWith(prefix))
                {
                    continue;
                }

                regexMatch = numberPattern.Match(key);
                if (!regexMatch.Success)
                {
                    // A key that has the prefix but no trailing digits, or one that starts with a
                    // digit, throws here instead of being skipped.
                    throw new Exception("システムエラー");
                }
                // Convert.ToInt32 throws for a run of digits too large for an int.
                int number = Convert.ToInt32(regexMatch.Value);
                regexMatch = formatPattern.Match(key);
                if (!regexMatch.Success)
                {
                    throw new Exception("システムエラー");
                }
                string lapFormat = regexMatch.Value;

                if (!mixLap.ContainsKey(number))
                {
                    mixLap.Add(number, new Dictionary<string, string>());
                }
                // Keys such as "A1" and "A01" land in the same group under the same inner key, so
                // Dictionary.Add throws on the second of them.
                mixLap[number].Add(lapFormat, source[key]);
            }

            List<Dictionary<string, string>> ret = new List<Dictionary<string, string>>();
            foreach (Dictionary<string, string> lap in mixLap.Values)
            {
                // Groups for which exclusionCondition returns true are left out, and the rest keep
                // their ascending number order.
                if (!exclusionCondition(lap))
                {
                    ret.Add(lap);
                }
            }
            return ret;
        }
    }
}
