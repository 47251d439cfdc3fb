using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV {
    /// <summary>
    /// 競技会区分、区分種別、付・競技種別区分
    /// </summary>
    internal enum CodeCategory {
        /// <summary>
        /// Internal to this assembly; used to choose which code group a CSV value belongs to.
        /// </summary>
        EventCode,          // 競技会区分
        AthleticEventCode,  // 区分種別
        MixedEventCode,     // 付・競技種別区分
        LegacyCode,         // 競コード
    }
    /// <summary>
    /// 付帯競技記録種別区分
    /// </summary>
    public enum AppendixResultKind
    {
        /// <summary>
        /// None is 0, so a default-initialised value means no appendix record.
        /// </summary>
        None = 0,   // なし
        RoadRace,   // 駅伝
        RoadRaceGateway,    // 区間
        RoadRaceSpot,       // 中継所
        WalkingRace,        // 競歩
        LongRelayRace,      // 長距離リレー
        LongRelayRaceSection,   // 長距離リレー区間
        LongRelayRaceSpot,      // 長距離リレー中継所

        // 画面ごとの呼び名 (同じ値)
        TimeAndRecordOrder = LongRelayRace,
        SectionTimeAndRecordOrder = LongRelayRaceSection,
        AthleticsStatus = LongRelayRaceSpot,
        KounsenByGekan = WalkingRace,
        KounsenByKanmon = RoadRaceGateway,
        記録 = RoadRaceSpot,
    }
}
