// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Word: the program's
// certificate code runs without Office and writes real .docx/.doc/HTML/PDF files (see README.md).
// This file: Document over an NPOI XWPF document; its text as Word counts it (each paragraph,
// body and table cells in order, ends with "\r"), Characters, Range, Find and Replacement.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using NPOI.XWPF.UserModel;
using OfficeStandInShared;

namespace Microsoft.Office.Interop.Word
{
    public class Document
    {
        private readonly Application application;
        private string fullName;
        private bool readOnly;

        private Document(Application application, XWPFDocument doc, string fullName, bool readOnly)
        {
            this.application = application;
            Native = doc;
            this.fullName = fullName;
            this.readOnly = readOnly;
        }

        internal XWPFDocument Native { get; private set; }

        internal static Document Load(Application application, string path, bool readOnly, string newName)
        {
            string source = path;
            string work = null;
            if (string.Equals(Path.GetExtension(path), ".doc", StringComparison.OrdinalIgnoreCase)
                || string.Equals(Path.GetExtension(path), ".dot", StringComparison.OrdinalIgnoreCase))
            {
                // Word 97-2003 files are read through LibreOffice (converted to .docx first).
                work = Path.Combine(Path.Combine(Path.GetTempPath(), "OfficeStandIn"), "doc-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(work);
                source = StandInFiles.ConvertWithLibreOffice(path, "docx", work);
            }
            try
            {
                XWPFDocument doc;
                using (FileStream stream = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    doc = new XWPFDocument(stream);
                }
                return new Document(application, doc, newName ?? path, newName == null && readOnly);
            }
            finally
            {
                if (work != null)
                {
                    try { Directory.Delete(work, true); } catch (IOException) { }
                }
            }
        }

        internal static Document CreateNew(Application application, string name)
        {
            XWPFDocument doc = new XWPFDocument();
            doc.CreateParagraph();
            return new Document(application, doc, name, false);
        }

        public string Name { get { return Path.GetFileName(fullName); } }
        public string FullName { get { return fullName; } }

        public Characters Characters { get { return new Characters(this); } }

        /// <summary>Document.Range(Start, End): character positions, 0-based, End exclusive.</summary>
        public Range Range(object Start = null, object End = null)
        {
            int length = Text.Length;
            int start = StandInFiles.IsMissing(Start) ? 0 : Convert.ToInt32(Start);
            int end = StandInFiles.IsMissing(End) ? length : Convert.ToInt32(End);
            return new Range(this, Math.Max(0, Math.Min(start, length)), Math.Max(0, Math.Min(end, length)));
        }

        /// <summary>Closes the document; SaveChanges wdSaveChanges (-1) or true saves it to its file first.</summary>
        public void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null)
        {
            // A missing SaveChanges leaves the file unsaved here, whereas Word asks whether to
            // save changes.
            if (!StandInFiles.IsMissing(SaveChanges) && (SaveChanges is bool ? (bool)SaveChanges : Convert.ToInt32(SaveChanges) == (int)WdSaveOptions.wdSaveChanges)
                && !readOnly && Path.IsPathRooted(fullName))
            {
                Write(fullName, null);
            }
            application.Documents.Remove(this);
        }

        /// <summary>
        /// Writes the document to FileName: .htm/.html as HTML (FileFormat 8 or 10 too), .doc as Word
        /// 97-2003 through LibreOffice (without LibreOffice the .doc file holds .docx content, which
        /// Word and LibreOffice open), anything else as .docx.
        /// </summary>
        public void SaveAs(object FileName = null, object FileFormat = null, object LockComments = null, object Password = null,
            object AddToRecentFiles = null, object WritePassword = null, object ReadOnlyRecommended = null,
            object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null, object SaveFormsData = null,
            object SaveAsAOCELetter = null, object Encoding = null, object InsertLineBreaks = null,
            object AllowSubstitutions = null, object LineEnding = null, object AddBiDiMarks = null)
        {
            string path = StandInFiles.IsMissing(FileName) ? fullName : Path.GetFullPath(Convert.ToString(FileName));
            // Only FileFormat 0, 8 and 10 change the output; any other value, PDF among them,
            // writes .docx content unless the extension says otherwise, whereas Word writes the
            // requested format.
            int? format = StandInFiles.IsMissing(FileFormat) ? (int?)null : Convert.ToInt32(FileFormat);
            Write(path, format);
            fullName = path;
            readOnly = false;
        }

        /// <summary>
        /// Prints the document: a PDF (LibreOffice) in the print folder (OFFICE_STANDIN_PRINT_DIR,
        /// default &lt;temp&gt;/OfficeStandIn/PrintOut), once per copy, and to CUPS with `lp` when it knows
        /// Application.ActivePrinter.
        /// </summary>
        public void PrintOut(object Background = null, object Append = null, object Range = null, object OutputFileName = null,
            object From = null, object To = null, object Item = null, object Copies = null, object Pages = null,
            object PageType = null, object PrintToFile = null, object Collate = null, object FileName = null,
            object ActivePrinterMacGX = null, object ManualDuplexPrint = null, object PrintZoomColumn = null,
            object PrintZoomRow = null, object PrintZoomPaperWidth = null)
        {
            // Range, From, To, Pages, Item and Background are ignored, so the whole document is
            // always printed; Word honours them.
            string work = Path.Combine(Path.Combine(Path.GetTempPath(), "OfficeStandIn"), "print-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            try
            {
                string baseName = StandInFiles.SafeName(Path.GetFileNameWithoutExtension(Name));
                string copy = Path.Combine(work, baseName + ".docx");
                Write(copy, null);
                string pdf = StandInFiles.ConvertWithLibreOffice(copy, "pdf", work);
                int copies = StandInFiles.IsMissing(Copies) ? 1 : Convert.ToInt32(Copies);
                string target = StandInFiles.IsMissing(OutputFileName) ? null : Convert.ToString(OutputFileName);
                StandInFiles.Deliver(pdf, application.ActivePrinter, copies, baseName, target);
            }
            finally
            {
                try { Directory.Delete(work, true); } catch (IOException) { }
            }
        }

        internal void WriteShownCopy()
        {
            string dir = StandInFiles.OutputFolder("OFFICE_STANDIN_SHOW_DIR", "Shown");
            string name = Name;
            if (string.IsNullOrEmpty(Path.GetExtension(name)))
            {
                name += ".docx";
            }
            Write(Path.Combine(dir, name), null);
        }

        private void Write(string path, int? format)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            string ext = (Path.GetExtension(path) ?? string.Empty).ToLowerInvariant();
            if (format == 8 || format == 10 || ext == ".htm" || ext == ".html")
            {
                File.WriteAllText(path, ToHtml(), new UTF8Encoding(false));
                return;
            }
            if ((ext == ".doc" || format == 0) && (Environment.GetEnvironmentVariable("OFFICE_STANDIN_SOFFICE") != null
                || StandInFiles.FindTool("soffice") != null || StandInFiles.FindTool("libreoffice") != null))
            {
                string work = Path.Combine(Path.Combine(Path.GetTempPath(), "OfficeStandIn"), "doc-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(work);
                try
                {
                    string docx = Path.Combine(work, Path.GetFileNameWithoutExtension(path) + ".docx");
                    WriteDocx(docx);
                    string doc = StandInFiles.ConvertWithLibreOffice(docx, "doc:MS Word 97", work);
                    File.Copy(doc, path, true);
                }
                finally
                {
                    try { Directory.Delete(work, true); } catch (IOException) { }
                }
                return;
            }
            WriteDocx(path);
        }

        private void WriteDocx(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                Native.Write(stream);
            }
        }

        private string ToHtml()
        {
            StringBuilder html = new StringBuilder();
            html.Append("<!DOCTYPE html>\n<html>\n<head>\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n</head>\n<body>\n");
            foreach (IBodyElement element in Native.BodyElements)
            {
                AppendHtml(html, element);
            }
            html.Append("</body>\n</html>\n");
            return html.ToString();
        }

        private static void AppendHtml(StringBuilder html, IBodyElement element)
        {
            XWPFParagraph paragraph = element as XWPFParagraph;
            if (paragraph != null)
            {
                string align = paragraph.Alignment == ParagraphAlignment.CENTER ? " style=\"text-align:center\""
                    : paragraph.Alignment == ParagraphAlignment.RIGHT ? " style=\"text-align:right\"" : string.Empty;
                html.Append("<p").Append(align).Append('>');
                foreach (XWPFRun run in paragraph.Runs)
                {
                    string text = StandInFiles.HtmlText(RunText(run)).Replace("\n", "<br>");
                    if (run.IsBold) text = "<b>" + text + "</b>";
                    html.Append(text);
                }
                html.Append("</p>\n");
                return;
            }
            XWPFTable table = element as XWPFTable;
            if (table != null)
            {
                html.Append("<table border=\"1\" style=\"border-collapse:collapse\">\n");
                foreach (XWPFTableRow row in table.Rows)
                {
                    html.Append("<tr>");
                    foreach (XWPFTableCell cell in row.GetTableCells())
                    {
                        html.Append("<td>");
                        foreach (IBodyElement inner in cell.BodyElements)
                        {
                            AppendHtml(html, inner);
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>\n");
                }
                html.Append("</table>\n");
            }
        }

        // ---- the text as Word counts it ----

        internal static string RunText(XWPFRun run)
        {
            return run.Text ?? string.Empty;
        }

        /// <summary>The paragraphs of the main text in order: body paragraphs and those of table cells.</summary>
        internal List<XWPFParagraph> Paragraphs()
        {
            List<XWPFParagraph> list = new List<XWPFParagraph>();
            foreach (IBodyElement element in Native.BodyElements)
            {
                Collect(element, list);
            }
            return list;
        }

        private static void Collect(IBodyElement element, List<XWPFParagraph> list)
        {
            XWPFParagraph paragraph = element as XWPFParagraph;
            if (paragraph != null)
            {
                list.Add(paragraph);
                return;
            }
            XWPFTable table = element as XWPFTable;
            if (table != null)
            {
                foreach (XWPFTableRow row in table.Rows)
                {
                    foreach (XWPFTableCell cell in row.GetTableCells())
                    {
                        foreach (IBodyElement inner in cell.BodyElements)
                        {
                            Collect(inner, list);
                        }
                    }
                }
            }
        }

        internal static string ParagraphText(XWPFParagraph paragraph)
        {
            StringBuilder text = new StringBuilder();
            foreach (XWPFRun run in paragraph.Runs)
            {
                text.Append(RunText(run));
            }
            return text.ToString();
        }

        internal string Text
        {
            get
            {
                StringBuilder text = new StringBuilder();
                foreach (XWPFParagraph paragraph in Paragraphs())
                {
                    // Each table cell ends with a plain "\r" here; Word's text ends a cell with
                    // "\r\a" and adds an end-of-row mark, so positions after a table differ from
                    // Word's.
                    text.Append(ParagraphText(paragraph)).Append('\r');
                }
                return text.ToString();
            }
        }

        /// <summary>
        /// Replaces the characters [start, end) with value, in the runs that hold them (the first
        /// run keeps its formatting and takes the new text). Returns the new end.
        /// </summary>
        internal int ReplaceText(int start, int end, string value)
        {
            int offset = 0;
            foreach (XWPFParagraph paragraph in Paragraphs())
            {
                string text = ParagraphText(paragraph);
                int pStart = offset, pEnd = offset + text.Length;
                offset = pEnd + 1;
                if (start < pStart || start > pEnd)
                {
                    continue;
                }
                int localStart = start - pStart;
                int localEnd = Math.Min(end, pEnd) - pStart;
                IList<XWPFRun> runs = paragraph.Runs;
                if (runs.Count == 0)
                {
                    paragraph.CreateRun().SetText(value);
                    return start + value.Length;
                }
                int runOffset = 0;
                bool written = false;
                foreach (XWPFRun run in runs)
                {
                    string runText = RunText(run);
                    int rs = runOffset, re = runOffset + runText.Length;
                    runOffset = re;
                    int cutStart = Math.Max(localStart, rs), cutEnd = Math.Min(localEnd, re);
                    bool holdsStart = !written && localStart >= rs && (localStart < re || (localStart == re && re == text.Length));
                    if (cutStart > cutEnd || (cutStart == cutEnd && !holdsStart))
                    {
                        continue;
                    }
                    string before = runText.Substring(0, cutStart - rs);
                    string after = runText.Substring(cutEnd - rs);
                    string replacement = written ? string.Empty : value;
                    written = true;
                    run.SetText(before + replacement + after, 0);
                }
                return start + value.Length;
            }
            return start;
        }
    }

    /// <summary>The characters of a document: Count, Item(n) (1-based), First, Last.</summary>
    public class Characters
    {
        private readonly Document doc;

        internal Characters(Document doc)
        {
            this.doc = doc;
        }

        public int Count { get { return doc.Text.Length; } }

        public Range Item(object Index = null)
        {
            // No bounds check here: an index below 1 or past Count gives a Range outside the text,
            // while Word raises an error for a missing member.
            int i = Convert.ToInt32(Index) - 1;
            return new Range(doc, i, i + 1);
        }

        public Range First { get { return new Range(doc, 0, Math.Min(1, doc.Text.Length)); } }

        public Range Last
        {
            get { int n = doc.Text.Length; return new Range(doc, Math.Max(0, n - 1), n); }
        }
    }

    /// <summary>A stretch of the document's text; a successful Find.Execute moves it onto the match.</summary>
    public class Range
    {
        private readonly Document doc;

        internal Range(Document doc, int start, int end)
        {
            this.doc = doc;
            Start = start;
            End = Math.Max(start, end);
            Find = new Find(this);
        }

        internal Document Document { get { return doc; } }

        public int Start { get; internal set; }
        public int End { get; internal set; }
        public Find Find { get; private set; }

        public string Text
        {
            get
            {
                string text = doc.Text;
                int s = Math.Min(Start, text.Length), e = Math.Min(End, text.Length);
                return text.Substring(s, e - s);
            }
            set
            {
                End = doc.ReplaceText(Start, End, value ?? string.Empty);
            }
        }
    }

    /// <summary>
    /// Find on a Range: Text (with MatchWildcards, Word's * and ?), Execute to find the next match
    /// (the Range becomes the match) or, with Replace wdReplaceOne (1) / wdReplaceAll (2), to put
    /// Replacement.Text in its place.
    /// </summary>
    public class Find
    {
        private readonly Range range;
        private int? limit;
        private int? resumeAt;

        internal Find(Range range)
        {
            this.range = range;
            Replacement = new Replacement();
            Text = string.Empty;
        }

        public string Text { get; set; }
        public bool Found { get; private set; }
        public bool MatchWildcards { get; set; }
        public Replacement Replacement { get; private set; }

        /// <summary>
        /// Empty: this stub keeps no formatting criteria, while Word clears the formatting set on
        /// the Find.
        /// </summary>
        public void ClearFormatting()
        {
        }

        public bool Execute(object FindText = null, object MatchCase = null, object MatchWholeWord = null,
            object MatchWildcards = null, object MatchSoundsLike = null, object MatchAllWordForms = null,
            object Forward = null, object Wrap = null, object Format = null, object ReplaceWith = null,
            object Replace = null, object MatchKashida = null, object MatchDiacritics = null,
            object MatchAlefHamza = null, object MatchControl = null)
        {
            // MatchCase, MatchWildcards, FindText, ReplaceWith and Replace are read;
            // MatchWholeWord, Forward, Wrap, Format and the other flags are ignored here, while
            // Word applies them.
            if (!StandInFiles.IsMissing(FindText)) Text = Convert.ToString(FindText);
            if (!StandInFiles.IsMissing(MatchWildcards)) this.MatchWildcards = Convert.ToBoolean(MatchWildcards);
            if (!StandInFiles.IsMissing(ReplaceWith)) Replacement.Text = Convert.ToString(ReplaceWith);
            bool matchCase = StandInFiles.ToBool(MatchCase, false);
            int replace = StandInFiles.IsMissing(Replace) ? 0 : (Replace is bool ? ((bool)Replace ? 1 : 0) : Convert.ToInt32(Replace));

            string text = range.Document.Text;
            if (!limit.HasValue)
            {
                limit = Math.Min(range.End, text.Length);
            }
            Regex pattern = Pattern(Text, this.MatchWildcards, matchCase);
            int from = resumeAt ?? range.Start;
            resumeAt = null;
            Found = false;
            while (true)
            {
                text = range.Document.Text;
                int end = Math.Min(limit.Value, text.Length);
                if (from > end)
                {
                    break;
                }
                Match match = pattern.Match(text.Substring(0, end), from);
                if (!match.Success || match.Length == 0)
                {
                    break;
                }
                Found = true;
                if (replace == 0)
                {
                    range.Start = match.Index;
                    range.End = match.Index + match.Length;
                    resumeAt = range.End;
                    return true;
                }
                string value = Replacement.Text ?? string.Empty;
                int newEnd = range.Document.ReplaceText(match.Index, match.Index + match.Length, value);
                limit = limit.Value + value.Length - match.Length;
                range.Start = match.Index;
                range.End = newEnd;
                if (replace == 1)
                {
                    return true;
                }
                from = newEnd;
            }
            return Found;
        }

        private static Regex Pattern(string text, bool wildcards, bool matchCase)
        {
            if (!wildcards)
            {
                return new Regex(Regex.Escape(text ?? string.Empty), matchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
            }
            StringBuilder pattern = new StringBuilder();
            string s = text ?? string.Empty;
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                switch (ch)
                {
                    // Only *, ? and \ are special here; Word's wildcard syntax also has [ ], { },
                    // < > and @, which this stub matches literally.
                    case '*': pattern.Append("[^\\r]*?"); break;
                    case '?': pattern.Append("[^\\r]"); break;
                    case '\\':
                        if (i + 1 < s.Length) { pattern.Append(Regex.Escape(s[i + 1].ToString(CultureInfo.InvariantCulture))); i++; }
                        break;
                    default: pattern.Append(Regex.Escape(ch.ToString(CultureInfo.InvariantCulture))); break;
                }
            }
            return new Regex(pattern.ToString());
        }
    }

    public class Replacement
    {
        public string Text { get; set; }

        public void ClearFormatting()
        {
        }
    }
}
