// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Excel: the program's
// report code runs without Office and writes real .xls/.xlsx/HTML/PDF files (see README.md).
// This file: Workbook and Sheets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Workbook wraps an NPOI workbook, keeps one Worksheet per NPOI sheet, and writes or prints it
    /// through OfficeStandIn, while each Sheets value is a new view over the same workbook.
    /// </summary>
    public class Workbook
    {
        private readonly Application application;
        private readonly Dictionary<ISheet, Worksheet> sheets = new Dictionary<ISheet, Worksheet>();
        private readonly Window window = new Window();
        private string fullName;
        private bool readOnly;

        private Workbook(Application application, IWorkbook book, string fullName, bool readOnly)
        {
            this.application = application;
            Book = book;
            this.fullName = fullName;
            this.readOnly = readOnly;
            Styles = new StyleCache(book);
            Saved = true;
        }

        internal IWorkbook Book { get; private set; }
        internal StyleCache Styles { get; private set; }
        internal Application Application { get { return application; } }
        internal Window Window { get { return window; } }

        internal static Workbook Load(Application application, string path, bool readOnly)
        {
            IWorkbook book;
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                book = WorkbookFactory.Create(stream);
            }
            return new Workbook(application, book, path, readOnly);
        }

        internal static Workbook CreateNew(Application application, int number)
        {
            IWorkbook book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            return new Workbook(application, book, "Book" + number, false);
        }

        /// <summary>A workbook made from a template has no file of its own until SaveAs.</summary>
        internal void ForgetPath()
        {
            fullName = "Book" + (application.Workbooks.Count + 1);
            readOnly = false;
        }

        public string Name { get { return Path.GetFileName(fullName); } }
        public string FullName { get { return fullName; } }
        public bool Saved { get; set; }

        public Sheets Sheets { get { return new Sheets(this); } }
        public Sheets Worksheets { get { return Sheets; } }

        public dynamic ActiveSheet
        {
            get { return GetSheet(Book.GetSheetAt(Book.ActiveSheetIndex)); }
        }

        internal Worksheet GetSheet(ISheet sheet)
        {
            Worksheet ws;
            if (!sheets.TryGetValue(sheet, out ws))
            {
                ws = new Worksheet(this, sheet);
                sheets.Add(sheet, ws);
            }
            return ws;
        }

        internal void Activate(ISheet sheet)
        {
            int index = Book.GetSheetIndex(sheet);
            for (int i = 0; i < Book.NumberOfSheets; i++)
            {
                Book.GetSheetAt(i).IsSelected = i == index;
            }
            Book.SetActiveSheet(index);
        }

        /// <summary>Writes the workbook back to its own file (not to a template opened read-only).</summary>
        public void Save()
        {
            if (readOnly || !Path.IsPathRooted(fullName))
            {
                throw new IOException("読み取り専用のブックは上書きできません: " + fullName);
            }
            OfficeStandIn.WriteWorkbook(this, fullName, null);
            Saved = true;
        }

        /// <summary>
        /// Writes the workbook to Filename. FileFormat xlHtml (44) writes an HTML table per sheet;
        /// otherwise the format follows FileFormat (56 .xls, 51 .xlsx) or else the file extension.
        /// </summary>
        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null,
            object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null,
            XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            // Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AccessMode and the
            // trailing arguments are ignored here, whereas Excel applies them, for example
            // protecting the saved file with Password.
            string path = OfficeStandIn.IsMissing(Filename) ? fullName : Path.GetFullPath(Convert.ToString(Filename));
            int? format = OfficeStandIn.IsMissing(FileFormat) ? (int?)null : Convert.ToInt32(FileFormat);
            OfficeStandIn.WriteWorkbook(this, path, format);
            fullName = path;
            readOnly = false;
            Saved = true;
        }

        /// <summary>
        /// Prints the workbook: it becomes a PDF (LibreOffice, `soffice --headless --convert-to pdf`)
        /// in the print folder (OFFICE_STANDIN_PRINT_DIR, default &lt;temp&gt;/OfficeStandIn/PrintOut),
        /// one file per copy, and is also sent with `lp` to ActivePrinter when CUPS knows that printer.
        /// From/To select pages.
        /// </summary>
        public void PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null,
            object IgnorePrintAreas = null)
        {
            // Preview, PrintToFile, Collate and IgnorePrintAreas are ignored here, unlike Excel.
            string printer = OfficeStandIn.IsMissing(ActivePrinter) ? application.ActivePrinter : Convert.ToString(ActivePrinter);
            int copies = OfficeStandIn.IsMissing(Copies) ? 1 : Convert.ToInt32(Copies);
            int? from = OfficeStandIn.IsMissing(From) ? (int?)null : Convert.ToInt32(From);
            int? to = OfficeStandIn.IsMissing(To) ? (int?)null : Convert.ToInt32(To);
            string target = OfficeStandIn.IsMissing(PrToFileName) ? null : Convert.ToString(PrToFileName);
            OfficeStandIn.PrintWorkbook(this, printer, copies, from, to, target);
        }

        /// <summary>Closes the workbook; SaveChanges true writes it first (to Filename when given).</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // An omitted SaveChanges closes without saving here, whereas Excel with alerts on asks
            // the user when the workbook has unsaved changes.
            if (OfficeStandIn.ToBool(SaveChanges, false))
            {
                if (!OfficeStandIn.IsMissing(Filename))
                {
                    SaveAs(Filename);
                }
                else
                {
                    Save();
                }
            }
            application.Workbooks.Remove(this);
            Book.Close();
        }

        internal void WriteShownCopy()
        {
            string dir = OfficeStandIn.OutputFolder("OFFICE_STANDIN_SHOW_DIR", "Shown");
            string name = Path.GetFileName(fullName);
            if (string.IsNullOrEmpty(Path.GetExtension(name)))
            {
                name += Book is XSSFWorkbook ? ".xlsx" : ".xls";
            }
            OfficeStandIn.WriteWorkbook(this, Path.Combine(dir, name), null);
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook book;

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        public int Count { get { return book.Book.NumberOfSheets; } }

        /// <summary>Sheets[1-based index] or Sheets["name"]; the Worksheet comes back late-bound, as from Excel.</summary>
        public dynamic this[object Index]
        {
            get
            {
                string name = Index as string;
                ISheet sheet = name != null ? book.Book.GetSheet(name) : book.Book.GetSheetAt(Convert.ToInt32(Index) - 1);
                if (sheet == null)
                {
                    // A missing sheet throws ArgumentException here, where Excel raises a
                    // COMException.
                    throw new ArgumentException("Sheet not found: " + Index);
                }
                return book.GetSheet(sheet);
            }
        }

        /// <summary>Adds an empty sheet before the active sheet (or after After) and makes it active.</summary>
        public dynamic Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            // Count and Type are ignored, so one worksheet is added, where Excel adds Count sheets
            // of the given Type.
            IWorkbook wb = book.Book;
            string name;
            int n = wb.NumberOfSheets + 1;
            do
            {
                name = "Sheet" + n++;
            }
            while (wb.GetSheet(name) != null);
            ISheet sheet = wb.CreateSheet(name);
            int position;
            Worksheet after = After as Worksheet;
            Worksheet before = Before as Worksheet;
            if (after != null)
            {
                position = wb.GetSheetIndex(after.Sheet) + 1;
            }
            else if (before != null)
            {
                position = wb.GetSheetIndex(before.Sheet);
            }
            else
            {
                position = wb.NumberOfSheets == 1 ? 0 : wb.ActiveSheetIndex;
            }
            wb.SetSheetOrder(name, position);
            book.Activate(sheet);
            return book.GetSheet(sheet);
        }

        public IEnumerator GetEnumerator()
        {
            List<Worksheet> list = new List<Worksheet>();
            for (int i = 0; i < book.Book.NumberOfSheets; i++)
            {
                list.Add(book.GetSheet(book.Book.GetSheetAt(i)));
            }
            return list.GetEnumerator();
        }
    }
}
