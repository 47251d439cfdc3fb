// Part of the missing UtilityEfml library. The report code itself is part 051's copy
// (MiteVio.DRADEBEX.Services.PrintUtility, compiled into this assembly by the csproj); these classes
// only give it the names the pages call it by (MiteVio.DRADEBEX.UtilityEfml.*).
using System.Runtime.CompilerServices;

// 051 の印刷監視プログラムはこのアセンブリの帳票クラス (internal を含む) を使います。
[assembly: InternalsVisibleTo("MiteVio.DRADEBEX.Services")]

namespace MiteVio.DRADEBEX.UtilityEfml
{
    /// <summary>
    /// 帳票出力処理 (Output に帳票クラスを渡します)
    /// </summary>
    public class MakeExcelIFClass : MiteVio.DRADEBEX.Services.PrintUtility.MakeExcelIFClass
    {
    }

    /// <summary>
    /// 帳票クラスの基底 (入れ子の prFlgItem / Ini_Top8 / PrintingForm を含みます)
    /// </summary>
    public class BaseInfo : MiteVio.DRADEBEX.Services.PrintUtility.BaseExcelInfo
    {
    }
}
