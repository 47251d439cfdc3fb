/*
 * Carries the parameters for report 050303, the list of all competitors under program
 * organization. The constructor fixes the log title, the function ID and the report ID. The
 * write-only properties copy each value supplied by the caller into the matching inherited
 * BaseInfo field. Nothing can be read back through this class.
 */
using System.Collections.Generic;
using System.Data;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    public class C050303 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {
        public C050303()
        {
            // The log title holds three parts separated by tabs: the report code, the function
            // area and the report name.
            LogTitle = "050303\t番組編成\t全競技者一覧";
            ValueKinoID = KinoItem.ProgramOrganization;
            ValueCyohyoID = Cyohyo.C050303;
        }

        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public int ROUNDNO { set { ValueRoundNO = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        public string CyohyoBackUpName { set { ValueCyohyoBackUpName = value; } }
        public Dictionary<string, int> PrinterNames { set { ValuePrinterNames = value; } }
    }
}
