using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.UM00100
{
  /// <summary>
  /// データユニット
  /// </summary>
  public static class TDataUnit
  {
    // 電光掲示板２０用公開データ表示行数
    public const int DENKO20_MEISAI_LINE = 8;

    /// <summary>
    /// 段組区分（TBL_LAYOUT.MULTILINE）
    /// </summary>
    public enum MULTILINE_TYPE
    {
      NORMAL = 0,
      MULTILINE_2_TYPE1 = 1,
      MULTILINE_2_TYPE2 = 2,
      MULTILINE_3_TYPE1 = 3,
      MULTILINE_3_TYPE2 = 4,
    }

    /// <summary>
    /// 電光掲示板２０用データクラス
    /// </summary>
    public class DENKO20_DISP_INFO
    {
      /// <summary>
      /// The titles have no default and stay null until set.
      /// </summary>
      public string Title01 { get; set; }
      public string Title02 { get; set; }
      /// <summary>
      /// Not initialised here, so the list stays null until a caller assigns one; nothing in this
      /// class limits it to DENKO20_MEISAI_LINE rows.
      /// </summary>
      public List<DENKO20_MEISAI_INFO> MeisaiList { get; set; }
    }
    /// <summary>
    /// 電光掲示板２０用明細行データクラス
    /// </summary>
    public class DENKO20_MEISAI_INFO
    {
      /// <summary>
      /// Unset columns stay null.
      /// </summary>
      public string Column01 { get; set; }
      public string Column02 { get; set; }
      public string Column03 { get; set; }
    }
  }

  /// <summary>
  /// レイアウト情報クラス
  /// </summary>
  public class TLayout
  {
    /// <summary>
    /// 項目番号
    /// </summary>
    public int KOMOKUNO;

    /// <summary>
    /// 項目名称
    /// </summary>
    public string KOMOKUMEI;

    /// <summary>
    /// 表示位置の行
    /// </summary>
    public int KOMOKU_ROW;
    /// <summary>
    /// 表示位置の列
    /// </summary>
    public int KOMOKU_COL;
    /// <summary>
    /// 表示幅(byte)
    /// </summary>
    public int KOMOKU_WIDTH;
    /// <summary>
    /// 表示色
    /// </summary>
    public int KOMOKU_COLOR;
    /// <summary>
    /// 整列区分
    /// </summary>
    public int KOMOKU_ALIGN;
    /// <summary>
    /// フォントサイズ
    /// </summary>
    public int KOMOKU_FONTSIZE;
    /// <summary>
    /// スタイル
    /// </summary>
    public int KOMOKU_FONTSTYLE;
    /// <summary>
    /// フォント種別
    /// </summary>
    public int KOMOKU_FONT;
    /// <summary>
    /// フォーマット文字列
    /// </summary>
    public string KOMOKU_FMT;
    /// <summary>
    /// 制御フラグ
    /// </summary>
    public int KOMOKU_FLG;

    /// <summary>
    /// インスタンス化時の初期化
    /// </summary>
    public TLayout()
    {
      // Calling Clear here makes the string fields start as "" rather than null, so a new instance
      // can be read without null checks.
      Clear();
    }

    /// <summary>
    /// プロパティクリア
    /// </summary>
    public void Clear()
    {
      // Every field is reset here, so a field added to the class must also be added to this list
      // or it keeps its old value after Clear.
      KOMOKUNO = 0;
      KOMOKUMEI = "";
      KOMOKU_ROW = 0;
      KOMOKU_COL = 0;
      KOMOKU_WIDTH = 0;
      KOMOKU_COLOR = 0;
      KOMOKU_ALIGN = 0;
      KOMOKU_FONTSIZE = 0;
      KOMOKU_FONTSTYLE = 0;
      KOMOKU_FONT = 0;
      KOMOKU_FMT = "";
      KOMOKU_FLG = 0;
    }
  }

  /// <summary>
  /// レイアウト情報名称クラス
  /// </summary>
  public class TLayoutName
  {
    /// <summary>
    /// 種別番号
    /// </summary>
    public int SYUBETUNO;
    /// <summary>
    /// レイアウト番号
    /// </summary>
    public int LAYOUTNO;
    /// <summary>
    /// レイアウト名
    /// </summary>
    public string LAYOUTMEI;
    /// <summary>
    /// ヘッダ情報数
    /// </summary>
    public int HEADCNT;
    /// <summary>
    /// 行情報数
    /// </summary>
    public int RECCNT;
    /// <summary>
    /// 下線引きフラグ
    /// </summary>
    public int ULFLG;
    /// <summary>
    /// 下線色
    /// </summary>
    public int ULCOLOR;
    /// <summary>
    /// 複数行表示
    /// </summary>
    public int MULTILINE;
    /// <summary>
    /// 背景色指定
    /// </summary>
    public int BGCOLOR;

    public TLayoutName()
    {
      // As in TLayout, this makes LAYOUTMEI start as "" instead of null.
      Clear();
    }

    public void Clear()
    {
      SYUBETUNO = 0;
      LAYOUTMEI = "";
      LAYOUTNO = 0;
      HEADCNT = 0;
      RECCNT = 0;
      ULFLG = 0;
      ULCOLOR = 0;
      MULTILINE = 0;
      BGCOLOR = 0;
    }

  }
}
