/*
 * Holds the parameters for one report run. The constructor fixes the feature ID, the report ID and
 * the log title, and each write-only property copies a caller value into a field of BaseExcelInfo.
 * Nothing here reads those values back; they live in BaseExcelInfo, where report code such as
 * BaseExecute reads them, so every value a run needs should be set before it starts.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
    // '=========================================================================
    // '   処  理  名 :リザルトリスト（ロード競歩（関門無し））
    // '   ﾊﾟﾗﾒｰﾀｰ   :大会№、
    // '   関  連  Fi :RoadSyukei.C160103.cs
    // '=========================================================================
    public class C160103 : BaseExcelInfo
    {
        public C160103()
        {
            // 帳票IDを取得
            this.ValueKinoID = KinoItem.RoadSyukei;
            this.ValueCyohyoID = Cyohyo.C160103;
            // The log title is tab-separated: the report number, then a group name, then the
            // report name.
            this.LogTitle = "160103\t" + "ロード集計\tリザルトリスト（ロード競歩（関門無し））";

        }

        /// <summary>
        /// Set-only pass-through with no checks; zero or negative numbers are stored exactly as
        /// given, and the same holds for every property below.
        /// </summary>
        public int TAIKAINO
        {
            set { this.ValueTAIKAINO = value; }
        }

        public int CATEGORYNO
        {
            set { this.ValueCATEGORYNO = value; }
        }

        public int KYOGINO
        {
            set { this.ValueKYOGINO = value; }
        }

        /// <summary>
        /// Stored in ValueSubNo, which BaseExecute uses as the sub-number query filter.
        /// </summary>
        public int SUBNO
        {
            set { this.ValueSubNo = value; }
        }

        public int ROUNDNO
        {
            set { this.ValueRoundNO = value; }
        }

        public int KUMI
        {
            set { this.ValueKumiNo = value; }
        }

        public int LAPNO
        {
            set { this.ValueLapNo = value; }
        }

        public int LAPID
        {
            set { this.ValueLapID = value; }
        }

        public bool KAITEI
        {
            set { this.ValueKaitei = value; }
        }

        /// <summary>
        /// Stored in ValueRePrint.
        /// </summary>
        public bool SAIHAKKOU
        {
            set { this.ValueRePrint = value; }
        }

        public System.Data.DataSet ResultSet
        {
            set { this.ValueDataSet = value; }
        }

        public string HtmlName
        {
            set { this.ValueHtmlName = value; }
        }

        public string CyohyoBackUpName
        {
            set { this.ValueCyohyoBackUpName = value; }
        }

        /// <summary>
        /// Only the dictionary reference is stored, so later changes the caller makes to that
        /// dictionary are seen through the field.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, int> PrinterNames
        {
            set { this.ValuePrinterNames = value; }
        } 
    }
}
