// Report classes (print conditions handed to MakeExcelIFClass) of the pages MN01000-MN01400.
using System.Data;

namespace MiteVio.DRADEBEX.UtilityEfml.Condition
{
    public class C110101 : BaseInfo
    {
        public C110101() { LogTitle = "[C110101]"; ValueKinoID = KinoItem.Condition; ValueCyohyoID = Cyohyo.C110101; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
    }
}
