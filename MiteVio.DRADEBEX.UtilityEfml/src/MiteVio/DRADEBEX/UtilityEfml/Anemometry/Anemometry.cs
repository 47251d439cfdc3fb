// Report classes (print conditions handed to MakeExcelIFClass) of the pages MN01000-MN01400.
using System.Data;

namespace MiteVio.DRADEBEX.UtilityEfml.Anemometry
{
    public class C100101 : BaseInfo
    {
        public C100101() { LogTitle = "[C100101]"; ValueKinoID = KinoItem.Anemometry; ValueCyohyoID = Cyohyo.C100101; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
    }
}
