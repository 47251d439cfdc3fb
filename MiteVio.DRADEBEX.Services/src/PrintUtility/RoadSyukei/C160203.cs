/*
 * Carries the parameters for road race report C160203, the relay stage results. The constructor
 * fixes the function and report IDs and the log title. Unlike the program organization classes, it
 * derives from BaseExcelInfo, and its write-only properties also take the category, lap number,
 * lap ID, heat and HTML name.
 */
using System.Collections.Generic;
using System.Data;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
    public class C160203 : BaseExcelInfo
    {
        public C160203()
            : base()
        {
            ValueKinoID = KinoItem.RoadSyukei;
            ValueCyohyoID = Cyohyo.C160203;

            // The log title is set after the base constructor has run, so this class's title
            // replaces any title the base sets.
            LogTitle = "C160203\tロード集計\tリザルトリスト(駅伝区間成績)";
        }

        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int CATEGORYNO { set { ValueCATEGORYNO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public int ROUNDNO { set { ValueRoundNO = value; } }
        public int LAPNO { set { ValueLapNo = value; } }
        public int LAPID { set { ValueLapID = value; } }
        public int KUMI { set { ValueKumiNo = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        /// <summary>
        /// HtmlName is stored for later output; none of the other parameter classes here accepts
        /// one.
        /// </summary>
        public string HtmlName { set { ValueHtmlName = value; } }
        public string CyohyoBackUpName { set { ValueCyohyoBackUpName = value; } }
        public Dictionary<string, int> PrinterNames { set { ValuePrinterNames = value; } }
    }
}
