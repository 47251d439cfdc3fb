/*
 * Carries the parameters for report 050501, the list of teams that advance. The constructor fixes
 * the log title, the function ID and the report ID. The write-only properties copy caller values
 * into the inherited BaseInfo fields.
 */
using System.Collections.Generic;
using System.Data;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    public class C050501 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {
        public C050501()
        {
            // The log title names two reports, 050501 and 050502 (the plus-alpha teams), while the
            // report ID set here is only C050501.
            LogTitle = "[050501\t番組編成\t進出チーム一覧] + [050502\t番組編成\t＋αチーム]";
            ValueKinoID = KinoItem.ProgramOrganization;
            ValueCyohyoID = Cyohyo.C050501;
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
