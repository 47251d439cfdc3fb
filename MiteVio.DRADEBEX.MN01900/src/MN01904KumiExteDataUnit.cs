using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN01900 {
  /// <summary>
  /// 組情報取得結果
  /// </summary>
  internal class MN01904KumiExteDataUnit {

    /// <summary>大会No</summary>
    private int taikaiNo;

    /// <summary>競技No</summary>
    private int kyogiNo;

    /// <summary>サブNo</summary>
    private int subNo;

    /// <summary>ラウンドNo</summary>
    private int roundNo;

    /// <summary>
    /// 大会No
    /// </summary>
    public int TAIKAINO { get { return this.taikaiNo; } set { this.taikaiNo = value; } }

    /// <summary>
    /// 競技No
    /// </summary>
    public int KYOGINO { get { return this.kyogiNo; } set { this.kyogiNo = value; } }

    /// <summary>
    /// サブNo
    /// </summary>
    public int SUBNO { get { return this.subNo; } set { this.subNo = value; } }

    /// <summary>
    /// ラウンドNo
    /// </summary>
    public int ROUNDNO { get { return this.roundNo; } set { this.roundNo = value; } }

    /// <summary>組情報リスト</summary>
    private List<ExteInfo> ExteInfoList = new List<ExteInfo>();

    /// <summary>
    /// 組情報リスト
    /// </summary>
    public List<ExteInfo> EXTE_INFO_LIST { get { return this.ExteInfoList; } set { this.ExteInfoList = value; } }

    /// <summary>
    /// 組情報クラス
    /// </summary>
    public class ExteInfo {

      /// <summary>
      /// 組No
      /// </summary>
      public int KumiNo { get; set; }

      /// <summary>
      /// 組名
      /// </summary>
      public string KumiMei { get; set; }

      /// <summary>
      /// 組名（ローマ字）
      /// </summary>
      public string KumiMeiEng { get; set; }
    }


  }
}
