namespace MiteVio.DRADEBEX.MN01900 {
  /// <summary>
  /// 表示する情報の種別
  /// </summary>
  public enum ElectricBulletinBoardContentType {
    /// <summary>  
/// フリーレイアウト
///</summary>
    フリーレイアウト = 0,
    /// <summary>  
/// 競技情報1
///</summary>
    競技情報1 = 1,
    /// <summary>  
/// 競技情報2
///</summary>
    競技情報2 = 2,
    /// <summary>  
/// 競技情報3
///</summary>
    競技情報3 = 3,
    /// <summary>  
/// 競技情報4
///</summary>
    競技情報4 = 4,
    /// <summary>  
/// 競技情報5
///</summary>
    競技情報5 = 5,
    /// <summary>  
/// 競技情報6
///</summary>
    競技情報6 = 6,
    /// <summary>  
/// 競技情報7
///</summary>
    競技情報7 = 7,
    /// <summary>  
/// 競技情報8
///</summary>
    競技情報8 = 8,
    /// <summary>  
/// 競技情報9
///</summary>
    競技情報9 = 9,
    /// <summary>  
/// 競技情報10
///</summary>
    競技情報10 = 10,
    /// <summary>  
/// 競技情報11
///</summary>
    競技情報11 = 11,
    /// <summary>  
/// 競技情報12
///</summary>
    競技情報12 = 12,
    /// <summary>  
/// 混成集計
///</summary>
    混成集計 = 13,
    /// <summary>  
/// 対抗戦集計1
///</summary>
    対抗戦集計1 = 14,
    /// <summary>  
/// 対抗戦集計2
///</summary>
    対抗戦集計2 = 15,
    /// <summary>  
/// コンディション情報
///</summary>
    コンディション情報 = 16,
    /// <summary>  
/// 競技一覧
///</summary>
    競技一覧 = 17,
    /// <summary>  
/// タイムレース集計
///</summary>
    タイムレース集計 = 18,
  }
}
