/*
 * Lists the kinds of CSV data, each with its own integer from -1 upward, then adds screen-side
 * alias names that reuse earlier members' values so callers can name the same kind either way.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.CSV {
    /// <summary>
    /// CSVデータ種別
    /// </summary>
    public enum DataKind
    {
        /// <summary>
        /// None is explicitly -1, so the first real kind takes 0 and each following unaliased
        /// member counts up by one; inserting a member anywhere shifts every later value, and any
        /// stored integer would then name a different kind.
        /// </summary>
        None = -1,
        AthleticEventMaster,
        MixedEventMaster,
        Category,
        Comment,
        BelongingGround,
        LapOnLapMaster,
        SectionOnLapMaster,
        GatewayOnLapMaster,
        AdvancingCommentMaster,
        SyogaiKubunMaseter,
        SyogaiNenreiKubunMaster,
        AthleticEvent,
        Belonging,
        SuccessiveRecord,
        SuccessiveLapRecord,
        SuccessiveMixedRecord,
        Athletes,
        Team,
        Competition,
        Condition,
        /// <summary>
        /// DATA17 takes Condition's value (19), not 17; implicit values continue from the preceding
        /// member, so Program after it becomes 20.
        /// </summary>
        DATA17 = Condition,
        Program,
        Round,
        Group,
        Order,
        Lane,
        Result,
        LapResult,
        AttemptsResult,
        AttemptsResultOfLongRelayRace,
        Layout,
        AthleticAndMixedEventMaster,
        TeamForPBSB,
        AthleticEventMaster_English,
        BelongingGround_English,
        AthleticEvent_English,
        Belonging_English,
        Athletes_English,
        Team_English,
        TeamForPBSB_English,
        Round_English,
        FreeLayout,
        Athletes_Mixed_Uchiwake_Kiroku,
        /// <summary>
        /// Program_Ranking ends the distinct values at 42 and every member declared after it is an
        /// alias; because aliases share values, an alias and its target cannot both be case labels
        /// in one switch, and ToString may return either name for a shared value.
        /// </summary>
        Program_Ranking,

        // 画面側で使われている別名（値は上の各メンバと同じ）。
        // MN00200（競技会共通マスタ）
        /// <summary>種目・混成種目マスタ（<see cref="AthleticAndMixedEventMaster"/>）</summary>
        Shumoku = AthleticAndMixedEventMaster,
        /// <summary>種別（<see cref="Category"/>）</summary>
        Shubetsu = Category,
        /// <summary>所属地（<see cref="BelongingGround"/>）</summary>
        PositionGround = BelongingGround,
        /// <summary>ラップマスタ（ラップ）（<see cref="LapOnLapMaster"/>）</summary>
        Lap = LapOnLapMaster,
        /// <summary>ラップマスタ（関門）（<see cref="GatewayOnLapMaster"/>）</summary>
        Gateway = GatewayOnLapMaster,
        /// <summary>ラップマスタ（中継所）（<see cref="SectionOnLapMaster"/>）</summary>
        Section = SectionOnLapMaster,
        /// <summary>障がい区分マスタ（<see cref="SyogaiKubunMaseter"/>）</summary>
        SyogaiKb = SyogaiKubunMaseter,
        /// <summary>障がい年齢区分マスタ（<see cref="SyogaiNenreiKubunMaster"/>）</summary>
        SyogaiNenreiKb = SyogaiNenreiKubunMaster,
        /// <summary>進出コメントマスタ（<see cref="AdvancingCommentMaster"/>）</summary>
        ShinCmt = AdvancingCommentMaster,
        // MN00400（競技・歴代記録・所属・競技者・チームのタブ順）
        /// <summary>競技（<see cref="AthleticEvent"/>）</summary>
        KyogishaBasa = AthleticEvent,
        /// <summary>歴代記録（<see cref="SuccessiveRecord"/>）</summary>
        KyogishaKirokuShikaku = SuccessiveRecord,
        /// <summary>所属（<see cref="Belonging"/>）</summary>
        SyubetuEntory = Belonging,
        /// <summary>競技者（<see cref="Athletes"/>）</summary>
        SyubetuKyogisya = Athletes,
        /// <summary>混成内訳競技資格記録（<see cref="Athletes_Mixed_Uchiwake_Kiroku"/>）</summary>
        KonseiUtiwakeKyogisyaShikaku = Athletes_Mixed_Uchiwake_Kiroku,
        /// <summary>チーム（<see cref="Team"/>）</summary>
        TeamKyogisha = Team,
        // MN00300（競技会一覧）
        /// <summary>競技会情報（<see cref="Competition"/>）</summary>
        TaikaiKirokuKaigai = Competition,
        // CM01700（組分編集）
        /// <summary>番組編成の順位（<see cref="Program_Ranking"/>）</summary>
        CM01700 = Program_Ranking,
    }
}
