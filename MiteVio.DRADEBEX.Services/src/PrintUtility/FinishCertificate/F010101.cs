/*
 * Collects finish certificate settings on a BaseWordInfo, whose ParamSet can then copy every
 * stored value into another instance.
 */
using Denshi = Microsoft.Office.Interop.Excel;
using MiteVio.DRADEBEX.Services.DataUnit;


namespace MiteVio.DRADEBEX.Services.PrintUtility.FinishCertificate
{
    /// <summary>
    /// Finish certificate settings; each setter only stores its value into the matching
    /// BaseWordInfo field, with no check.
    /// </summary>
    public class F010101 : BaseWordInfo
    {
        #region プロパティ
        /// <summary>
        /// With no getters, these values can be read only through the protected BaseWordInfo
        /// fields, from inside derived classes.
        /// </summary>
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSUBNO = value; } }
        public int ROUNDNO { set { ValueROUNDNO = value; } }
        public int KUMINO { set { ValueKUMINO = value; } }
        public int KUKANNO { set { ValueKUKANNO = value; } }
        public int KYOGISYANO { set { ValueKYOGISYANO = value; } }
        /// <summary>
        /// The reference is stored, so later changes to this ViewResultData show through here and
        /// in any ParamSet copy.
        /// </summary>
        public ViewResultData ResultData { set { ValueViewResultData = value; } }

        public string TemplatePath { set { ValueTemplatePath = value; } }
        public string OutputBackUpFilePath { set { ValueOutputBackUpFilePath = value; } }
        public string BackUpName { set { ValueBackUpName = value; } }
        public string PrinterName { set { ValuePrinterName = value; } }
        #endregion
    }
}
