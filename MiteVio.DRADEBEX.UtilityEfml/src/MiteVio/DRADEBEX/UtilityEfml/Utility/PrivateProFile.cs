// Part of the missing UtilityEfml library: the pages reach 051's print-settings holder
// (MiteVio.DRADEBEX.Services.PrintUtility.PrivateProFile) as UtilityEfml.Utility.PrivateProFile.
namespace MiteVio.DRADEBEX.UtilityEfml.Utility
{
    /// <summary>
    /// 帳票印刷設定 (ReadProFile / ReadTempletePath ほか)
    /// </summary>
    public class PrivateProFile : MiteVio.DRADEBEX.Services.PrintUtility.PrivateProFile
    {
    }
}
