using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN01900 {
  /// <summary>
  /// デリゲート
  ///  - ファンクションキー押下イベント
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  public delegate void MN01904FunctionKeyDownEventHandleer(object sender, KeyEventArgs e);
}
