// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Excel: the program's
// report code runs without Office and writes real .xls/.xlsx/HTML/PDF files (see README.md).
// This file: Application / ApplicationClass, Workbooks, Window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The Excel application. There is no process and no window: workbooks live in memory (NPOI)
    /// until they are saved, printed (PDF, see <see cref="Workbook.PrintOut"/>) or shown
    /// (<see cref="Visible"/> = true writes a copy of each open workbook to the "shown" folder).
    /// </summary>
    public class Application
    {
        private readonly Workbooks workbooks;
        private bool visible;

        public Application()
        {
            workbooks = new Workbooks(this);
            DisplayAlerts = true;
            Interactive = true;
            ScreenUpdating = true;
            WindowState = XlWindowState.xlNormal;
            ActivePrinter = string.Empty;
        }

        public Workbooks Workbooks { get { return workbooks; } }

        /// <summary>
        /// Showing Excel: each open workbook is written, as it stands, to the "shown" folder
        /// (OFFICE_STANDIN_SHOW_DIR, default &lt;temp&gt;/OfficeStandIn/Shown), where it can be opened.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                {
                    foreach (Workbook book in workbooks.Items)
                    {
                        book.WriteShownCopy();
                    }
                }
            }
        }

        public bool Interactive { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool ScreenUpdating { get; set; }
        public XlWindowState WindowState { get; set; }
        public string ActivePrinter { get; set; }

        public Workbook ActiveWorkbook { get { return workbooks.Active; } }

        public dynamic ActiveSheet
        {
            get { Workbook book = workbooks.Active; return book == null ? null : book.ActiveSheet; }
        }

        public Sheets Sheets
        {
            get { Workbook book = workbooks.Active; return book == null ? null : book.Sheets; }
        }

        public Sheets Worksheets
        {
            get { return Sheets; }
        }

        /// <summary>The active cell of the active sheet (A1 unless a range was activated); null with no workbook.</summary>
        public Range ActiveCell
        {
            get
            {
                Workbook book = workbooks.Active;
                if (book == null)
                {
                    return null;
                }
                Worksheet sheet = book.ActiveSheet;
                return sheet.ActiveCellRange;
            }
        }

        public Window ActiveWindow
        {
            get { Workbook book = workbooks.Active; return book == null ? null : book.Window; }
        }

        /// <summary>Closes every workbook without saving.</summary>
        public void Quit()
        {
            workbooks.Close();
        }
    }

    /// <summary>The creatable class behind <see cref="Application"/>, as `new ApplicationClass()` names it.</summary>
    public class ApplicationClass : Application
    {
    }

    public class Workbooks : IEnumerable
    {
        private readonly Application application;
        private readonly List<Workbook> items = new List<Workbook>();

        /// <summary>The workbooks open in every Application of the program (one Excel for OLE links).</summary>
        internal static readonly List<Workbook> AllOpen = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        internal List<Workbook> Items { get { return items; } }

        internal Workbook Active { get { return items.Count == 0 ? null : items[items.Count - 1]; } }

        public int Count { get { return items.Count; } }

        /// <summary>Workbooks[1-based index] or Workbooks["name"].</summary>
        public Workbook this[object Index]
        {
            get
            {
                string name = Index as string;
                if (name != null)
                {
                    foreach (Workbook book in items)
                    {
                        if (string.Equals(book.Name, name, StringComparison.OrdinalIgnoreCase))
                        {
                            return book;
                        }
                    }
                    throw new ArgumentException("Workbook not found: " + name);
                }
                return items[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>
        /// Opens a real .xls/.xlsx file (the template). ReadOnly (third argument) keeps the file
        /// itself from being written by Save; the workbook is read fully into memory.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string path = Path.GetFullPath(Filename);
            Workbook book = Workbook.Load(application, path, OfficeStandIn.ToBool(ReadOnly, false));
            items.Add(book);
            AllOpen.Add(book);
            if (application.Visible)
            {
                book.WriteShownCopy();
            }
            return book;
        }

        /// <summary>
        /// A new workbook: a copy of the given template file, or an empty .xls workbook with one sheet.
        /// </summary>
        public Workbook Add(object Template = null)
        {
            Workbook book;
            string template = Template as string;
            if (!string.IsNullOrEmpty(template))
            {
                book = Workbook.Load(application, Path.GetFullPath(template), true);
                book.ForgetPath();
            }
            else
            {
                book = Workbook.CreateNew(application, items.Count + 1);
            }
            items.Add(book);
            AllOpen.Add(book);
            return book;
        }

        /// <summary>Closes every workbook without saving.</summary>
        public void Close()
        {
            foreach (Workbook book in items.ToArray())
            {
                book.Close(false);
            }
            items.Clear();
        }

        internal void Remove(Workbook book)
        {
            items.Remove(book);
            AllOpen.Remove(book);
        }

        public IEnumerator GetEnumerator()
        {
            return items.ToArray().GetEnumerator();
        }
    }

    /// <summary>The workbook window. There is no screen: the state is only kept.</summary>
    public class Window
    {
        public Window()
        {
            WindowState = XlWindowState.xlNormal;
        }

        public XlWindowState WindowState { get; set; }

        public object Activate()
        {
            return true;
        }
    }
}
