/*
 * Keeps a fixed table, built once in the static constructor, that maps each DataKind to a
 * DataDefinition holding a title and a comma-separated list of column names, and turns one CSV
 * line into a dictionary keyed by those names. Parse looks up the definition and splits the line,
 * joining a split English name for Belonging_English or reading quoted fields for FreeLayout. It
 * then pads or trims the values with AdjustValueArray, pairs columns with names and files any
 * extra columns under option schema names numbered by block. GroupingDataByPrefix regroups keys
 * ending in a number, such as those option keys, into one dictionary per number.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    /// <summary>
    /// CSVデータの定義一式を扱うクラスです。
    /// </summary>
    /// <remarks>
    /// インスタンスの生成はできません。データ保持クラスである<see cref="DataDefinition"/>のインスタンスをメンバに持ち、データ定義に関するさまざまなメソッドをもちます。
    /// </remarks>
    internal static class DataFormatter
    {
        #region const

        /// <summary>
        /// CSV文字列をフィールドで分割した際に使用する 競技者名英字のタイトル文字列
        /// </summary>
        private const string CS_CSV_TITLE_KYOUGISHAMEI_E = "競技者名英字";
        /// <summary>
        /// CSV文字列をフィールドで分割した際に使用する チーム名英字のタイトル文字列
        /// </summary>
        private const string CS_CSV_TITLE_TEAMMEI_E = "チーム名英字";
        /// <summary>
        /// CSV文字列をフィールドで分割した際に使用する 所属名英字のタイトル文字列
        /// </summary>
        private const string CS_CSV_TITLE_SHOZOKUMEI_E = "所属名英字";
        /// <summary>
        /// CSV文字列をフィールドで分割した際に使用する ラウンド名英字のタイトル文字列
        /// </summary>
        private const string CS_CSV_TITLE_ROUNDMEI_E = "ラウンド名英字";

        #endregion

        #region フィールド変数



        /// <summary>
        /// 各データ元を取り扱うためのデータ定義インスタンスマップ
        /// </summary>
        private static Dictionary<DataKind, DataDefinition> formatMap = new Dictionary<DataKind, DataDefinition>();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// クラスの静的登録処理です。
        /// </summary>
        static DataFormatter()
        {
            // 競技会共通
            formatMap.Add(DataKind.AthleticEventMaster, new DataDefinition("種目マスタ", "種目コード,種目名,種目名カナ,種目名英字,英字略,混成可否フラグ,混成種目数,記録区分,種目区分,シードレーン決定区分,出力順,備考"));
            // Each kind may be added only once. A second Add with the same DataKind throws, and
            // because this runs in the static constructor the class would then fail to initialise
            // on first use.
            formatMap.Add(DataKind.MixedEventMaster, new DataDefinition("混成種目マスタ", "種目コード,種目名"));
            formatMap.Add(DataKind.Category, new DataDefinition("種別", "種別コード,種別名,種別名カナ,出力順"));
            formatMap.Add(DataKind.Comment, new DataDefinition("コメント", "コメントコード,略称,分類,内訳,コメント意味,出力順"));
            formatMap.Add(DataKind.BelongingGround, new DataDefinition("所属地", "所属地コード,所属地名,所属地名カナ,出力順"));
            // The _English kinds reuse the title of their plain kind and insert English-name
            // columns, so every later column shifts one place. Parse maps values by position, so
            // the line must come from the matching variant.
            formatMap.Add(DataKind.BelongingGround_English, new DataDefinition("所属地", "所属地コード,所属地名,所属地名カナ,所属地名英字,出力順"));
            formatMap.Add(DataKind.LapOnLapMaster, new DataDefinition("ラップマスタ（ラップ）", "ラップコード,ラップ名,ラップ名カナ,区分FLG,備考,出力順"));
            formatMap.Add(DataKind.SectionOnLapMaster, new DataDefinition("ラップマスタ（中継所）", "中継所コード,中継所名,中継所名カナ,区分FLG,備考,出力順"));
            formatMap.Add(DataKind.GatewayOnLapMaster, new DataDefinition("ラップマスタ（関門）", "関門コード,関門名,関門名カナ,区分FLG,備考,出力順"));
            formatMap.Add(DataKind.AdvancingCommentMaster, new DataDefinition("進出コメントマスタ", "コメントコード,略称,意味,備考,出力順"));
            formatMap.Add(DataKind.SyogaiKubunMaseter, new DataDefinition("障がい区分マスタ", "区分番号,障がい区分名,備考,出力順"));
            formatMap.Add(DataKind.SyogaiNenreiKubunMaster, new DataDefinition("障がい年齢区分マスタ", "区分コード,年齢区分,備考,出力順"));

            // 競技会固有
            formatMap.Add(DataKind.AthleticEvent, new DataDefinition("競技", "競技コード,種目コード,種別コード,性別コード,競技名,競技名カナ,競技名正式名称,標準記録A,標準記録B,記録FLGA,記録FLGB"));
            formatMap.Add(DataKind.AthleticEvent_English, new DataDefinition("競技", "競技コード,種目コード,種別コード,性別コード,競技名,競技名カナ,競技名正式名称,競技名英字,標準記録A,標準記録B,記録FLGA,記録FLGB"));
            formatMap.Add(DataKind.Athletes, new DataDefinition("競技者", "競技者NO,所属コード1,所属コード2,ナンバー,ナンバー2,競技者名,競技者名カナ,競技者名略称,性別,学年,生年,月日,個人所属地名,陸連コード"));
            formatMap.Add(DataKind.Athletes_English, new DataDefinition("競技者", "競技者NO,所属コード1,所属コード2,ナンバー,ナンバー2,競技者名,競技者名カナ,競技者名略称,競技者名英字,国籍,性別,学年,生年,月日,個人所属地名,陸連コード"));
            // Twenty-five columns: five identifying ones followed by 記録1 to 記録20 in order.
            formatMap.Add(DataKind.Athletes_Mixed_Uchiwake_Kiroku, new DataDefinition("混成内訳競技資格記録", "競技NO,競技名(参考),競技者NO,競技者名(参考),所属名(参考),記録1,記録2,記録3,記録4,記録5,記録6,記録7,記録8,記録9,記録10,記録11,記録12,記録13,記録14,記録15,記録16,記録17,記録18,記録19,記録20"));
            formatMap.Add(DataKind.Team, new DataDefinition("チーム", "チームNO,所属コード,チーム名,チーム名カナ,チーム名略称,チーム正式名称,ID,競技者NO,競技者名,参加競技-競技コード,参加競技-自己記録,参加競技-オープン参加FLG,参加競技-記録FLG"));
            formatMap.Add(DataKind.Team_English, new DataDefinition("チーム", "チームNO,所属コード,チーム名,チーム名カナ,チーム名略称,チーム正式名称,チーム名英字,国籍,ID,競技者NO,競技者名,参加競技-競技コード,参加競技-自己記録,参加競技-オープン参加FLG,参加競技-記録FLG"));
            // Same columns as Team followed by four PB/SB columns, so a Team line parsed under
            // this kind is padded with null values for the last four names.
            formatMap.Add(DataKind.TeamForPBSB, new DataDefinition("チーム", "チームNO,所属コード,チーム名,チーム名カナ,チーム名略称,チーム正式名称,ID,競技者NO,競技者名,参加競技-競技コード,参加競技-自己記録,参加競技-オープン参加FLG,参加競技-記録FLG,参加競技-PB記録,参加競技-記録FLG_PB,参加競技-SB記録,参加競技-記録FLG_SB"));
            formatMap.Add(DataKind.TeamForPBSB_English, new DataDefinition("チーム", "チームNO,所属コード,チーム名,チーム名カナ,チーム名略称,チーム正式名称,チーム名英字,国籍,ID,競技者NO,競技者名,参加競技-競技コード,参加競技-自己記録,参加競技-オープン参加FLG,参加競技-記録FLG,参加競技-PB記録,参加競技-記録FLG_PB,参加競技-SB記録,参加競技-記録FLG_SB"));
            formatMap.Add(DataKind.Belonging, new DataDefinition("所属", "所属コード,所属地コード,所属名,所属名カナ,所属名略称,所属名正式名称"));
            formatMap.Add(DataKind.Belonging_English, new DataDefinition("所属", "所属コード,所属地コード,所属名,所属名カナ,所属名略称,所属名正式名称,所属名英字"));
            formatMap.Add(DataKind.SuccessiveRecord, new DataDefinition("歴代記録", "歴代記録コード,競技コード,サブNO,記録,競技者名(チーム名),所属,記録日付,測定区分,個人所属地名,コメントコード"));
            formatMap.Add(DataKind.SuccessiveLapRecord, new DataDefinition("歴代記録ラップ", "歴代記録コード,ラップコード,ID,記録,測定区分"));
            formatMap.Add(DataKind.SuccessiveMixedRecord, new DataDefinition("歴代記録混成", "歴代記録コード,混成種目コード,ID,記録,測定区分"));
            formatMap.Add(DataKind.Competition, new DataDefinition("競技会情報", "競技会名,競技会コード,競技場名,競技場コード,陸協名,陸協コード,主催団体名,開始日,終了日,総務,記録主任,審判長名(トラック),審判長名(スタート),審判長名(跳躍),審判長名(投てき),審判長名(混成),審判長名(競歩),審判長名(競走),審判長名(招集所),大会詳細情報"));
            formatMap.Add(DataKind.Condition, new DataDefinition("コンディション", "ID,日付,時刻,天気,気温,湿度,風速,風向,暑さ指数(WBGT),気圧,場所"));
            formatMap.Add(DataKind.Round, new DataDefinition("ラウンド", "競技コード,サブNO,ラウンドNO,ラウンド名,組数,組の人数,競技日付,競技開始時間,競技招集時間,着取,α,競技場所,通過記録,組分FLG,開始レーン,レーン数"));
            formatMap.Add(DataKind.Round_English, new DataDefinition("ラウンド", "競技コード,サブNO,ラウンドNO,ラウンド名,ラウンド名英字,組数,組の人数,競技日付,競技開始時間,競技招集時間,着取,α,競技場所,通過記録,組分FLG,開始レーン,レーン数"));
            formatMap.Add(DataKind.Group, new DataDefinition("組", "競技コード,サブNO,ラウンドNO,組NO,組名,競技開始時間,競技招集時間,競技場所,スタート時刻"));
            formatMap.Add(DataKind.Lane, new DataDefinition("レーン", "競技コード,サブNO,ラウンドNO,組NO,レーン,出欠,競技者コード"));
            formatMap.Add(DataKind.Order, new DataDefinition("オーダー", "競技コード,サブNO,ラウンドNO,組NO,レーン,走順,競技者コード"));
            formatMap.Add(DataKind.Program_Ranking, new DataDefinition("ランキング", "競技名(参考),ラウンド名(参考),組NO(参考),ﾚｰﾝ/ORD/試技順(参考),競技者コード,ナンバー(参考),競技者名(参考),所属名(参考),個人所属地(参考),資格記録(参考),ランキング"));
            formatMap.Add(DataKind.Result, new DataDefinition("リザルト", "競技コード,サブNO,ラウンドNO,組NO,レーン,記録,順位,コメント,繰上げフラグ,次ラウンド進出者のランキング,参考記録,EXTEND1,EXTEND2,EXTEND3,EXTEND4,EXTEND5"));
            formatMap.Add(DataKind.AttemptsResult, new DataDefinition("リザルト試技", "競技コード,サブNO,ラウンドNO,組NO,レーン,試技NO,記録,EXTEND1,EXTEND2,EXTEND3,EXTEND4,EXTEND5"));
            formatMap.Add(DataKind.LapResult, new DataDefinition("リザルトラップ", "競技コード,サブNO,ラウンドNO,組NO,ラップNO,記録,ナンバー,コメント,競技FLG,競技FLG2"));
            formatMap.Add(DataKind.AttemptsResultOfLongRelayRace, new DataDefinition("リザルト試技（駅伝）", "競技コード,サブNO,ラウンドNO,組NO,レーン,区番号,記録,コメント,通過順位,繰上タイム"));
            formatMap.Add(DataKind.Layout, new DataDefinition("レイアウト編集", "電光掲示盤NO,種別コード,レイアウトNO,レイアウト名,ヘッダー行数,レコード行数,境界線フラグ,境界線色,複数列表示,項目NO,項目名,背景色,項目の行位置,項目の桁位置,項目の幅,項目の文字色,項目の様式,フォントサイズ,フォントスタイル,フォント書式,項目の配置,項目の表示フラグ"));
            // Its last column holds rich text, which Parse reads with a quote-aware parser so
            // commas inside it stay in one field.
            formatMap.Add(DataKind.FreeLayout, new DataDefinition("フリーレイアウト編集", "電光掲示盤NO,レイアウトNO,レイアウト名,背景色,リッチテキストデータ"));
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// 取り込み可能なCSVデータの定義を返します。
        /// </summary>
        /// <param name="dkdParamDataKind">データ定義を取り出したいデータの種類</param>
        /// <returns>データ定義</returns>
        public static DataDefinition GetDataDefinitionOf(DataKind dkdParamDataKind)
        {
            DataDefinition ddfRet;
            // An unregistered kind yields null instead of throwing, so callers must check the
            // result. A registered kind returns the same instance held in the map on every call.
            if (!formatMap.TryGetValue(dkdParamDataKind, out ddfRet))
            {
                return null;
            }
            return ddfRet;
        }

        /// <summary>
        /// 取り込み可能なCSVデータモデルを返します。
        /// </summary>
        /// <param name="dkdParamDataKind">データを読み込む際のフォーマットを作り出したいデータの種類</param>
        /// <param name="strParamSource">データを読み取る元の文字列</param>
        /// <param name="aryParamOptionSchemas">読み込みフォーマットとして使用可能なオプションスキーマ</param>
        /// <returns>データ定義</returns>
        public static Dictionary<string, string> Parse(DataKind dkdParamDataKind, string strParamSource, params string[] aryParamOptionSchemas)
        {
            // A fresh dictionary is returned on every call. It stays empty when the kind is not
            // registered, so an unknown kind is not reported as an error.
            Dictionary<string, string> dicRetDef = new Dictionary<string, string>();

            // データの定義を受け取る
            DataDefinition ddfRet;
            if (formatMap.TryGetValue(dkdParamDataKind, out ddfRet))
            {
                // ヘッダ定義を配列化
                string[] aryHeaderDef = ddfRet.Format.Split(',');

                // 引数文字列を配列化
                string[] aryCsv = strParamSource.Split(',');

                // CSVファイルの内容、かつ特殊処理 所属名を取り込むとき
                // コンバートされた所属名には半角カンマがついていることがあるのでその場合には調整する
                if (dkdParamDataKind.Equals(DataKind.Belonging_English))
                {
                    // 配列を調整した型で呼び出す
                    aryCsv = SplitForCammaInField(dkdParamDataKind, aryHeaderDef, strParamSource);
                }
                // フリーレイアウトはカンマや引用符を含む項目を引用符で囲んで出力するので、引用符を解釈して分割する
                else if (dkdParamDataKind.Equals(DataKind.FreeLayout))
                {
                    // ReadFields is called once, so only the first record of the source is read.
                    // Fields wrapped in double quotes come back as single values with the quotes
                    // removed, even when they contain commas.
                    using (Microsoft.VisualBasic.FileIO.TextFieldParser tfpCsv = new Microsoft.VisualBasic.FileIO.TextFieldParser(new System.IO.StringReader(strParamSource)))
                    {
                        tfpCsv.SetDelimiters(",");
                        // Spaces around values are kept so fields match what the plain comma split
                        // would give.
                        tfpCsv.TrimWhiteSpace = false;
                        // 空白だけの行はnullを返すので、元の分割のまま
                        aryCsv = tfpCsv.ReadFields() ?? aryCsv;
                    }
                }

                // 引数の文字列の要素数を比較して、差異がある場合には配列要素数を調整する
                AdjustValueArray(ref aryCsv, aryHeaderDef.Length);

                // 項目名をキーとして値を取り込み、扱いやすいディクショナリに変換する
                for (int intAryCsvElm = 0; intAryCsvElm < aryCsv.Length; intAryCsvElm++)
                {
                    // 項目名とCSVファイルの内容ペアの処理
                    if (intAryCsvElm < aryHeaderDef.Length)
                    {
                        // Add throws if two header names are equal, so every definition string
                        // must list distinct names. Values padded by AdjustValueArray arrive here
                        // as null, not as empty strings.
                        dicRetDef.Add(aryHeaderDef[intAryCsvElm], aryCsv[intAryCsvElm]);
                    }
                    // オプションスキーマを1回限りの実行で入れ込む処理
                    else if (aryParamOptionSchemas.Length > 0)
                    {
                        int intLap = ((intAryCsvElm - aryHeaderDef.Length) / aryParamOptionSchemas.Length) + 1;
                        for (int intOptElm = 0; intOptElm < aryParamOptionSchemas.Length; intOptElm++)
                        {
                            // A block cut short by the end of the line gets empty strings, so with
                            // only six values above, Y2 is string.Empty. An option key equal to a
                            // header name makes Add throw.
                            dicRetDef.Add(aryParamOptionSchemas[intOptElm] + intLap, intAryCsvElm + intOptElm < aryCsv.Length ? aryCsv[intAryCsvElm + intOptElm] : string.Empty);
                        }
                        // 次ラップはCSVファイルの次の項目名からなので、飛ばす
                        intAryCsvElm += aryParamOptionSchemas.Length - 1;
                    }
                }
            }

            // 単純な配列をディクショナリに加工
            return dicRetDef;
        }

        /// <summary>
        /// 取り込み時の配列を長さに合わせた値に加工して返却する
        /// 完全に合わない場合には、空文字を入れることにかぎる
        /// </summary>
        /// <param name="values">ラップ配列</param>
        /// <param name="regulatedLength">基準とする配列要素数</param>
        private static void AdjustValueArray(ref string[] values, int regulatedLength)
        {
            // 値の配列要素が基準に対して、多い場合
            if (regulatedLength < values.Length)
            {
                // 余分要素が空配列なら
                int intEmpty = 0;
                // Counts null or empty values past the regulated length. Trailing commas, as in
                // a,b,c,, against three names, produce two empty extras.
                for (int intElm = regulatedLength; intElm < values.Length; intElm++)
                {
                    if (string.IsNullOrEmpty(values[intElm]))
                    {
                        intEmpty++;
                    }
                }
                // Trimming happens only when every extra is empty. If any extra has content the
                // array is left long, so Parse can file those values under option schema names.
                if (intEmpty == values.Length - regulatedLength)
                {
                    // 基準の長さでアレイを切り詰める
                    Array.Resize(ref values, regulatedLength);
                }
            }
            // 値の配列要素が基準に対して、少ない場合
            else if (regulatedLength > values.Length)
            {
                // 基準の長さでアレイを延長する
                Array.Resize(ref values, regulatedLength);
            }
        }
        /// <summary>
        /// 大会情報、競技会共通マスタ、個人リザルト集を構成する帳票構成ディクショナリの各要素から接頭辞を検索し、合致する部分文字列について個人リザルトの個別データを重複要素で束ねて集合を返戻します。
        /// </summary>
        /// <param name="source">大会情報、競技会共通マスタ、個人リザルト集を構成する帳票構成ディクショナリ</param>
        /// <param name="prefix">接頭辞検索語句</param>
        /// <returns>individualRanks配列　group構造を保持している</returns>
        public static IEnumerable<Dictionary<string, string>> GroupingDataByPrefix(Dictionary<string, string> source, string prefix)
        {
            // 処理を実行する際の条件を作り出す
            Predicate<Dictionary<string, string>> exclusionCondition = delegate(Dictionary<string, string> value)
            {
                // 除外条件なし
                return false;
            };

            // The delegate always returns false, so every numbered group is returned.
            return GroupingDataByPrefix(source, prefix, exclusionCondition);
        }
        /// <summary>
        /// 大会情報、競技会共通マスタ、個人リザルト集を構成する帳票構成ディクショナリの各要素から接頭辞を検索し、合致する部分文字列について個人リザルトの個別データを重複要素で束ねて集合を返戻します。
        /// </summary>
        /// <param name="source">大会情報、競技会共通マスタ、個人リザルト集を構成する帳票構成ディクショナリ</param>
        /// <param name="prefix">接頭辞検索語句</param>
        /// <param name="exclusionCondition">重複データの行を除外する条件</param>
        /// <returns>individualRank配列　group構造を保持している</returns>
        public static IEnumerable<Dictionary<string, string>> GroupingDataByPrefix(Dictionary<string, string> source, string prefix, Predicate<Dictionary<string, string>> exclusionCondition)
        {
            // Keyed by the trailing number, so groups come out in ascending numeric order whatever
            // the order of the source keys.
            SortedList<int, Dictionary<string, string>> indidRnks = new SortedList<int, Dictionary<string, string>>();

            // Matches the leading run of non-digits; a key starting with a digit does not match.
            Regex alphabet = new Regex(@"^[^0-9]+");
            // Matches the trailing run of digits; a key not ending in a digit does not match.
            Regex numeric = new Regex(@"[0-9]+$");

            // Example with prefix Lap and keys LapA1=10, LapB1=20, LapA2=30: the result is group 1
            // {LapA:10, LapB:20} followed by group 2 {LapA:30}. Keys without the prefix are
            // ignored.
            foreach (string key in source.Keys)
            {
                // 接頭辞に合致する場合
                if (key.StartsWith(prefix))
                {
                    // 文字列の末尾から、番号の部分を取り出す
                    Match mNumber = numeric.Match(key);
                    if (!mNumber.Success)
                    {
                        // Any key that starts with the prefix but does not end in digits stops the
                        // whole grouping with this exception.
                        throw new Exception("システムエラー");
                    }
                    // Leading zeros are dropped, so X01 and X1 land in the same group and then
                    // collide on the name X, which makes Add throw. More than ten digits overflow
                    // Int32 and throw.
                    int intOrder = Convert.ToInt32(mNumber.Value);

                    // 文字列の先頭から、アルファベットの部分を振り出す
                    Match mAlphabet = alphabet.Match(key);
                    if (!mAlphabet.Success)
                    {
                        // Reached when the key begins with a digit, which can happen only if the
                        // prefix is empty or itself starts with a digit.
                        throw new Exception("システムエラー");
                    }
                    // The name keeps the prefix and everything before the first digit, so LapA1
                    // gives LapA.
                    string strKeyName = mAlphabet.Value;

                    // リストの収納型が同値のグループ化を実行していない場合には、収納を新規に追加する
                    if (!indidRnks.ContainsKey(intOrder))
                    {
                        // One dictionary is created per distinct number, the first time that
                        // number is seen.
                        indidRnks.Add(intOrder, new Dictionary<string, string>());
                    }

                    // グループ化されたメモリに所定データを格納する
                    indidRnks[intOrder].Add(strKeyName, source[key]);
                }

            }

            // 番号でのグルーピング配列がそろった時点で検索条件にヒットしたグループを抽出する
            List<Dictionary<string, string>> lstRet = new List<Dictionary<string, string>>();
            // Groups are tested in ascending number order, so the kept ones stay in that order.
            foreach (Dictionary<string, string> ranks in indidRnks.Values)
            {
                // 引数の条件検査
                bool isExclusion = exclusionCondition(ranks);

                // 検査がfalseを返した場合だけ 戻り値リストに格納する
                if (!isExclusion)
                {
                    lstRet.Add(ranks);
                }
            }
            // The result is a filled list, not a lazy sequence, so the predicate has already run
            // for each group by the time the method returns.
            return lstRet;
        }

        /// <summary>
        /// 渡されたデータ型およびCSVデータから<see cref="string">strDefName</see>の内容を読み込み、指定型のCSVデータに基づいて配列を返します。
        /// </summary>
        /// <param name="dtkParamKind">CSVファイルの種類</param>
        /// <param name="aryParamHeaderDef">読み込んだCSVファイルのヘッダ定義</param>
        /// <param name="strParamSource">CSVファイルのデータ内容</param>
        private static string[] SplitForCammaInField(DataKind dtkParamKind, string[] aryParamHeaderDef, string strParamSource)
        {
            // Set when any field was joined; only then is the result resized.
            bool isCamma = false;
            // Counts the slots written to aryRet, which becomes the final length when resizing.
            int intEndOfArray = 0;
            // Next write position in aryRet; it falls one behind intElm for each join that skips a
            // piece.
            int intAryRetElm = 0;
            string strField = String.Empty;

            // CSV文字列を配列に分割する
            string[] aryCsv = strParamSource.Split(',');

            // 配列を調整する
            // 英字名の項目にカンマが混入している場合は、次の要素と連結する
            string[] aryRet = new string[aryCsv.Length];

            // 先頭から配列をループさせて条件を比較する
            for (int intElm = 0; intElm < aryCsv.Length; intElm++)
            {
                // Joining is tried only for a non-empty value whose index still has a header name,
                // and only when the split count differs from the header count. A line with exactly
                // as many pieces as names is copied unchanged.
                string strValue = aryCsv[intElm];

                // データが入っていて、禁止条件で切り分けられた一個目の配列要素モデル配列長さと伴った複数の固有条件
                if (strValue.Length > 0 && intElm < aryParamHeaderDef.Length && aryParamHeaderDef.Length != aryCsv.Length)
                {
                    // データ分割 所属名
                    if (dtkParamKind.Equals(DataKind.Belonging_English)
                        && aryParamHeaderDef[intElm].Equals(CS_CSV_TITLE_SHOZOKUMEI_E))
                    {
                        // 配列の終端をなくしてCSVデータにする
                        strField = aryCsv[intElm] + "," + aryCsv[(intElm + 1)];
                        // コンスタントな修正文字列を格納する
                        aryRet[intAryRetElm] = strField;
                        // Example for Belonging_English, whose name at index 6 is 所属名英字: a line of
                        // eight pieces ending in A and " B" is joined at index 6 into "A, B",
                        // giving seven slots after the resize.
                        intEndOfArray++;
                        // 再格納表示文字列が存在する
                        isCamma = true;
                        // The loop stops after this join, so no piece after the joined pair is
                        // copied.
                        break;
                    }
                    // データ分割 ラウンド名
                    else if (dtkParamKind.Equals(DataKind.Round_English)
                        && aryParamHeaderDef[intElm].Equals(CS_CSV_TITLE_ROUNDMEI_E))
                    {
                        // 配列の終端をなくしてCSVデータにする
                        strField = aryCsv[intElm] + "," + aryCsv[intElm + 1];
                        // コンスタントな修正文字列を格納する
                        aryRet[intAryRetElm] = strField;
                        // Round and team joins keep going. The write position moves on and the
                        // loop index also skips the consumed next piece, so later pieces shift
                        // left by one.
                        intAryRetElm++;
                        // 配列の次の要素を飛ばすために増加
                        intElm++;
                        intEndOfArray++;
                        // 再格納表示文字列が存在する
                        isCamma = true;
                        continue;
                    }
                    // データ分割 チーム名
                    else if (((dtkParamKind.Equals(DataKind.Team_English)
                        || dtkParamKind.Equals(DataKind.TeamForPBSB_English))
                        && aryParamHeaderDef[intElm].Equals(CS_CSV_TITLE_TEAMMEI_E)))
                    {
                        // 配列の終端をなくしてCSVデータにする
                        strField = aryCsv[intElm] + "," + aryCsv[intElm + 1];
                        // コンスタントな修正文字列を格納する
                        aryRet[intAryRetElm] = strField;
                        intAryRetElm++;
                        // 配列の次の要素を飛ばすために増加
                        intElm++;
                        // Same pattern as the round-name join, applied to the team English name in
                        // both team kinds.
                        intEndOfArray++;
                        // 再格納表示文字列が存在する
                        isCamma = true;
                        continue;
                    }
                }

                // 要素をそのまま格納してしまう
                // nullを条件に配列会スなどをしないためにこうやっている
                aryRet[intAryRetElm] = strValue;
                // Pieces that need no join are copied as they are; intAryRetElm and intEndOfArray
                // advance together.
                intAryRetElm++;
                intEndOfArray++;

            }

            // 再格納を実行したらリサイズ
            if (isCamma)
            {
                // Drops the unused tail slots left by joins, so eight pieces with one join give
                // seven slots.
                Array.Resize(ref aryRet, intEndOfArray);

            }

            // Without a join the array has the same length and content as the plain split.
            return aryRet;
        }
        #endregion

    }
}
