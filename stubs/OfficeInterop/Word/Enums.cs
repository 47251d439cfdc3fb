// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Word: the program's
// certificate code runs without Office and writes real .docx/.doc/HTML/PDF files (see README.md).
// This file: the enumerations the program names, under Microsoft.Office.Interop.Word and under the
// old interop root namespace Word (`using Word;`, `Word.WdAlertLevel`), and Word.Options.
namespace Microsoft.Office.Interop.Word
{
    public enum WdAlertLevel
    {
        wdAlertsAll = -1,
        wdAlertsMessageBox = -2,
        wdAlertsNone = 0,
    }

    public enum WdWindowState
    {
        wdWindowStateMaximize = 1,
        wdWindowStateMinimize = 2,
        wdWindowStateNormal = 0,
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges = 0,
        wdPromptToSaveChanges = -2,
        wdSaveChanges = -1,
    }
}

namespace Word
{
    // The program passes these values through InvokeMember; the stand-in reads them as numbers,
    // so these and the Microsoft.Office.Interop.Word ones are interchangeable.
    public enum WdAlertLevel
    {
        wdAlertsAll = -1,
        wdAlertsMessageBox = -2,
        wdAlertsNone = 0,
    }

    public enum WdWindowState
    {
        wdWindowStateMaximize = 1,
        wdWindowStateMinimize = 2,
        wdWindowStateNormal = 0,
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges = 0,
        wdPromptToSaveChanges = -2,
        wdSaveChanges = -1,
    }

    public enum WdReplace
    {
        wdReplaceAll = 2,
        wdReplaceNone = 0,
        wdReplaceOne = 1,
    }

    /// <summary>Application.Options, as part 065 casts it (`(Options)...InvokeMember("Options")`).</summary>
    public class Options
    {
        public Options()
        {
            PrintBackground = true;
        }

        /// <summary>Background printing; printing is always finished when PrintOut returns.</summary>
        public bool PrintBackground { get; set; }
    }
}
