// Stands in for the CommonUtil class that CM05100.TableAccess.cs (InsertInitialSigiData) names but no project ships:
// only its "no value" marker, which this part spells decimal.MinValue elsewhere (未設定値, CM05100.Util.cs).
namespace MiteVio.DRADEBEX.CM05100
{
    internal static class CommonUtil
    {
        /// <summary>未設定値</summary>
        public const decimal None = decimal.MinValue;
    }
}
