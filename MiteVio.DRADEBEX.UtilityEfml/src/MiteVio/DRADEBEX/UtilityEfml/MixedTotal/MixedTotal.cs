// Report classes (print conditions handed to MakeExcelIFClass) of the pages MN01000-MN01400.
using System.Data;

namespace MiteVio.DRADEBEX.UtilityEfml.MixedTotal
{
    /// <summary>
    /// The write-only setters forward meet, event, sub number, revision, reprint, data set and
    /// print type into BaseInfo fields. KirokuTani is the only readable member and stays on this
    /// class.
    /// </summary>
    public class C120101 : BaseInfo
    {
        public C120101() { LogTitle = "[C120101]"; ValueKinoID = KinoItem.MixedTotal; ValueCyohyoID = Cyohyo.C120101; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        public int PRINTTYPE { set { ValuePrintType = value; } }
        public int KirokuTani { get; set; }
    }
}
