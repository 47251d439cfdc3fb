/*
 * Flags enum whose panel members are separate bits, so any mix can be OR-combined and tested.
 */
using System;

namespace MiteVio.DRADEBEX.MN01900 {
  /// <summary>
  /// 表示するモード
  /// </summary>
  [Flags]
  public enum RightPanel {
    /// <summary>
    /// Implicitly zero, the combination with no panel set.
    /// </summary>
    None,
    /// <summary>上部のチェックボックスで表示を切り替える</summary>
    HistoryPanel = 0x1,
    /// <summary>上部のチェックボックスで表示を切り替える</summary>
    OrderPanel = 0x2,
    /// <summary>上部のチェックボックスで表示を切り替える</summary>
    LAPPanel = 0x4,
  }
}
