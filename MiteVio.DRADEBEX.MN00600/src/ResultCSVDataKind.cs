namespace MiteVio.DRADEBEX.MN00600
{
    /// <summary>
    /// 結果入力|ＣＳＶデータの種類です（<see cref="ResultCSVDataFormatter"/> の定義のキー）。
    /// </summary>
    internal enum ResultCSVDataKind
    {
        /// <summary>共通</summary>
        Common,
        /// <summary>リレーオーダー</summary>
        RelayOrder,
        /// <summary>試技</summary>
        AttemptResult,
        /// <summary>関門</summary>
        GateWay,
        /// <summary>駅伝オーダー</summary>
        LongRelayRaceOrder,
        /// <summary>混成内訳</summary>
        Mixed,
    }
}
