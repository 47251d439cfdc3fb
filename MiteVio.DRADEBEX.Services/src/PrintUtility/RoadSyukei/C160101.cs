/*
 * Sets up one road-summary report for BaseExcelInfo. Like C050201, it uses write-only properties
 * that store into inherited fields, but it also takes category, group, lap number, lap id and HTML
 * name inputs. The constructor fixes the KinoItem and Cyohyo identifiers and the log title.
 */
using System.Collections.Generic;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using PRLib = MiteVio.DRADEBEX.Services;

/// <summary>
/// ロード集計帳票（リザルトリスト：ロード競歩通過リスト）クラス
/// </summary>
namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
    public class C160101 : BaseExcelInfo
    {
        #region プロパティ
        /// <summary>
        /// Each setter writes one inherited field, and nothing here reads the values back or checks
        /// them.
        /// </summary>
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int CATEGORYNO { set { ValueCATEGORYNO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public int ROUNDNO { set { ValueRoundNO = value; } }
        public int KUMI { set { ValueKumiNo = value; } }
        public int LAPNO { set { ValueLapNo = value; } }
        public int LAPID { set { ValueLapID = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        /// <summary>
        /// The HTML name is stored as given, and only the inherited code uses it.
        /// </summary>
        public string HtmlName { set { ValueHtmlName = value; } }
        public string CyohyoBackUpName { set { ValueCyohyoBackUpName = value; } }
        public Dictionary<string, int> PrinterNames { set { ValuePrinterNames = value; } }

        #endregion

        public C160101()
        {
            ValueKinoID = KinoItem.RoadSyukei;
            ValueCyohyoID = Cyohyo.C160101;

            // The log title uses the same tab-separated layout as C050201, with this report's
            // number and names.
            LogTitle = "160101\tロード集計\tリザルトリスト（ロード競歩通過リスト）";
        }
    }
}
