/*
 * Wraps Word's automation objects so the print code can drive Word without typed member calls.
 * WordApplication starts Word through the interop constructor and hands that object to the base
 * class. Each property or method then calls InvokeMember by name on the object's runtime type.
 * Getters that return Word objects (ActiveDocument, WordBasic, Documents, Characters items) wrap
 * each result in a new wrapper over the same base class. Word can therefore be driven from an
 * application down to a document, a range or the printer setup. WordManager uses these wrappers:
 * it adds or opens documents through Documents, searches ranges built from Characters.First and
 * Last, and sets the printer through Basic before printing.
 */
using System;
using System.Reflection;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.word
{
    #region class WordApplication
    /// <summary>
    /// Late-bound wrapper for Word's Application object; every member goes through reflection, so a
    /// misspelled member name fails only at run time.
    /// </summary>
    internal class WordApplication : ComBase
    {
        /// <summary>
        /// Only renames the ComObject held by the base class, so every member below reflects on
        /// that one Word object.
        /// </summary>
        private Object Application
        {
            get { return ComObject; }
        }
        public string ActivePrinter
        {
            get
            {
                // The "as" cast yields null instead of throwing if Word returns something other
                // than a string.
                return Application.GetType().InvokeMember(
                    "ActivePrinter",
                    BindingFlags.GetProperty,
                    null,
                    Application,
                    null) as string;
            }
        }
        public WordDocument ActiveDocument
        {
            get
            {
                // Each read returns a new wrapper holding its own COM reference, which the caller
                // must dispose.
                return new WordDocument(
                    Application.GetType().InvokeMember(
                    "ActiveDocument",
                    BindingFlags.GetProperty,
                    null,
                    Application,
                    null));
            }
        }
        /// <summary>
        /// Returns a new WordBasic wrapper; WordManager.PrintOut(string) reads it only when it is
        /// about to switch printers.
        /// </summary>
        public WordBasic Basic
        {
            get 
            {
                return new WordBasic(
                    Application.GetType().InvokeMember(
                    "WordBasic",
                    BindingFlags.GetProperty,
                    null,
                    Application,
                    null));
            }
        }
        
        public Word.WdWindowState WindowState
        {
            get 
            { 
                // The boxed result is cast straight to the enum, so a returned value of any other
                // type throws InvalidCastException.
                return (Word.WdWindowState)Application.GetType().InvokeMember(
                        "WindowState",
                        BindingFlags.GetProperty,
                        null,
                        Application,
                        null);
            }
            set
            {
                // The enum value is passed boxed in a one-element argument array; Word receives
                // its underlying number.
                Application.GetType().InvokeMember(
                    "WindowState",
                    BindingFlags.SetProperty,
                    null,
                    Application,
                    new Object[] { value });

            }
        }
        public bool Visible
        {
            get
            {
                // Convert.ToBoolean accepts a boxed bool or a number, where any non-zero number
                // gives true, so either form Word returns is read correctly.
                return Convert.ToBoolean(Application.GetType().InvokeMember(
                    "Visible",
                    BindingFlags.GetProperty,
                    null,
                    Application,
                    null));
            }
            set
            {
                Application.GetType().InvokeMember(
                    "Visible",
                    BindingFlags.SetProperty,
                    null,
                    Application,
                    new Object[] { value });
            }
        }
        /// <summary>
        /// WordManager.Quit sets this to wdAlertsNone before closing documents, so no save prompt
        /// stops the loop.
        /// </summary>
        public Word.WdAlertLevel DisplayAlerts
        {
            get { return (Word.WdAlertLevel)Application.GetType().InvokeMember(
                "DisplayAlerts",
                BindingFlags.GetProperty,
                null,
                Application,
                null); }
            set
            {
                Application.GetType().InvokeMember(
                    "DisplayAlerts",
                    BindingFlags.SetProperty,
                    null,
                    Application,
                    new Object[] { value });
            }
        }
        /// <summary>
        /// Every read builds a fresh WordDocuments wrapper; WordManager's save, print and quit
        /// methods read it once each and iterate its Count.
        /// </summary>
        public WordDocuments Documents
        {
            get { return new WordDocuments(Application.GetType().InvokeMember(
                "Documents",
                BindingFlags.GetProperty,
                null,
                Application,
                null)); }
        }

        /// <summary>
        /// Starts a new Word process via the ProgID; this throws if Word is not installed.
        /// </summary>
        public WordApplication()
            : base(new Microsoft.Office.Interop.Word.Application())
        {

        }
        public void Activate()
        {
            // Invoked as a method with no arguments, unlike Version, which is read as a property.
            Application.GetType().InvokeMember(
                    "Activate",
                    BindingFlags.InvokeMethod,
                    null,
                    Application,
                    null);
        }
        /// <summary>
        /// Word exposes Version as a property; it is wrapped as a method returning the raw object,
        /// and WordManager.Version turns it into text with ToString.
        /// </summary>
        public Object Version()
        {
            return Application.GetType().InvokeMember(
                    "Version",
                    BindingFlags.GetProperty,
                    null,
                    Application,
                    null);
        }
        /// <summary>
        /// Word's Quit takes three optional arguments: save changes, original format and route
        /// document, in that order.
        /// </summary>
        public void Quit()
        {
            // Quits without saving changes; the other two optional arguments are left to Word's
            // defaults.
            Application.GetType().InvokeMember(
                "Quit",
                BindingFlags.InvokeMethod,
                null,
                Application,
                new Object[] { Word.WdSaveOptions.wdDoNotSaveChanges, Type.Missing, Type.Missing });
        }
        /// <summary>
        /// Called on the Application object, so Word prints its active document, not every open
        /// one.
        /// </summary>
        public void PrintOut()
        {
            // Passes Type.Missing for all nineteen arguments so Word uses its defaults.
            Application.GetType().InvokeMember(
                "PrintOut",
                BindingFlags.InvokeMethod,
                null,
                Application,
                new Object[] {Type.Missing, Type.Missing, Type.Missing, Type.Missing, 
                              Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                              Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                              Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                              Type.Missing, Type.Missing, Type.Missing});
        }
    }
    #endregion class WordApplication

    #region class Basic
    /// <summary>
    /// Wrapper for the WordBasic object, used only for FilePrintSetup.
    /// </summary>
    internal class WordBasic : ComBase
    {
        private Object Basic
        {
            get { return ComObject; }
        }

        /// <summary>
        /// Receives the raw object that WordApplication.Basic fetches through the WordBasic
        /// property.
        /// </summary>
        public WordBasic(object find)
            : base(find)
        {
        }

        /// <summary>
        /// WordManager calls this only after CmnApi.CheckPcInstallPrinter has reported the printer
        /// name as installed.
        /// </summary>
        public void FilePrintSetup(string printer)
        {
            //Wordドキュメントでは、明示的にプリンタを選択する手段を持つ
            //プリント機能はWordドキュメントではWordApplicationに実装されている。
            //Word ApplicationにFilePrintSetupメソッドが存在し、プリンタを選択して印刷を実行できる。

            //Word.Applicationクラスはオブジェクトが見えないため、文字列を渡す形でinvokeする
            string[] names = new string[] { "Printer", "DoNotSetAsSysDefault" };
            // Each value sits at the same index as its name in the names array; changing one array
            // without the other binds values to the wrong parameters.
            object[] parameters = new object[2];
            parameters[0] = printer;  //プリンタ名を代入
            // Non-zero asks Word not to change the system default printer.
            parameters[1] = 1; //Non-empty：書類の印刷中に規定のプリンタが変更されないようにする。
            
            // The trailing names argument makes the call bind by parameter name, while modifiers
            // and culture are left null.
            Basic.GetType().InvokeMember(
                "FilePrintSetup",
                BindingFlags.InvokeMethod,
                null,
                Basic,
                parameters,
                null,
                null,
                names);
        }
    }
    #endregion class Basic

    #region class WordCharacters
    /// <summary>
    /// Wrapper for a Characters collection; First and Last give the range ends used to cover a
    /// whole document.
    /// </summary>
    internal class WordCharacters : ComBase
    {
        private Object Characters
        {
            get { return ComObject; }
        }
        public int Count
        {
            get
            {
                // The unboxing cast needs Word to return an Int32 exactly; another numeric type
                // would throw.
                return (int)Characters.GetType().InvokeMember(
                    "Count",
                    BindingFlags.GetProperty,
                    null,
                    Characters,
                    null);
            }
        }
        public WordRange this[int index]
        {
            // The index is passed to Item unchanged, so callers must start counting at 1.
            get
            {
                // Word collections are 1-based, so index 1 is the first character.
                return new WordRange(Characters.GetType().InvokeMember(
                    "Item",
                    BindingFlags.InvokeMethod,
                    null,
                    Characters,
                    new object[] { index }));
            }
        }
        public WordRange First
        {
            get
            {
                // A one-character range; WordManager uses its Start as the beginning of a
                // whole-document range.
                return new WordRange(Characters.GetType().InvokeMember(
                    "First",
                    BindingFlags.GetProperty,
                    null,
                    Characters,
                    null));
            }
        }
        public WordRange Last
        {
            get
            {
                // A one-character range whose End is the end of the document text as WordManager
                // searches it.
                return new WordRange(Characters.GetType().InvokeMember(
                    "Last",
                    BindingFlags.GetProperty,
                    null,
                    Characters,
                    null)); 
            }
        }

        /// <summary>
        /// Called with the object Word returns for a document's Characters collection.
        /// </summary>
        public WordCharacters(object chara)
            : base(chara)
        {
        }

    }
    #endregion class WordCharacters
}
