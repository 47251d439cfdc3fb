namespace MiteVio.DRADEBEX.MN01900 { 
  /// <summary>
  /// SortKey
  /// </summary>
  internal enum SortKey {
    /// <summary>デフォルト</summary>
    Default = 0,
    /// <summary>順位</summary>
    Order = 1,
    /// <summary>道順</summary>
    SectionOrder = 2,
    /// <summary>真順位</summary>
    RealOrder = 3
  }
}
