namespace MiteVio.DRADEBEX.MN01900 {
  /// <summary>
  /// 表示名を表す列挙型
  /// </summary>
  public enum DisplayName {
    /// <summary>草薙</summary>
    草薙 = 8
  }
}
