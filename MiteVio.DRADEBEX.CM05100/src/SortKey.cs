namespace MiteVio.DRADEBEX.CM05100
{
    /// <summary>
    /// ソートするためのキー
    /// </summary>
    internal enum SortKey
    {
        /// <summary>
        /// 標準
        /// </summary>
        Default,
        /// <summary>
        /// 通過順位
        /// </summary>
        Order,
        /// <summary>
        /// 区間通過順位
        /// </summary>
        SectionOrder,
        /// <summary>
        /// 実質通過順位
        /// </summary>
        RealOrder
    }
}
