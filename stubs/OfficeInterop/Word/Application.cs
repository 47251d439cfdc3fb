// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Word: the program's
// certificate code runs without Office and writes real .docx/.doc/HTML/PDF files (see README.md).
// This file: Application, Documents and WordBasic. The program reaches most of these members
// late-bound (Type.InvokeMember by name), so each method has exactly the number of parameters the
// program passes, all optional (Type.Missing becomes null).
using System;
using System.Collections.Generic;
using System.IO;
using OfficeStandInShared;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        private readonly Documents documents;
        private readonly global::Word.Options options = new global::Word.Options();
        private bool visible;

        public Application()
        {
            documents = new Documents(this);
            ActivePrinter = string.Empty;
            DisplayAlerts = WdAlertLevel.wdAlertsAll;
            WindowState = WdWindowState.wdWindowStateNormal;
        }

        public Documents Documents { get { return documents; } }

        /// <summary>The printer PrintOut uses; WordBasic.FilePrintSetup sets it.</summary>
        public string ActivePrinter { get; set; }

        public Document ActiveDocument
        {
            get
            {
                if (documents.Items.Count == 0)
                {
                    throw new InvalidOperationException("文書が開かれていません。");
                }
                return documents.Items[documents.Items.Count - 1];
            }
        }

        public WordBasic WordBasic { get { return new WordBasic(this); } }

        /// <summary>The version of Word the program asks for (16.0: documents are saved as .docx).</summary>
        public string Version { get { return "16.0"; } }

        public global::Word.Options Options { get { return options; } }

        /// <summary>WdAlertLevel (either namespace); kept as given.</summary>
        public object DisplayAlerts { get; set; }

        /// <summary>WdWindowState (either namespace); kept as given.</summary>
        public object WindowState { get; set; }

        /// <summary>
        /// Showing Word: each open document is written, as it stands, to the "shown" folder
        /// (OFFICE_STANDIN_SHOW_DIR, default &lt;temp&gt;/OfficeStandIn/Shown).
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                {
                    foreach (Document doc in documents.Items)
                    {
                        doc.WriteShownCopy();
                    }
                }
            }
        }

        public void Activate()
        {
        }

        /// <summary>Closes every document (SaveChanges wdSaveChanges saves those with a file).</summary>
        public void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null)
        {
            documents.Close(SaveChanges, OriginalFormat, RouteDocument);
        }

        /// <summary>Prints the active document.</summary>
        public void PrintOut(object Background = null, object Append = null, object Range = null, object OutputFileName = null,
            object From = null, object To = null, object Item = null, object Copies = null, object Pages = null,
            object PageType = null, object PrintToFile = null, object Collate = null, object FileName = null,
            object ActivePrinterMacGX = null, object ManualDuplexPrint = null, object PrintZoomColumn = null,
            object PrintZoomRow = null, object PrintZoomPaperWidth = null, object PrintZoomPaperHeight = null)
        {
            ActiveDocument.PrintOut(Background, Append, Range, OutputFileName, From, To, Item, Copies, Pages,
                PageType, PrintToFile, Collate, FileName, ActivePrinterMacGX, ManualDuplexPrint, PrintZoomColumn,
                PrintZoomRow, PrintZoomPaperWidth);
        }
    }

    /// <summary>The creatable class behind <see cref="Application"/>.</summary>
    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        private readonly Application application;
        private readonly List<Document> items = new List<Document>();

        internal Documents(Application application)
        {
            this.application = application;
        }

        internal List<Document> Items { get { return items; } }

        public int Count { get { return items.Count; } }

        /// <summary>Documents.Item(n), 1-based.</summary>
        public Document Item(object Index = null)
        {
            return items[Convert.ToInt32(Index) - 1];
        }

        /// <summary>A new document from the template file (.docx/.dotx, or .doc through LibreOffice), or empty.</summary>
        public Document Add(object Template = null, object NewTemplate = null, object DocumentType = null, object Visible = null)
        {
            string template = StandInFiles.IsMissing(Template) ? null : Convert.ToString(Template);
            Document doc = string.IsNullOrEmpty(template)
                ? Document.CreateNew(application, "文書" + (items.Count + 1))
                : Document.Load(application, Path.GetFullPath(template), false, "文書" + (items.Count + 1));
            items.Add(doc);
            return doc;
        }

        /// <summary>Opens a document file; ReadOnly (third argument) keeps Save from writing it.</summary>
        public Document Open(object FileName = null, object ConfirmConversions = null, object ReadOnly = null,
            object AddToRecentFiles = null, object PasswordDocument = null, object PasswordTemplate = null,
            object Revert = null, object WritePasswordDocument = null, object WritePasswordTemplate = null,
            object Format = null, object Encoding = null, object Visible = null)
        {
            string path = Path.GetFullPath(Convert.ToString(FileName));
            Document doc = Document.Load(application, path, StandInFiles.ToBool(ReadOnly, false), null);
            items.Add(doc);
            if (application.Visible)
            {
                doc.WriteShownCopy();
            }
            return doc;
        }

        /// <summary>Closes every document.</summary>
        public void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null)
        {
            foreach (Document doc in items.ToArray())
            {
                doc.Close(SaveChanges, OriginalFormat, RouteDocument);
            }
        }

        internal void Remove(Document doc)
        {
            items.Remove(doc);
        }
    }

    /// <summary>The WordBasic object: FilePrintSetup picks the printer (named arguments Printer, DoNotSetAsSysDefault).</summary>
    public class WordBasic
    {
        private readonly Application application;

        internal WordBasic(Application application)
        {
            this.application = application;
        }

        public void FilePrintSetup(object Printer = null, object DoNotSetAsSysDefault = null)
        {
            if (!StandInFiles.IsMissing(Printer))
            {
                application.ActivePrinter = Convert.ToString(Printer);
            }
        }
    }
}
