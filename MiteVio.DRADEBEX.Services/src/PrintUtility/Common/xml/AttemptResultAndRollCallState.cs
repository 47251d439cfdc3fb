using MiteVio.DRADEBEX.Services.PrintUtility.Common;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
    /// <summary>
    /// 記録名
    /// </summary>
    internal class AttemptResult : XmlGroup
    {
    }

    /// <summary>
    /// 出欠状態
    /// </summary>
    internal class RollCallState : XmlGroup
    {
    }



}
