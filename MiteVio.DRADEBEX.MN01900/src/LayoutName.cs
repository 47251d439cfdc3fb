namespace MiteVio.DRADEBEX.MN01900 {
  /// <summary>
  /// フリーレイアウトの名称
  /// </summary>
  public class LayoutName {
    /// <summary>種別</summary>
    public int SYUBETUNO;
    /// <summary>レイアウトコード</summary>
    public int LAYOUTNO;
    /// <summary>レイアウト名</summary>
    public string LAYOUTMEI;
    /// <summary>ヘッダ行数</summary>
    public int HEADCNT;
    /// <summary>レコード行数</summary>
    public int RECCNT;
    /// <summary>アンダーラインの有無</summary>
    public int ULFLG;
    /// <summary>アンダーラインの色</summary>
    public int ULCOLOR;
    /// <summary>複数行</summary>
    public int MULTILINE;
    /// <summary>背景色</summary>
    public int BGCOLOR;


  }
}
