/*
 * Declares the request type numbers that screens and the image output path store as KINOUNO, the
 * data type flags stored as TYPENO, and a one-member image data type. Result image and MHTML types
 * use 1 to 37 and printing types use 101 to 112, so here the two groups never share a number.
 * Several names alias one value, and a number read back identifies the value, not the name.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage
{
    /// <summary>
    /// 出力要求（画像・MHTML・帳票）の種類です。名前空間 ExtraData に同じ名前と値の列挙型があります
    /// （帳票モニター 051 は ExtraData を、画像出力サービス 078 と画面は ExtraImage を参照します）。要求キューの KINOUNO に格納されます。
    /// 帳票モニターは日本語の名前で、データの読み出しは英語の名前で同じ要求を扱うため、同じ値に複数の名前があります。
    /// </summary>
    public enum RequestType
    {
        /// <summary>
        /// Five names for 0, the value used when no type is given.
        /// </summary>
        None = 0,
        Undefined = None,
        Unspecified = None,
        UNKNOWN = None,
        Default = None,

        // 結果画像・MHTML（TBL_PRINT）
        RoundResult = 1,
        Overall = 2,
        Sectional = 3,
        Gate = 4,
        Opposition = 5,
        Mixed = 6,
        /// <summary>タイムレース（値はタイムレースのラウンドコード 7 と同じです）。</summary>
        Timerace = 7,
        Condition = 8,
        RoundResultAll = 9,
        MixedTotal = 10,
        OppositionTotal = 11,
        TimeraceTotal = 12,
        Start = 13,
        StartJournal = 14,
        Startlist = 15,
        RemoteStartList = 16,
        Print = 17,
        Save = 18,
        NotSendFtp = 19,
        Initial = 20,
        Confirmation = 21,
        Field = 22,
        FinalPastRank = 23,
        Grouping = 24,
        MHC = 25,
        RankingTotalScore = 26,
        RecordMeet = 27,
        SCREEN_G_POPUP = 29,
        StoreToMHtml = 30,
        TailoredSectionDetermined = 31,
        UpdateWithReplace = 32,
        action = 33,
        Timetable = 34,
        Kirokubi = 35,
        Overwrite = 36,
        Taikousen = 37,

        // 帳票（TBL_PRINT_OBSERVER、RequestCaptionTbl.MapTbl の順）
        GroupList = 101,
        グループ分け = GroupList,
        AdvancingList = 102,
        進出者一覧 = AdvancingList,
        RollCallList = 103,
        ロールコール = RollCallList,
        ResultList = 104,
        結果一覧 = ResultList,
        Result = ResultList,
        TotalResultList = 105,
        結果一覧_総合 = TotalResultList,
        SectionResultList = 106,
        結果一覧_区間 = SectionResultList,
        GatewayResultList = 107,
        結果一覧_関門 = GatewayResultList,
        TypeTimeRaceResultList = 108,
        タイムレース集計 = TypeTimeRaceResultList,
        MixedResultList = 109,
        混成集計 = MixedResultList,
        ConditionResultList = 110,
        コンディション = ConditionResultList,
        OppositionList = 111,
        対抗戦集計 = OppositionList,
        区間 = 112,
    }

    /// <summary>
    /// 出力データの種類です（組み合わせて要求キューを絞り込みます）。要求キューの TYPENO に格納されます。
    /// </summary>
    [System.Flags]
    public enum DataType
    {
        /// <summary>
        /// Single-bit values meant to be combined; the Japanese names further down reuse the
        /// Picture, Json and TextFile bits.
        /// </summary>
        Press = 0x1,
        Picture = 0x2,
        Csv = 0x4,
        Json = 0x8,
        TextFile = 0x10,
        PlainData = 0x20,
        EventList = 0x40,
        RoundResult = 0x80,
        SemiFinalCutResult = 0x100,
        UserCreate = 0x200,
        WorkData = 0x400,
        Printing = 0x800,
        RandC2 = 0x1000,
        出力_帳票 = Picture,
        完走証_名簿 = 0x4000,
        通信データ = Json,
        インデックスファイル = TextFile,
    }

    /// <summary>
    /// 画像データの種類です（DataType に変換して使います）。
    /// </summary>
    public enum ExtraImageDataType
    {
        /// <summary>
        /// Has the same number as DataType.Press, 0x1, so casting between the two enums keeps the
        /// Press bit.
        /// </summary>
        PressWriting = DataType.Press,
    }
}
