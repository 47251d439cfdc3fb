namespace MiteVio.DRADEBEX.ClientUtilities.CSV {
    /// <summary>
    /// CSVデータ種別
    /// </summary>
    public enum DataKind
    {
        /// <summary>
        /// None is -1, so the real kinds count up from 0 in declaration order; inserting a member
        /// in the middle shifts every later value, which matters if the numbers are stored or
        /// compared.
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
        /// <summary>
        /// The misspelt member name is part of the public surface; renaming it breaks every
        /// reference to it.
        /// </summary>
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
        Program_Ranking,
    }
}
