/*
 * Base class for Word print jobs that holds the event and record numbers, the result data, the
 * template and backup paths, and the printer name in protected fields. Derived classes fill these
 * fields, and ParamSet copies them from one instance to another.
 */
using Excel=Microsoft.Office.Interop.Excel;
using MiteVio.DRADEBEX.Services.DataUnit;

namespace MiteVio.DRADEBEX.Services.PrintUtility
{
    public class BaseWordInfo
    {
        /// <summary>
        /// The seven int keys and the result data identify which record the print job covers.
        /// </summary>
        protected int ValueTAIKAINO;
        protected int ValueKYOGINO;
        protected int ValueSUBNO;
        protected int ValueROUNDNO;
        protected int ValueKUMINO;
        protected int ValueKUKANNO;
        protected int ValueKYOGISYANO;
        protected ViewResultData ValueViewResultData;

        protected string ValueTemplatePath;
        protected string ValueOutputBackUpFilePath;
        protected string ValueBackUpName;
        protected string ValuePrinterName;

        /// <summary>
        /// Assigns each of the twelve protected fields from Param one by one, replacing all current
        /// values. Param must not be null, or the first read throws NullReferenceException.
        /// </summary>
        internal void ParamSet(BaseWordInfo Param)
        {
            this.ValueTAIKAINO = Param.ValueTAIKAINO;
            this.ValueKYOGINO = Param.ValueKYOGINO;
            this.ValueSUBNO = Param.ValueSUBNO;
            this.ValueROUNDNO = Param.ValueROUNDNO;
            this.ValueKUMINO = Param.ValueKUMINO;
            this.ValueKUKANNO = Param.ValueKUKANNO;
            this.ValueKYOGISYANO = Param.ValueKYOGISYANO;
            this.ValueViewResultData = Param.ValueViewResultData;

            this.ValueTemplatePath = Param.ValueTemplatePath;
            this.ValueOutputBackUpFilePath = Param.ValueOutputBackUpFilePath;
            this.ValueBackUpName = Param.ValueBackUpName;
            this.ValuePrinterName = Param.ValuePrinterName;
        }
    }
}
