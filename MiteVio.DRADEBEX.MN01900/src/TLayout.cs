/*
 * Holds one free-layout item's codes as public fields (number, name, row, column, width, colour,
 * alignment, font size, style, font, format, flag), plus two properties that return fixed values
 * and do not read those fields.
 */
using System.Drawing; 

namespace MiteVio.DRADEBEX.MN01900 {
  /// <summary>
  /// フリーレイアウトのタグに対応するサポートクラス
  /// </summary>
  public class TLayout {
    /// <summary>項目番号</summary>
    public int KOMOKUNO;
    /// <summary>項目名</summary>
    public string KOMOKUMEI;
    /// <summary>行位置</summary>
    public int KOMOKU_ROW;
    /// <summary>列位置</summary>
    public int KOMOKU_COL;
    /// <summary>幅</summary>
    public int KOMOKU_WIDTH;
    /// <summary>色</summary>
    public int KOMOKU_COLOR;
    /// <summary>配置</summary>
    public int KOMOKU_ALIGN;
    /// <summary>文字サイズ</summary>
    public int KOMOKU_FONTSIZE;
    /// <summary>文字スタイル</summary>
    public int KOMOKU_FONTSTYLE;
    /// <summary>フォント</summary>
    public int KOMOKU_FONT;
    /// <summary>書式</summary>
    public string KOMOKU_FMT;
    /// <summary>項目種別フラグ</summary>
    public int KOMOKU_FLG;


    /// <summary>
    /// 表示色として使用する色
    /// </summary>
    public Color Color {
      get {
        // Black is returned whatever KOMOKU_COLOR holds.
        return Color.Black;
      }
    }

    /// <summary>
    /// 表示に使用するフォント
    /// </summary>
    public Font Font {
      get {
        // Every read creates a new 12-point Font with an empty family name; Font is IDisposable,
        // so each caller owns the instance it gets and should dispose it.
        return new Font(string.Empty, 12f);
      }
    }

  }
}
