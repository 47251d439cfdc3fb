/*
 * Defines an empty XmlGroup subclass that adds no members, so all its behavior comes from
 * XmlGroup.
 */
namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
  /// <summary>
  /// 表彰順位用●システム情報取得要素(rpt10sys)の入れ子要素クラス
  /// </summary>
  class ClassificationComment : XmlGroup
  {
    public ClassificationComment()
    {
 
    }
  }
}
