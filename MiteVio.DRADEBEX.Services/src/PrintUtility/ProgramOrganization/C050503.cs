/*
 * Configures one report job for the report named in its summary on top of BaseInfo. The
 * constructor fixes the log title and the function and report IDs, and each property only forwards
 * its value into the matching base member. All properties are write-only, so values cannot be read
 * back through this class.
 */
using System.Collections.Generic;
using System.Data;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{

    /// <summary>
    /// 帳票出力Excel380(全チーム一覧)を出力する
    /// </summary>
    public class C050503 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {

        public C050503()
        {
            // Three fields joined by tab characters: report number, function name and report name.
            LogTitle = "050503" + "\t" + "番組編成" + "\t" + "全チーム一覧";
            ValueKinoID = KinoItem.ProgramOrganization;
            ValueCyohyoID = Cyohyo.C050503;
        }

        public int TAIKAINO
        {
            set { ValueTAIKAINO = value; }
        }

        public int KYOGINO
        {
            set { ValueKYOGINO = value; }
        }

        public int SUBNO
        {
            set { ValueSubNo = value; }
        }

        public int ROUNDNO
        {
            set { ValueRoundNO = value; }
        }

        public bool KAITEI
        {
            set { ValueKaitei = value; }
        }

        public bool SAIHAKKOU
        {
            set { ValueRePrint = value; }
        }

        public DataSet ResultSet
        {
            set { ValueDataSet = value; }
        }

        public string CyohyoBackUpName
        {
            set { ValueCyohyoBackUpName = value; }
        }

        public Dictionary<string, int> PrinterNames
        {
            set { ValuePrinterNames = value; }
        }

    }

}
