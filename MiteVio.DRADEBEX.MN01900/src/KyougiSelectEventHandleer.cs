using System;

namespace MiteVio.DRADEBEX.MN01900 {
  /// <summary>
  /// デリゲート
  ///  - 競技選択イベント
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  public delegate void KyougiSelectEventHandleer(object sender, EventArgs e);
}
