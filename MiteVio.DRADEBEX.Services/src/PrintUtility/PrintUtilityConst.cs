/*
 * Holds string constants for the report layer: relative paths of .xls workbooks, a few worksheet
 * names, and heading labels for officials in the nested Sinpan struct. Every path starts with a
 * backslash and a subfolder name, so it is a fragment to be joined to a base folder, not a
 * complete path. In most constant names, the six-digit number repeats the number at the start of
 * the file name. The first two digits of that number decide the subfolder, for example 02 Master,
 * 04 Competition, 06 Printing and 09 ResultRegistration.
 */
namespace MiteVio.DRADEBEX.Services.PrintUtility
{
    //帳票ユーティリティ-共通定数クラス
    internal class PrintUtilityConst
    {
        //'/////////////////////////////////////////////
        //'式次第出力Excelパス定義
        //'/////////////////////////////////////////////
        public const string Excel020101Path = @"\Master\020101種目一覧.xls";
        /// <summary>
        /// These are the master list workbooks, numbered 0201xx to 0204xx. Each value is an exact
        /// file name, so renaming a file on disk needs the same change here.
        /// </summary>
        public const string Excel020102Path = @"\Master\020102ラップ一覧.xls";
        public const string Excel020103Path = @"\Master\020103関門一覧.xls";
        public const string Excel020104Path = @"\Master\020104中継所一覧.xls";
        public const string Excel020201Path = @"\Master\020201種別一覧.xls";
        public const string Excel020301Path = @"\Master\020301コメント一覧.xls";
        public const string Excel020401Path = @"\Master\020401所属地一覧.xls";
        /// <summary>
        /// The Competition workbooks use the 04 prefix. The middle digits group related lists, such
        /// as 0402 for the two orderings of historical records and 0404 for the three orderings of
        /// the competitor list.
        /// </summary>
        public const string Excel040101Path = @"\Competition\040101競技一覧.xls";
        public const string Excel040201Path = @"\Competition\040201歴代記録一覧(記録名順).xls";
        public const string Excel040202Path = @"\Competition\040202歴代記録一覧(競技名順).xls";
        public const string Excel040301Path = @"\Competition\040301所属一覧.xls";
        public const string Excel040401Path = @"\Competition\040401競技者一覧(所属別).xls";
        public const string Excel040402Path = @"\Competition\040402競技者一覧(競技別).xls";
        public const string Excel040403Path = @"\Competition\040403競技者一覧(男女別ナンバー順).xls";
        /// <summary>
        /// These are worksheet names, not paths, one per gender. Their text carries the same 4-4-3
        /// number as the 040403 workbook. A lookup by name depends on every character, including
        /// the full-width brackets.
        /// </summary>
        public const string Excel040403Sheet1 = "4-4-3 競技者一覧（男子）";
        public const string Excel040403Sheet2 = "4-4-3 競技者一覧（女子）"; //スプレッドシート
        public const string Excel040501Path = @"\Competition\040501エントリーリスト(所属別).xls";
        public const string Excel040502Path = @"\Competition\040502エントリーリスト(競技別).xls";
        public const string Excel040503Path = @"\Competition\040503エントリーリスト(ランキング順).xls";
        /// <summary>
        /// The ProgramOrganization workbooks use the 05 prefix. Pairs such as 050201 and 050202
        /// differ only in whether the grouping is for the first round or a later one.
        /// </summary>
        public const string Excel050101Path = @"\ProgramOrganization\050101大会日程表.xls";
        public const string Excel050201Path = @"\ProgramOrganization\050201番組編成組分競技者(初回).xls";
        public const string Excel050202Path = @"\ProgramOrganization\050202番組編成組分競技者(初回以外).xls";
        public const string Excel050301Path = @"\ProgramOrganization\050301進出競技者一覧.xls";
        /// <summary>
        /// This sheet name follows the numbering of Excel050301Path. No path constant numbered
        /// 050302 exists here, only the sheet name on the next line.
        /// </summary>
        public const string Excel050301Sheet = "進出競技者一覧";
        /// <summary>
        /// This name uses a full-width plus sign, while Excel050502Sheet uses a half-width one. A
        /// lookup by name treats the two as different characters.
        /// </summary>
        public const string Excel050302Sheet = "＋α競技者"; //スプレッドシート
        public const string Excel050303Path = @"\ProgramOrganization\050303全競技者一覧.xls";
        public const string Excel050401Path = @"\ProgramOrganization\050401番組編成組分チーム(初回).xls";
        public const string Excel050402Path = @"\ProgramOrganization\050402番組編成組分チーム(初回以外).xls";
        public const string Excel050501Path = @"\ProgramOrganization\050501進出チーム一覧.xls";
        public const string Excel050501Sheet = "進出チーム一覧";
        public const string Excel050502Sheet = "+αチーム一覧"; //スプレッドシート
        public const string Excel050503Path = @"\ProgramOrganization\050503全チーム一覧.xls";
        /// <summary>
        /// These are the Printing workbooks. 0601–0607 are program lists and 0609–0616 are result
        /// lists, each split by event type and by one, two or three columns, with variants that
        /// have no furigana.
        /// </summary>
        public const string Excel060101Path = @"\Printing\060101プログラムリスト（トラック１列）.xls";
        public const string Excel060102Path = @"\Printing\060102プログラムリスト（トラック２列）.xls";
        public const string Excel060103Path = @"\Printing\060103プログラムリスト（トラック２列ふりがな無）.xls";
        public const string Excel060104Path = @"\Printing\060104プログラムリスト（トラック３列）.xls";
        public const string Excel060201Path = @"\Printing\060201プログラムリスト（リレー１列）.xls";
        public const string Excel060202Path = @"\Printing\060202プログラムリスト（リレー２列）.xls";
        public const string Excel060203Path = @"\Printing\060203プログラムリスト（リレー３列）.xls";
        public const string Excel060204Path = @"\Printing\060204プログラムリスト（リレー３列ふりがな無）.xls";
        public const string Excel060300Path = @"\Printing\060300プログラムリスト（跳躍高さ）.xls";
        public const string Excel060400Path = @"\Printing\060400プログラムリスト（跳躍長さ）.xls";
        public const string Excel060500Path = @"\Printing\060500プログラムリスト（投てき）.xls";
        public const string Excel060601Path = @"\Printing\060601プログラムリスト（混成トラック１列）.xls";
        public const string Excel060602Path = @"\Printing\060602プログラムリスト（混成トラック２列）.xls";
        public const string Excel060603Path = @"\Printing\060603プログラムリスト（混成トラック２列ふりがな無）.xls";
        public const string Excel060604Path = @"\Printing\060604プログラムリスト（混成トラック３列）.xls";
        public const string Excel060605Path = @"\Printing\060605プログラムリスト（混成跳躍高さ）.xls";
        public const string Excel060606Path = @"\Printing\060606プログラムリスト（混成跳躍長さ）.xls";
        public const string Excel060607Path = @"\Printing\060607プログラムリスト（混成投てき）.xls";
        public const string Excel060701Path = @"\Printing\060701プログラムリスト（ロード競歩）.xls";
        public const string Excel060702Path = @"\Printing\060702プログラムリスト（駅伝）.xls";
        public const string Excel060901Path = @"\Printing\060901リザルトリスト（トラック１列）.xls";
        public const string Excel060902Path = @"\Printing\060902リザルトリスト（トラック２列）.xls";
        public const string Excel060903Path = @"\Printing\060903リザルトリスト（トラック２列ふりがな無）.xls";
        public const string Excel060904Path = @"\Printing\060904リザルトリスト（トラック３列）.xls";
        public const string Excel061001Path = @"\Printing\061001リザルトリスト（リレー１列）.xls";
        public const string Excel061002Path = @"\Printing\061002リザルトリスト（リレー２列）.xls";
        public const string Excel061003Path = @"\Printing\061003リザルトリスト（リレー３列）.xls";
        public const string Excel061004Path = @"\Printing\061004リザルトリスト（リレー３列ふりがな無）.xls";
        public const string Excel061100Path = @"\Printing\061100リザルトリスト（跳躍高さ）.xls";
        public const string Excel061200Path = @"\Printing\061200リザルトリスト（跳躍長さ）.xls";
        public const string Excel061300Path = @"\Printing\061300リザルトリスト（投てき）.xls";
        public const string Excel061401Path = @"\Printing\061401リザルトリスト（混成トラック１列）.xls";
        public const string Excel061402Path = @"\Printing\061402リザルトリスト（混成トラック２列）.xls";
        public const string Excel061403Path = @"\Printing\061403リザルトリスト（混成トラック２列ふりがな無）.xls";
        public const string Excel061404Path = @"\Printing\061404リザルトリスト（混成トラック３列）.xls";
        public const string Excel061405Path = @"\Printing\061405リザルトリスト（混成跳躍高さ）.xls";
        public const string Excel061406Path = @"\Printing\061406リザルトリスト（混成跳躍長さ）.xls";
        public const string Excel061407Path = @"\Printing\061407リザルトリスト（混成投てき）.xls";
        /// <summary>
        /// These two names have only four digits, while their file names start with 061500 and
        /// 061600. Search by these constant names, not by the six-digit number.
        /// </summary>
        public const string Excel0615Path = @"\Printing\061500リザルトリスト（ロード競歩）.xls";
        public const string Excel0616Path = @"\Printing\061600リザルトリスト（駅伝）.xls";
        /// <summary>
        /// These are the ranking lists, numbered 0618xx. There is one for track, field, road and
        /// race walk together, one for relays and ekiden, and one for combined events.
        /// </summary>
        public const string Excel061801Path = @"\Printing\061801ランキングリスト（トラック　フィールド　ロード　競歩）.xls";
        public const string Excel061802Path = @"\Printing\061802ランキングリスト（リレー駅伝）.xls";
        public const string Excel061803Path = @"\Printing\061803ランキングリスト（混成）.xls";
        /// <summary>
        /// These roll-call workbooks sit in the Printing folder as 0621xx. They are separate from
        /// the three files of the 08 RollCall group below.
        /// </summary>
        public const string Excel062101Path = @"\Printing\062101ロールコールリスト(競技者スタートリスト).xls";
        public const string Excel062102Path = @"\Printing\062102ロールコールリスト(チームスタートリスト).xls";
        public const string Excel062103Path = @"\Printing\062103ロールコールリスト(駅伝オーダー表).xls";
        /// <summary>
        /// These are the record sheets, numbered 0622xx. For horizontal jumps and throws, the
        /// variants differ by whether the top eight is set after the third or the fifth attempt.
        /// </summary>
        public const string Excel062201Path = @"\Printing\062201記録用紙（跳躍高さ）.xls";
        public const string Excel062202Path = @"\Printing\062202記録用紙（跳躍長さ３回目トップ８）.xls";
        public const string Excel062203Path = @"\Printing\062203記録用紙（跳躍長さ５回目トップ８）.xls";
        public const string Excel062204Path = @"\Printing\062204記録用紙（投てき３回目トップ８）.xls";
        public const string Excel062205Path = @"\Printing\062205記録用紙（投てき５回目トップ８）.xls";

        //'ロールコール出力Excelパス定義
        public const string Excel080101Path = @"\RollCall\080101競技者スタートリスト.xls";
        public const string Excel080102Path = @"\RollCall\080102競技者チームスタートリスト.xls";
        public const string Excel080103Path = @"\RollCall\080103駅伝オーダー表.xls";

        //'リザルト登録リスト出力Excelパス定義
        public const string Excel090101Path = @"\ResultRegistration\090101リザルトリスト（トラック１列）.xls";
        public const string Excel090102Path = @"\ResultRegistration\090102リザルトリスト（リレー１列）.xls";
        /// <summary>
        /// Numbers ending in 11 and 12 repeat the 01 and 02 workbooks with an RT suffix in the file
        /// name. 090511 pairs with 090501 in the same way.
        /// </summary>
        public const string Excel090111Path = @"\ResultRegistration\090111リザルトリスト（トラック１列RT）.xls";
        public const string Excel090112Path = @"\ResultRegistration\090112リザルトリスト（リレー１列RT）.xls";
        /// <summary>
        /// Each jump and throw set has a preliminary workbook plus workbooks split by when the top
        /// eight is set, and for horizontal jumps and throws also one with no top eight.
        /// </summary>
        public const string Excel090201Path = @"\ResultRegistration\090201リザルトリスト（跳躍高さ予選）.xls";
        public const string Excel090202Path = @"\ResultRegistration\090202リザルトリスト（跳躍高さ）.xls";
        public const string Excel090301Path = @"\ResultRegistration\090301リザルトリスト（跳躍長さ予選）.xls";
        public const string Excel090302Path = @"\ResultRegistration\090302リザルトリスト（跳躍長さ３回目トップ８）.xls";
        public const string Excel090303Path = @"\ResultRegistration\090303リザルトリスト（跳躍長さ５回目トップ８）.xls";
        public const string Excel090304Path = @"\ResultRegistration\090304リザルトリスト（跳躍長さトップ８無）.xls";
        public const string Excel090401Path = @"\ResultRegistration\090401リザルトリスト（投てき予選）.xls";
        public const string Excel090402Path = @"\ResultRegistration\090402リザルトリスト（投てき３回目トップ８）.xls";
        public const string Excel090403Path = @"\ResultRegistration\090403リザルトリスト（投てき５回目トップ８）.xls";
        public const string Excel090404Path = @"\ResultRegistration\090404リザルトリスト（投てき８無）.xls";
        public const string Excel090501Path = @"\ResultRegistration\090501リザルトリスト（混成トラック１列）.xls";
        public const string Excel090502Path = @"\ResultRegistration\090502リザルトリスト（混成跳躍高さ予選）.xls";
        public const string Excel090503Path = @"\ResultRegistration\090503リザルトリスト（混成跳躍長さ予選）.xls";
        public const string Excel090504Path = @"\ResultRegistration\090504リザルトリスト（混成投てき予選）.xls";
        public const string Excel090511Path = @"\ResultRegistration\090511リザルトリスト（混成トラック１列RT）.xls";
        /// <summary>
        /// Road and race walk, and ekiden, each get a passing-point list and an overall result
        /// list, and ekiden also has a stage-results file. The 16 RoadSyukei group below repeats
        /// this set.
        /// </summary>
        public const string Excel090601Path = @"\ResultRegistration\090601リザルトリスト（ロード競歩通過リスト）.xls";
        public const string Excel090602Path = @"\ResultRegistration\090602リザルトリスト(ロード競歩).xls";
        public const string Excel090701Path = @"\ResultRegistration\090701リザルトリスト（駅伝区間通過リスト）.xls";
        public const string Excel090702Path = @"\ResultRegistration\090702リザルトリスト(駅伝).xls";
        public const string Excel090703Path = @"\ResultRegistration\090703リザルトリスト(駅伝区間成績).xls";

        //'風速測定割当情報出力Excelパス定義
        public const string Excel100101Path = @"\Anemometry\100101風力測定割当情報.xls";

        //'コンディションリスト出力Excelパス定義
        public const string Excel110101Path = @"\Condition\110101コンディションリスト.xls";

        //'リザルトリスト（混成）出力Excelパス定義
        public const string Excel120101Path = @"\MixedTotal\120101リザルトリスト(混成).xls";

        //'リザルトリスト（タイムレース）出力Excelパス定義
        public const string Excel130101Path = @"\TimeraceTotal\130101リザルトリスト(タイムレースその他).xls";
        /// <summary>
        /// Time-race results are split into one workbook for relays and one for everything else.
        /// </summary>
        public const string Excel130102Path = @"\TimeraceTotal\130102リザルトリスト(タイムレースリレー).xls";

        //'リザルトリスト（対抗戦）出力Excelパス定義
        public const string Excel140101Path = @"\OppositionTotal\140101リザルトリスト(対抗戦所属).xls";
        /// <summary>
        /// The 1401xx team-competition results differ only in their grouping unit: affiliation,
        /// affiliation region, or personal affiliation region.
        /// </summary>
        public const string Excel140102Path = @"\OppositionTotal\140102リザルトリスト(対抗戦所属地).xls";
        public const string Excel140103Path = @"\OppositionTotal\140103リザルトリスト(対抗戦個人所属地).xls";

        //'決勝一覧出力Excelパス定義
        public const string Excel150201Path = @"\FinalList\150201決勝一覧.xls";

        //'リザルトリスト（ロード集計）出力Excelパス定義
        public const string Excel160101Path = @"\RoadSyukei\160101リザルトリスト（ロード競歩通過リスト）.xls";
        public const string Excel160102Path = @"\RoadSyukei\160102リザルトリスト（ロード競歩）.xls";
        /// <summary>
        /// This is the one road workbook without checkpoints. Otherwise it matches 160102.
        /// </summary>
        public const string Excel160103Path = @"\RoadSyukei\160103リザルトリスト（ロード競歩（関門無し））.xls";
        public const string Excel160201Path = @"\RoadSyukei\160201リザルトリスト（駅伝区間通過リスト）.xls";
        public const string Excel160202Path = @"\RoadSyukei\160202リザルトリスト（駅伝）.xls";
        public const string Excel160203Path = @"\RoadSyukei\160203リザルトリスト（駅伝区間成績）.xls";

        /// <summary>
        /// These are heading labels for officials' names, each ending in a full-width colon. The
        /// spaces in the three-character titles even their width: "審 判 長" is three double-byte
        /// characters plus two spaces, which makes 8 Shift-JIS bytes, the same as the four
        /// characters of "記録主任".
        /// </summary>
        internal struct Sinpan
        {
            internal const string SinpanCyo = "審 判 長：";
            internal const string KirokuSyunin = "記録主任：";
            /// <summary>
            /// Konsei holds the same text as SinpanCyo, so both give the same heading.
            /// </summary>
            internal const string Konsei = "審 判 長：";
            internal const string Syosyujyo = "招 集 所：";
        }
    }
}
