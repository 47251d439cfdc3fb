/*
 * Parameter object for report C160202 under the road-total function. The constructor sets the
 * function ID, report ID and log title, and the write-only properties store the caller's values in
 * the protected BaseExcelInfo fields; HtmlOutputPath and prflg are inherited. Because ValueKinoID
 * is RoadSyukei rather than Printing, WriteLog logs the competition, sub, round and group numbers,
 * skips the Master, Competition, ProgramOrganization and ResultRegistration blocks, and lists only
 * the table layouts of ResultSet, without rows. CATEGORYNO is stored, but WriteLog does not print
 * it.
 */
using System.Collections.Generic;
using System.Data;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
    public class C160202 : BaseExcelInfo
    {
        public C160202()
        {
            ValueKinoID = KinoItem.RoadSyukei;
            ValueCyohyoID = Cyohyo.C160202;
            LogTitle = "C160202\tロード集計\tリザルトリスト(駅伝)";
        }

        public int TAIKAINO
        {
            set
            {
                ValueTAIKAINO = value;
            }
        }

        public int CATEGORYNO
        {
            set
            {
                ValueCATEGORYNO = value;
            }
        }

        public int KYOGINO
        {
            set
            {
                ValueKYOGINO = value;
            }
        }

        public int SUBNO
        {
            set
            {
                ValueSubNo = value;
            }
        }

        public int ROUNDNO
        {
            set
            {
                ValueRoundNO = value;
            }
        }

        public int KUMI
        {
            set
            {
                ValueKumiNo = value;
            }
        }

        public bool KAITEI
        {
            set
            {
                ValueKaitei = value;
            }
        }
        
        public bool SAIHAKKOU
        {
            set
            {
                ValueRePrint = value;
            }
        }

        /// <summary>
        /// Keeps the caller's DataSet reference rather than a copy.
        /// </summary>
        public DataSet ResultSet
        {
            set
            {
                ValueDataSet = value;
            }
        }

        public string HtmlName
        {
            set
            {
                ValueHtmlName = value;
            }
        }

        public string CyohyoBackUpName
        {
            set
            {
                ValueCyohyoBackUpName = value;
            }
        }

        public Dictionary<string, int> PrinterNames
        {
            set
            {
                ValuePrinterNames = value;
            }
        }
    }
}
