/*
 * Sets up one program-organization report for the inherited BaseInfo base class. Callers pass
 * inputs through write-only properties that store straight into inherited fields. The constructor
 * fixes the log title and the KinoItem and Cyohyo identifiers for this report.
 */
using System.Collections.Generic;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using PRLib= MiteVio.DRADEBEX.Services;

/// <summary>
/// 番組編成帳票(番組編成申請種目数確認リスト）クラス
/// </summary>
namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    public class C050201 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {
        #region プロパティ
        /// <summary>
        /// The properties have no getters, so only the inherited code can read the values assigned
        /// here.
        /// </summary>
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public int ROUNDNO { set { ValueRoundNO = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        //レーンの開始
        public int KaisiLane { set { ValueKaisiLane = value; } }
        //レーン数
        public int LaneSu { set { ValueLaneSu = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        public string CyohyoBackUpName { set { ValueCyohyoBackUpName = value; } }
        /// <summary>
        /// The dictionary reference is stored as given, with no null check or copy made here.
        /// </summary>
        public Dictionary<string, int> PrinterNames { set { ValuePrinterNames = value; } }

        #endregion

        public C050201()
        {
            // The log title is three tab-separated fields: the report number, the function name
            // and the report name.
            LogTitle = "050201\t番組編成\t番組編成組分競技者(予選)";

            ValueKinoID = KinoItem.ProgramOrganization;
            ValueCyohyoID = Cyohyo.C050201;
        }
    }
}
