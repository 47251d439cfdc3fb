/*
 * Drives an Excel workbook through COM to lay out a report from a template and then show it, print
 * it, or save and print it. The constructor works out the HTML and backup output folders from the
 * printer settings and the current competition, and Open loads the template. Callers then select
 * sheets, copy and hide rows or columns, set print areas and add page breaks, all against the base
 * class's shared worksheet handle. EndJob runs last: it acts on the output flag and then disposes.
 * For the ExtraData flag, the file names and printer table must be set before EndJob.
 */
using System;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using Microsoft.Office.Core;
using cmap = MiteVio.DRADEBEX.CoreGadgets;
using comma = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.excel
{
    /// <summary>
    /// Adds report-specific editing and output steps on top of the base class, which owns the
    /// application, workbook and worksheet handles used here.
    /// </summary>
    internal class ExcelExClass : ExcelBaseClass
    {
        #region フォント情報
        /// ＭＳ 明朝
        internal const String Font_MSMyocho = "ＭＳ 明朝";
        //＞ＭＳ Ｐゴシック
        internal const String Font_MSPG = "ＭＳ Ｐゴシック";
        #endregion

        #region 参照のみ
        /// <summary>
        /// Output mode chosen at construction. It decides visibility in Open and the final action
        /// in EndJob.
        /// </summary>
        private BaseExcelInfo.prFlgItem ValueOutputFlg;
        /// <summary>
        /// Template workbook path that Open hands to the base class.
        /// </summary>
        private String ValueTempleteFilePath;
        /// <summary>
        /// HTML output folder: the configured HtmlDir plus the competition subfolder, or just the
        /// subfolder when no HtmlDir is configured.
        /// </summary>
        private String ValueOutputHTMLFilePath;
        /// <summary>
        /// Backup folder built the same way from the configured BackDir. ExtraDataPrintOut saves
        /// the backup copy here.
        /// </summary>
        private String ValueOutputBackUpFilePath;
        /// <summary>
        /// File name joined to the HTML folder. When it is null or empty, no HTML export is done.
        /// </summary>
        private String ValueHtmlFileName;
        private String ValueBackUpFileName;
        /// <summary>
        /// Maps printer name to copy count. It has to be set before EndJob in ExtraData mode,
        /// because ExtraDataPrintOut iterates it.
        /// </summary>
        private Dictionary<String, int> ValuePrinterNames;
        #endregion

        #region 参照のみ(外部)
        /// <summary>
        /// Row numbers collected by AddPageBreakPoint and emptied by ClearPageBreakPoint. It starts
        /// empty in the constructor.
        /// </summary>
        protected List<int> LineKumiList;
        #endregion

        #region 参照のみ(内部)
        private Boolean AllSheetPrint;
        #endregion

        #region エクセルハンドル
        /// <summary>
        /// Single range handle shared by Hidden and the row/column copy methods. Each of them
        /// releases the previous range before reassigning it, and Dispose releases whatever is
        /// left.
        /// </summary>
        private Excel.Range xlsRange;   //エクセルOBJ
        /// <summary>
        /// Second range, used as the destination in the row/column copy methods. Those methods
        /// release it before reuse.
        /// </summary>
        private Excel.Range xlsRange2;  //エクセルOBJ
        /// <summary>
        /// Chart handles. The only place they are touched in this class is Dispose, which releases
        /// them if set.
        /// </summary>
        private Excel.Series xlsSeries;     // ※グラフ(Chart)印刷用ハンドル
        private Excel.Chart xlsChart;       // ※グラフ(Chart)印刷用ハンドル
        private Excel.ChartObject xlsCharObject;    // ※グラフ(Chart)印刷用ハンドル
        #endregion

        /// <summary>
        /// コンストラクタ(共通)
        /// </summary>
        public ExcelExClass(BaseExcelInfo.prFlgItem ValueOutputFlg, String ValueTempleteFile, String ValueOutHTMLPath)
        {
            // Only the flag and template path are stored here. The output file names and printers
            // come later through the write-only properties.
            this.ValueOutputFlg = ValueOutputFlg;
            this.ValueTempleteFilePath = ValueTempleteFile;

            this.AllSheetPrint = false;

            // Created empty so AddPageBreakPoint can append straight away.
            this.LineKumiList = new List<int>();

            String dir = String.Empty;
            // A competition subfolder name is added only while a competition is current. Otherwise
            // both output paths are just the configured folders.
            if (comma.CompetitionBundler.Current.IsValid)
            {
                // 大会フォルダの作成
                dir = System.IO.Path.DirectorySeparatorChar.ToString() + comma.CompetitionBundler.Current.Number + "_" + CmnApi.PathCheck(comma.CompetitionBundler.Current.Title);
            }
            // adjust_path creates only the configured base folder. The competition subfolder
            // appended after it is not created in this constructor.
            this.ValueOutputHTMLFilePath = adjust_path(cmap.PrimaryGears.Print2Settings.GetValue("Printer", "HtmlDir")) + dir;
            this.ValueOutputBackUpFilePath = adjust_path(cmap.PrimaryGears.Print2Settings.GetValue("Printer", "BackDir")) + dir;

        }
        // フォルファの作成
        private String adjust_path(String sourcePath)
        {
            // Turns a configured folder setting into a usable path and makes sure the folder
            // exists. A missing value or the text NULL (compared case-insensitively) yields an
            // empty string, so that output is skipped later.
            String ret = sourcePath;
            if (String.IsNullOrEmpty(sourcePath) || String.Compare(sourcePath, "NULL", true) == 0)
            {
                ret = string.Empty;
            }
            else
            {
                // A relative setting such as "out\html" is resolved against the process's current
                // directory by Path.GetFullPath.
                if (!Path.IsPathRooted(sourcePath))
                {
                    ret = Path.GetFullPath(sourcePath);
                }

                // Creating the folder now means later saves into it do not fail on a missing
                // directory. CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(ret))
                {
                    Directory.CreateDirectory(ret);
                }
            }
            return ret;
        }
        #region クラス参照(属性)
        /// <summary>HTMLファイル名</summary>
        internal String OutputHtmlFileName { set { this.ValueHtmlFileName = value; } }
        /// <summary>バックアップファイル名</summary>
        internal String OutputBackUpFileName { set { this.ValueBackUpFileName = value; } }
        /// <summary>プリンター名</summary>
        internal Dictionary<String, int> PrinterNames { set { this.ValuePrinterNames = value; } }
        #endregion

        #region interface
        /// <summary>
        /// エクセルを開く(TEMPLATEを使用)
        /// </summary>
        internal void Open()
        {
            try
            {
                // Loads the template first, then applies visibility. Only the ExcelVisible mode
                // shows the window; ExtraData, Print, PrintWatch and any other value keep Excel
                // hidden while the sheet is filled.
                base.Open(ValueTempleteFilePath);
                switch (ValueOutputFlg)
                {
                    case BaseExcelInfo.prFlgItem.ExcelVisible:
                        this.Visible(true);
                        break;
                    case BaseExcelInfo.prFlgItem.ExtraData:
                    default:
                        this.Visible(false);
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 表示/非表示
        /// </summary>
        internal void Hidden(Boolean flg, Boolean rowcolflg, int Index)
        {
            try
            {
                // Releases the range left by an earlier call before xlsRange is pointed at a new
                // column or row, so the old COM reference is not leaked.
                if (xlsRange != null)
                {
                    RunReleaseComObject(xlsRange);
                    xlsRange = null;
                }

                // rowcolflg false selects whole column Index, and true selects whole row Index.
                // Both indexes are 1-based, as in Excel.
                if (rowcolflg == false)
                {
                    xlsRange = xlsWorkSheet.Columns[Index, Type.Missing];
                }
                else
                {
                    xlsRange = xlsWorkSheet.Rows[Index, Type.Missing];
                }
                // Hidden is written only when the state must change. flg true shows a hidden line,
                // flg false hides a visible one, and in every other case nothing is written.
                if (xlsRange.Hidden)
                {
                    if (flg)
                    {
                        xlsRange.Hidden = false;
                    }
                }
                else if (!flg)
                {
                    xlsRange.Hidden = true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// シート選択(index番号)
        /// </summary>
        internal void SheetsSelect(int Index)
        {
            try
            {
                // The old worksheet handle is released before switching, because xlsWorkSheet is
                // replaced by the newly active sheet.
                if (this.xlsWorkSheet != null)
                {
                    RunReleaseComObject(xlsWorkSheet);
                    xlsWorkSheet = null;
                }

                ((Excel.Worksheet)xlsWorkBook.Sheets[Index]).Select(Type.Missing);
                // Sheets are 1-based. Reading ActiveSheet after Select makes the shared handle
                // point at the sheet just chosen.
                xlsWorkSheet = xlsWorkBook.ActiveSheet;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// シート選択(Name指定)
        /// </summary>
        internal void SheetsSelect(String SheetName)
        {
            try
            {
                // Walks sheets 1..Count and compares names exactly, including case. The first
                // match becomes the working sheet.
                int ShtCnt = xlsWorkBook.Sheets.Count;
                Excel.Worksheet wkWorkSheet;
                for (int Idx = 1; Idx <= ShtCnt; Idx++)
                {
                    wkWorkSheet = xlsWorkBook.Sheets[Idx];
                    if (wkWorkSheet.Name == SheetName)
                    {
                        // The matched sheet is not selected or activated. Later edits go to it
                        // even though Excel may still show a different active sheet.
                        this.xlsWorkSheet = wkWorkSheet;
                        return;
                    }
                }
                // Reached only when no sheet name matched, so callers get an error naming the
                // missing sheet.
                throw new Exception("お探しのエクセルシートが見つかりません。\nシート名：" + SheetName){Source = "MiteVio.DRADEBEX.UtilityEfml.Common.Xls.ExcelExClass.SheetsSelect(string SheetName)"};
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 列または行をコピー挿入する
        /// ※Add以下はラインが乱れる可能性がある
        /// 使用しないでください！！
        /// </summary>
        internal void RowColCopyInsert(Boolean rowcol, int Index1, int Index2)
        {
            try
            {
                // Both shared ranges are released before they are reassigned for this copy.
                if (this.xlsRange != null)
                {
                    RunReleaseComObject(xlsRange);
                    xlsRange = null;
                }
                if (xlsRange2 != null)
                {
                    RunReleaseComObject(xlsRange2);
                    xlsRange2 = null;
                }
                if (rowcol == false)
                {
                    xlsRange = xlsWorkSheet.Columns[Index1, Type.Missing];
                    xlsRange2 = xlsWorkSheet.Columns[Index2, Type.Missing];
                    // Copies the source line to the clipboard, then inserts it at Index2. Existing
                    // cells move right for columns or down for rows. For example, copying row 3 to
                    // row 10 puts the copy at row 10, and the old row 10 becomes row 11.
                    xlsRange.Copy(Type.Missing);
                    xlsRange2.Insert(Excel.XlInsertShiftDirection.xlShiftToRight);
                }
                else
                {
                    xlsRange = xlsWorkSheet.Rows[Index1, Type.Missing];
                    xlsRange2 = xlsWorkSheet.Rows[Index2, Type.Missing];
                    xlsRange.Copy(Type.Missing);
                    xlsRange2.Insert(Excel.XlInsertShiftDirection.xlShiftDown);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 列または行をコピーペースト
        /// ※Add以下はラインが乱れる可能性がある、Noteも乱れる可能性がある
        /// 使用しないでください！！
        /// </summary>
        internal void RowColCopyPaste(Boolean rowcol, int Index1, int Index2)
        {
            try
            {
                // Both shared ranges are released before they are reassigned for this copy.
                if (this.xlsRange != null)
                {
                    RunReleaseComObject(xlsRange);
                    xlsRange = null;
                }
                if (xlsRange2 != null)
                {
                    RunReleaseComObject(xlsRange2);
                    xlsRange2 = null;
                }
                if (rowcol == false)
                {
                    xlsRange = xlsWorkSheet.Columns[Index1, Type.Missing];
                    xlsRange2 = xlsWorkSheet.Columns[Index2, Type.Missing];
                }
                else
                {
                    xlsRange = xlsWorkSheet.Rows[Index1, Type.Missing];
                    xlsRange2 = xlsWorkSheet.Rows[Index2, Type.Missing];
                }
                // Copy with a destination argument writes the source line straight over line
                // Index2, including formats. Nothing is inserted, so no cells shift.
                xlsRange.Copy(xlsRange2);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// コピーペースト
        /// </summary>
        internal void CellCopyPaste(int Crow1, int Ccol1, int Crow2, int Ccol2, int Prow1, int Pcol1, int Prow2, int Pcol2)
        {
            try
            {
                // Both rectangles are given by their corner cells. Range.Copy with a destination
                // pastes values and formats directly, without a separate paste step.
                Excel.Range rngfrom = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[Crow1, Ccol1], xlsWorkSheet.Cells[Crow2, Ccol2]);
                Excel.Range rngto = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[Prow1, Pcol1], xlsWorkSheet.Cells[Prow2, Pcol2]);
                rngfrom.Copy(rngto);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// コピーペースト
        /// ※エクセル上（列指定）複数列ペーストの場合：コピー指定したrow1~row2行をPasteで指定列辺り繰り返しコピー
        /// exp.(3~4行ｺﾋﾟｰ,pasteは5行目)
        ///  1    -> 5
        ///  2    -> 6
        ///  3    -> 7
        ///  4    -> 8
        /// </summary>
        internal void RowHeightCopy(int Crow1, int Crow2, int Prow1, int Prow2)
        {
            try
            {
                // Copies only row heights, not content. It covers Crow2-Crow1+1 rows, pairing
                // source row Crow1+i with target row Prow1+i. For example, Crow1=3, Crow2=4,
                // Prow1=5 gives 3→5 and 4→6. Prow2 does not bound the loop, and when Crow2<Crow1
                // nothing is copied.
                Excel.Range sRow = xlsWorkSheet.Rows;
                for (int ii = 0; ii <= (Crow2 - Crow1); ii++)
                {
                    Excel.Range rngfrom = (Excel.Range)sRow[(ii + Crow1), System.Reflection.Missing.Value];
                    Excel.Range rngto = (Excel.Range)sRow[(ii + Prow1), System.Reflection.Missing.Value];
                    rngto.RowHeight = rngfrom.RowHeight;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 行選択で改ページ挿入を行う
        /// 記録用紙は行選択で改ページを挿入しているので使用して下さい
        /// </summary>
        internal void AddPageBreakPointForKirokuyoushi(int rowIndex)
        {
            try
            {
                // Adds a manual horizontal page break at the given whole row, so that row starts a
                // new printed page.
                Excel.Range sRow = xlsWorkSheet.Rows;
                Excel.Range rngRow = (Excel.Range)sRow[rowIndex, System.Reflection.Missing.Value];
                Excel.HPageBreaks hPgBf = xlsWorkSheet.HPageBreaks;
                hPgBf.Add(rngRow);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// ExcelOBJを再度読み込むことで印刷範囲をし設定します。
        /// ※使い方間違えるとOBJが崩れます。
        /// ※原因はエクセル側で印刷範囲設定からメモリを範囲から解放しないのが原因だと思います。
        /// ※この関数は，１シートに長い情報（複数Objが読み込まれている場合など，（ソース例）
        ///   まず最初に１つ印刷範囲指定⇒シートを複数に分けるシートに情報を書きつ⇒もう１つ印刷範囲設定ここでOBJが
        ///   古いから色々エラー
        /// </summary>
        internal void SetPrintArea(int Srow, int Scol, int Erow, int Ecol)
        {
            try
            {
                // Converts the cell rectangle into an A1 address string, such as $A$1:$H$40 with
                // the default absolute references, because PageSetup.PrintArea takes an address
                // string.
                Excel.Range rng1 = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[Srow, Scol], xlsWorkSheet.Cells[Erow, Ecol]);
                String add = rng1.get_Address(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                xlsWorkSheet.PageSetup.PrintArea = add;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 仕切線の挿入（改ページで仕切りを入れたい場合）
        ///   線の太さLineBold 線のデザインLineStyle
        /// </summary>
        internal void Line(int row1, int col1, int row2, int col2)
        {
            try
            {
                // Draws the base class's divider line along the bottom edge of the rectangle.
                // Line2 uses the top edge instead.
                Line(row1, col1, row2, col2, MyLinePosition.Bottom);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 仕切線の挿入（改ページで仕切りを入れたい場合）
        ///   線の太さLineBold 線のデザインLineStyle
        /// </summary>
        internal void Line2(int row1, int col1, int row2, int col2)
        {
            try
            {
                Line(row1, col1, row2, col2, MyLinePosition.Top);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 仕切線の挿入（改ページで仕切りを入れたい場合）
        ///   線の太さLineBold 線のデザインLineStyle  Dot
        /// </summary>
        internal void Line3(int row1, int col1, int row2, int col2)
        {
            try
            {
                // Same bottom-edge divider, but drawn as a hairline dotted line.
                Line(row1, col1, row2, col2, MyLinePosition.Bottom, MyLineBold.B1_Hairline, MyLineStyle.Dot);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// エクセルをCOMで貼り付ける
        ///   (ExcelSubClassで編集後)
        /// (ExcelSubClassは印刷範囲大きすぎたら使えない恐れあり）
        /// </summary>
        internal void AddExcelBook(int Row, int Col, ExcelSubClass ExcelObj)
        {
            try
            {
                // The target cell is activated before the insert. Left and Top are passed as
                // missing, so positioning is left to Excel.
                Excel.Range rng = (Excel.Range)xlsWorkSheet.Cells[Row, Col];
                rng.Activate();
                // Embeds the file at ExcelObj.Path as an OLE object. The sub-workbook therefore
                // has to be saved to that path before this call.
                Excel.Shape shape = xlsWorkSheet.Shapes.AddOLEObject(Type.Missing, ExcelObj.Path, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // xlMoveAndSize keeps the embedded object tied to its cells, so it moves and
                // resizes when rows or columns around it change.
                shape.Placement = Excel.XlPlacement.xlMoveAndSize;
                shape.Line.Visible = Office.MsoTriState.msoFalse;
                // The shape is not kept, so its COM reference is released at once.
                RunReleaseComObject(shape);
                shape = null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 使われていない
        /// </summary>
        internal void AddCommentBox(String Message, int ColIdx, int RowIdx, float Width, float Height, String FontName, int FontSize)
        {
            try
            {
                //メッセージの追加先を取得し、チェックコメントをつける位置の計算
                Excel.Range range = (Excel.Range)xlsWorkSheet.Cells[RowIdx, ColIdx];
                AddCommentBox(Message, float.Parse(range.Left.ToString()), float.Parse(range.Top.ToString()), Width, Height, FontName, FontSize);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 使われていない
        /// </summary>
        public void AddCommentBox(String Message, float LeftPos, float TopPos, float Width, float Height, String FontName, int FontSize)
        {
            try
            {
                if (!(String.IsNullOrEmpty(Message)))
                {
                    if (255 < Message.Length)
                    {
                        Message = Message.Substring(0, 255);  //最大文字数を２５５文字に制限
                    }

                    if (Message.Contains("\r\n") == true)
                    {
                        Message = Message.Replace("\r\n", "\n");
                    }
                }
                Excel.Shape shape = xlsWorkSheet.Shapes.AddShape(Office.MsoAutoShapeType.msoShapeRectangle, LeftPos, TopPos, Width, Height);
                shape.TextFrame.Characters(Type.Missing, Type.Missing).Text = Message;
                shape.TextFrame.Characters(Type.Missing, Type.Missing).Font.Size = FontSize;
                shape.TextFrame.Characters(Type.Missing, Type.Missing).Font.Name = FontName;
                shape.TextFrame.Characters(Type.Missing, Type.Missing).Font.Color = 0x000000;
                shape.Line.Visible = Office.MsoTriState.msoFalse;
                shape.TextFrame.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                shape.TextFrame.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                shape.Fill.Visible = Office.MsoTriState.msoFalse;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 使用していない
        /// </summary>
        internal void AllSheetPrintOn()
        {
            try
            {
                AllSheetPrint = true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 使用していない
        /// </summary>
        internal void PageRightFooder()
        {
            try
            {
                xlsWorkSheet.PageSetup.RightFooter = "&D &T";
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 使用していない
        /// </summary>
        internal void PageLeftFooder(String Text)
        {
            try
            {
                xlsWorkSheet.PageSetup.LeftFooter = Text;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 使用されていない
        /// </summary>
        internal void PageLeftHeader(String Text)
        {
            try
            {
                xlsWorkSheet.PageSetup.LeftHeader = "&8 " + Text;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 使用されていない
        /// </summary>
        internal void SetPrintArea(int HRow1, int HRow2, int MRow1, int MCol1, int MRow2, int MCol2)
        {
            try
            {
                Excel.Range rng1 = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[MRow1, MCol1], xlsWorkSheet.Cells[MRow2, MCol2]);

                String add = rng1.get_Address(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                xlsWorkSheet.PageSetup.PrintArea = add;
                xlsWorkSheet.PageSetup.PrintTitleRows = "$" + HRow1 + ":$" + HRow2;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// None of the EndJob overloads uses its report kind or numbers. Each forwards to the
        /// parameterless EndJob, so all of them end the same way.
        /// </summary>
        internal void EndJob(BaseExcelInfo.Cyohyo CyohyoID)
        {
            try
            {
                this.EndJob();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        internal void EndJob(BaseExcelInfo.Cyohyo CyohyoID, int TaikaiNo)
        {
            try
            {
                this.EndJob();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        internal void EndJob(BaseExcelInfo.Cyohyo CyohyoID, int TaikaiNo, int KyogiNo)
        {
            try
            {
                this.EndJob();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        internal void EndJob(BaseExcelInfo.Cyohyo CyohyoID, int TaikaiNo, int KyogiNo, int SubNo)
        {
            try
            {
                this.EndJob();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        internal void EndJob(BaseExcelInfo.Cyohyo CyohyoID, int TaikaiNo, int KyogiNo, int SubNo, int RoundNo)
        {
            try
            {
                this.EndJob();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        internal void EndJob(BaseExcelInfo.Cyohyo CyohyoID, int TaikaiNo, int KyogiNo, int SubNo, int RoundNo, int KumiNo)
        {
            try
            {
                this.EndJob();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        internal void EndJob(BaseExcelInfo.Cyohyo CyohyoID, int TaikaiNo, int KyogiNo, int SubNo, int RoundNo, int KumiNo, int sectionNo)
        {
            try
            {
                this.EndJob();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        internal void EndJob()
        {
            try
            {
                // ExcelVisible leaves the filled workbook on screen. ExtraData saves a backup,
                // prints to the configured printers and exports HTML. Print and PrintWatch send
                // one default PrintOut. Any other flag does no output. Dispose runs in every case
                // once the chosen branch succeeds.
                switch (ValueOutputFlg)
                {
                    case BaseExcelInfo.prFlgItem.ExcelVisible:
                        this.Visible(true);
                        break;
                    case BaseExcelInfo.prFlgItem.ExtraData:
                        this.ExtraDataPrintOut();
                        break;
                    case BaseExcelInfo.prFlgItem.Print:
                    case BaseExcelInfo.prFlgItem.PrintWatch:
                        xlsWorkBook.PrintOut();
                        break;
                }
                // On the ExtraData path ExtraDataPrintOut has already disposed in its finally
                // block, so Dispose runs a second time here. The local handles are null by then.
                this.Dispose();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Method(Prt) 印刷もしくはファイル出力方法選択
        /// <summary>
        /// 破棄
        /// </summary>
        internal override void Dispose()
        {
            try
            {
                // Interactive is switched back on before base.Dispose runs, while xlsApplication
                // is still set here.
                if (xlsApplication != null)
                {
                    xlsApplication.Interactive = true;
                }

                base.Dispose();

                // These handles belong to this class, so they are released here after the base
                // class has cleaned up its own.
                if (this.xlsRange != null)
                {
                    RunReleaseComObject(this.xlsRange);
                }
                if (this.xlsSeries != null)
                {
                    RunReleaseComObject(this.xlsSeries);
                }
                if (this.xlsChart != null)
                {
                    RunReleaseComObject(this.xlsChart);
                }
                if (this.xlsCharObject != null)
                {
                    RunReleaseComObject(this.xlsCharObject);
                }

                this.xlsRange = null;
                this.xlsSeries = null;
                this.xlsChart = null;
                this.xlsCharObject = null;
            }
            catch (Exception e)
            {
                // The handles are nulled even when cleanup fails, so a later Dispose does not try
                // to release them again.
                this.xlsRange = null;
                this.xlsSeries = null;
                this.xlsChart = null;
                this.xlsCharObject = null;
                throw e;
            }
        }
        /// <summary>
        /// プリンタ出力,バックアップ出力締め、
        /// </summary>
        private void ExtraDataPrintOut()
        {
            // The outer finally always closes the workbook, quits and disposes, even if saving or
            // printing throws. The exception is still passed on to the caller.
            try
            {
                try
                {
                    // バックアップファイルを保存
                    base.NewSave(Path.Combine(ValueOutputBackUpFilePath, ValueBackUpFileName));

                    // 印刷はシート分、部数分
                    foreach (KeyValuePair<String, int> printPair in ValuePrinterNames)
                    {
                        //最終ページを印刷しようとすると、落ちるため､1ページずつプリントする。
                        if (xlsWorkBook.Sheets.Count >= 2 && printPair.Value >= 2)
                        {
                            for (int i = 1; i <= printPair.Value; i++)
                            {
                                // The arguments are From, To, Copies, Preview, ActivePrinter,
                                // PrintToFile and Collate. Preview, PrintToFile and Collate are
                                // all false, and the dictionary key is used as the printer name.
                                xlsWorkBook.PrintOut(Type.Missing, Type.Missing, 1, false, printPair.Key, false, false, Type.Missing);
                            }
                        }
                        else
                        {
                            xlsWorkBook.PrintOut(Type.Missing, Type.Missing, printPair.Value, false, printPair.Key, false, false, Type.Missing);
                        }
                    }

                    {
                        // HTML export runs only when both the folder and the file name are
                        // non-empty. An unset HtmlDir therefore turns it off.
                        if (!String.IsNullOrEmpty(ValueOutputHTMLFilePath) && !String.IsNullOrEmpty(ValueHtmlFileName))
                        {
                            String htmlPath = Path.Combine(ValueOutputHTMLFilePath, ValueHtmlFileName);
                            // The companion folder name comes from replacing ".html" in the whole
                            // path. For example, out\result.html becomes out\result.files. That
                            // folder is deleted recursively before the new export.
                            String htmlDir = htmlPath.Replace(".html", ".files");
                            if (Directory.Exists(htmlDir))
                            {
                                Directory.Delete(htmlDir, true);
                            }
                            // The previous HTML file is removed before SaveAs. File.Delete does
                            // not throw when the file is absent.
                            File.Delete(htmlPath);
                            // Saves the open workbook in HTML format, without changing the access
                            // mode. Conflicts are resolved in favour of the local session's
                            // changes.
                            xlsWorkBook.SaveAs(htmlPath, Excel.XlFileFormat.xlHtml, Type.Missing, Type.Missing, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlLocalSessionChanges, false, Type.Missing, Type.Missing);
                        }
                    }
                }
                catch (SystemException se)
                {
                    throw se;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            finally
            {
                this.Close();
                this.Quit();
                this.Dispose();
            }
        }
        #endregion
        #region 表用

        /// <summary>
        ///   AutoScroll
        ///   自動的にシートをスクロールしてくれる
        ///    最終行
        ///    最終列
        /// </summary>
        internal void AutoScroll(ExcelSubClass ExcelObj, ref int Row, ref int Col)
        {
            try
            {
                // The object's total height and width are used up against the sheet's row heights
                // and column widths to find the first free cell after it.
                Double rHeight;
                Double cWidth;
                Double ObjHeight = ExcelObj.AllHeight;
                Double ObjWidth = ExcelObj.AllWidth;
                Excel.Range rng1;
                while (true)
                {
                    // Starts at the given Row and subtracts each row's height until the remainder
                    // goes negative. For example, 30 points over rows of 13.5 starting at row 5
                    // gives 16.5, then 3, then a negative value at row 7.
                    rng1 = (Excel.Range)xlsWorkSheet.Cells[Row, 1];
                    rHeight = Double.Parse(rng1.Height.ToString());
                    ObjHeight = ObjHeight - rHeight;
                    if (ObjHeight < 0)
                    {
                        break;
                    }
                    Row += 1;
                }
                // One more row is added, so Row ends just below the last row the object overlaps.
                // In the example above, that is row 8.
                Row += 1;
                int ii = 1;
                while (true)
                {
                    // Columns are measured with the Width of the cells in row 1,
                    // and start from column 1. Col is only ever increased.
                    rng1 = (Excel.Range)xlsWorkSheet.Cells[1, ii];
                    cWidth = Double.Parse(rng1.Width.ToString());
                    ObjWidth = ObjWidth - cWidth;
                    if (ObjWidth < 0)
                    {
                        break;
                    }
                    ii += 1;
                }
                // ii is the first column at which the running width went negative, and Col only
                // grows to reach it.
                if (Col < ii)
                {
                    Col = ii;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 印刷範囲　改ページに仕切り線を引きます。
        /// 記録用紙の組間一選手間
        /// </summary>
        internal void AddPageBreakPoint(int Row)
        {
            try
            {
                // Records a row for later page-break work. Rows are kept in call order, and
                // repeats are allowed.
                LineKumiList.Add(Row);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        internal void ClearPageBreakPoint()
        {
            try
            {
                // Clears the collected rows so the next sheet or section starts with an empty
                // list.
                LineKumiList.Clear();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        ///  使用されていない
        /// 印刷範囲　改ページに仕切り線を引きます。
        /// 記録用紙の組間一選手間
        /// </summary>
        internal void SetPrintLine(int LastRow)
        {
            try
            {
                AddPageBreakPoint(LastRow);
                if (LineKumiList.Count <= 2)
                {
                    return;
                }
                Excel.Range rng;
                int Val = this.LineKumiList[1];
                int Row;
                Excel.HPageBreaks PageBreak = xlsWorkSheet.HPageBreaks;
                int PageCnt = 0;
                int Chk = Val;
                int LineType;
                for (int ii = 2; ii < this.LineKumiList.Count; ii++)
                {
                    Row = LineKumiList[ii];
                    if (Row < Chk)
                    {
                        Val = Row;
                    }
                    else
                    {
                        Boolean SetChk = false;
                        PageCnt = 0;
                        for (int jj = Chk; jj <= Row; jj++)
                        {
                            rng = (Excel.Range)xlsWorkSheet.Rows[jj, Type.Missing];
                            LineType = rng.PageBreak;
                            if (LineType == (int)(Excel.XlPageBreak.xlPageBreakAutomatic) ||
                                LineType == (int)(Excel.XlPageBreak.xlPageBreakManual))
                            {
                                if (jj == Row)
                                {
                                    rng = (Excel.Range)xlsWorkSheet.Rows[jj, Type.Missing];
                                }
                                else
                                {
                                    SetChk = true;
                                    rng = (Excel.Range)xlsWorkSheet.Rows[Val, Type.Missing];
                                }
                                PageBreak.Add(rng);
                            }
                            if (SetChk)
                            {
                                break;
                            }
                            PageCnt += 1;
                        }
                        if (!SetChk)
                        {
                            Val = Row;
                            Chk = Row;
                        }
                        else
                        {
                            PageCnt = PageCnt / 3 * 2;
                            Val = Row;
                            if (Row < Val + PageCnt)
                            {
                                Chk = Val + PageCnt;
                            }
                            else
                            {
                                Chk = Row;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (xlsApplication != null)
                {
                    xlsApplication.ScreenUpdating = true;
                }
                throw e;
            }
        }
        /// <summary>
        /// シート上でページが切り替わる場所を計算する（特別な場合は除く）
        /// 記録用紙の中間成績以外はこれでOK
        /// </summary>
        internal void SetPageBreakLine(int SyuKbn, int SubSyuKbn, int StartRow, int EndRow)
        {
            // Passes no menu and a lap count of 0. The row-block size used to shift breaks then
            // comes from the event codes alone.
            SetPageBreakLine(SyuKbn, SubSyuKbn, null, 0, StartRow, EndRow);
        }
        /// <summary>
        /// Menu指定で開始行、終了行だけ指定する場合 現状使用していない
        /// </summary>
        /// <param name="menu"></param>
        /// <param name="StartRow"></param>
        /// <param name="EndRow"></param>
        internal void SetPageBreakLine(String menu, int StartRow, int EndRow)
        {
            if (String.IsNullOrEmpty(menu))
            {
                return;
            }
            SetPageBreakLine(0, 0, menu, 0, StartRow, EndRow);
        }
        /// <summary>
        /// メニュー指定で開始行、終了行、周回用指定する場合 現状使用していない
        /// </summary>
        /// <param name="menu"></param>
        /// <param name="StartRow"></param>
        /// <param name="EndRow"></param>
        internal void SetPageBreakLine(String menu, int Lapcnt, int StartRow, int EndRow)
        {
            if (String.IsNullOrEmpty(menu))
            {
                return;
            }
            SetPageBreakLine(0, 0, menu, Lapcnt, StartRow, EndRow);
        }
        /// <summary>
        /// シート上でページが切り替わる場所を計算する（特別な場合は除く）
        /// </summary>
        internal void SetPageBreakLine(int SyuKbn, int SubSyuKbn, String menu, int Lapcnt, int StartRow, int EndRow)
        {
            // An inverted range adds no breaks.
            if (EndRow < StartRow)
            {
                return;
            }
            int LineType = 0;
            Excel.Range rng;
            Excel.HPageBreaks PageBreak = xlsWorkSheet.HPageBreaks;
            // StartRow itself is skipped, because a break there would only start the block on a
            // new page. Each later row is checked in order, so a row is read after every break
            // added for earlier rows.
            for (int ii = StartRow; ii <= EndRow; ii++)
            {
                if (ii != StartRow)
                {
                    rng = (Excel.Range)xlsWorkSheet.Rows[ii, Type.Missing];
                    // Range.PageBreak reports whether a page break falls at this row. Both
                    // automatic and manual breaks are moved to a block boundary.
                    LineType = rng.PageBreak;
                    if (LineType == (int)(Excel.XlPageBreak.xlPageBreakAutomatic) ||
                        LineType == (int)(Excel.XlPageBreak.xlPageBreakManual))
                    {
                        // AdjustRow moves the break up to the first row of the record block it
                        // would split. The manual break is then added at that row.
                        int realpt = AdjustRow(SyuKbn, SubSyuKbn, menu, Lapcnt, ii, StartRow);
                        rng = (Excel.Range)xlsWorkSheet.Rows[realpt, Type.Missing]; // 改ﾍﾟｰｼﾞだ
                        PageBreak.Add(rng);
                    }
                }
            }
        }
        /// <summary>
        /// リレー：4行
        /// 男女混合リレー：4行
        /// ６の倍数行：トラック
        /// 縦長リレー：3行
        /// ６０は6の倍数のため６に集約もともとは１（トラック）で動いていた
        /// ２０３は6の倍数
        /// </summary>
        private int AdjustRow(int SyuKbn, int SubSyuKbn, String menu, int Lapcnt, int PageBreakRow, int StartRow)
        {
            // Picks the number of sheet rows per record, then snaps PageBreakRow back to the
            // nearest block start counted from StartRow.
            int ret = 0;
            int Jago = 0;
            int per = 0;
            if (String.IsNullOrEmpty(menu))
            {
                int chkSyu;
                // For the Mixed event code the sub-code decides the layout. Any other code is used
                // as it is.
                if (SyuKbn == cmap.CodeMap.AthleticEventMap.GetValue("Mixed").Code)
                {
                    chkSyu = SubSyuKbn;
                }
                else
                {
                    chkSyu = SyuKbn;
                }
                // Track and walking events use one row per record (per=1). Since (x % 1) is 0,
                // their breaks are never moved.
                if (chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("TrackInWindy").Code
                    || chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("TrackInWindless").Code
                    || chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("TrackWithLap").Code
                    || chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("TrackLapSeparate").Code
                    || chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("WalkingRace").Code)
                {
                    per = 1;
                }
                else if (chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("Relay").Code)
                {
                    per = 4;
                }
                else if (chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    per = 3;
                }
                else if (chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("JumpOfHeight").Code
                         || chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("JumpOfLength").Code
                         || chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("Throwing").Code
                         || chkSyu == cmap.CodeMap.AthleticEventMap.GetValue("RoadRace").Code)
                {
                    per = 2;
                }
                else
                {
                    per = 0;
                }
            }
            else
            {
                switch (menu)
                {
                    // With a menu, MixedTotal uses three rows per record and LongRelayOrder uses
                    // one row per lap. A Lapcnt of 0 or less therefore leaves the break unmoved.
                    case "MixedTotal":
                        per = 3;
                        break;
                    case "LongRelayOrder":
                        per = Lapcnt;
                        break;
                    default:
                        per = 0;
                        break;
                }
            }
            if (per > 0)
            {
                // The remainder is how far the break sits inside its block. For example, Relay
                // with StartRow 10 and a break at row 27 gives (27-10)%4 = 1, so the break is
                // returned at row 26.
                Jago = (PageBreakRow - StartRow) % per;
            }
            ret = PageBreakRow - Jago;
            return ret;
        }
        /// <summary>
        /// 縦の印刷範囲をページ毎から、印刷範囲全体のページ数の表示に変更するように記述
        /// 記録用紙の記録欄　※時間が無かったので指定用紙に直接書いてます　（直接テンプレートを書き換える）
        /// </summary>
        internal void SetColumnsPageNo(int OutRow, int LastCol)
        {
            try
            {
                // With n vertical page breaks the print area is n+1 pages wide. Each page gets a
                // "page/total" label, written two columns left of the break that ends it.
                int ColCnt = xlsWorkSheet.VPageBreaks.Count;
                int ColVal;
                for (int ii = 1; ii <= ColCnt; ii++)
                {
                    ColVal = xlsWorkSheet.VPageBreaks[ii].Location.Column;
                    // For example, breaks at columns 15 and 29 make ColCnt 2. This writes "1/3" at
                    // column 13 and "2/3" at column 27 on row OutRow.
                    Write(OutRow, ColVal - 2, String.Format("{0}/{1}", ii, ColCnt + 1));
                }
                // The last page has no break after it, so its label "n+1/n+1" goes one column left
                // of the given last column.
                Write(OutRow, LastCol - 1, String.Format("{0}/{1}", ColCnt + 1, ColCnt + 1));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
