/*
 * Describes one report job. The constructor fixes the function ID, the report ID and the log title
 * from BaseExcelInfo. The write-only properties copy parameters from the caller into inherited
 * BaseInfo fields.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
    public class C090501 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {
        public C090501()
        {
            ValueKinoID = BaseExcelInfo.KinoItem.ResultRegistration;
            ValueCyohyoID = BaseExcelInfo.Cyohyo.C090501;
            // The log title holds the report number followed by two labels, separated by tabs.
            LogTitle = "090501\t結果登録\tリザルトリスト（混成トラック１列）";
        }

        #region パラメータ設定
        /// <summary>
        /// Setters only: each value goes straight into a base field without checks, so any property
        /// left unset keeps the base field's default.
        /// </summary>
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public int ROUNDNO { set { ValueRoundNO = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public int KUMI { set { ValueKumiNo = value; } }
        public System.Data.DataSet ResultSet { set { ValueDataSet = value; } }
        public string HtmlName { set { ValueHtmlName = value; } }
        public string CyohyoBackUpName { set { ValueCyohyoBackUpName = value; } }
        public Dictionary<string, int> PrinterNames { set { ValuePrinterNames = value; } }
        #endregion
    }
}
