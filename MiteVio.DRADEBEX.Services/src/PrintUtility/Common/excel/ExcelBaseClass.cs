/*
 * Drives Excel through COM interop to fill in and lay out a printable workbook: it opens a file
 * read-only, writes and formats cells on the active sheet, draws borders, merges cells, copies,
 * renames and deletes sheets, saves, and releases the COM objects. Open fills the four shared
 * fields (application, workbook collection, workbook, active sheet), and nearly every other method
 * reads them, so Open must run first. Write and Line are overload chains that fill in default
 * alignment, format, weight and style before reaching one full overload. A typical sequence is
 * Open, edits, NewSave, Close, Quit, then Dispose, which turns user input back on and releases
 * sheet, workbook, workbooks and application in that order.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.excel
{
	internal class ExcelBaseClass
	{
		/// <summary>
		/// Which borders Line draws: the four single edges, the outer frame, the frame plus inside
		/// lines in one or both directions, or only the inside lines.
		/// </summary>
		internal enum MyLinePosition
		{
			Bottom = 0,
			Left = 1,
			Right = 2,
			Top = 3,
			All = 4,
			Fream = 5,
			FreamAndVertical = 6,
			FreamAndHorizontal = 7,
			Vertical = 8,
			Horizontal = 9,
		}
		/// <summary>
		/// Maps in Line to Excel border weights from hairline to thick; an unknown value falls back
		/// to thin.
		/// </summary>
		internal enum MyLineBold
		{
			B1_Hairline = 0,
			B2_Thin = 1,
			B3_Medium = 2,
			B4_xlThick = 3,
		}
		/// <summary>
		/// Maps in Line to Excel line styles; Nothing removes the border, and an unknown value
		/// falls back to continuous.
		/// </summary>
		internal enum MyLineStyle
		{
			Normal = 0,
			Dash = 1,
			DashDot = 2,
			DashDotDot = 3,
			Dot = 4,
			Double = 5,
			Nothing = 6,
			SlantDashDot = 7,
		}
		/// <summary>
		/// Normal leaves the cell's number format untouched, Text sets "@" so input is kept as
		/// text, and Default sets the Japanese-locale General format.
		/// </summary>
		internal enum CellFormat
		{
			Normal,
			Text,
			Default,
		}
		/// <summary>
		/// Values are written straight into Interior.ColorIndex by CellColorChange.
		/// </summary>
		internal enum CellColor
		{
			LightBlue = 34,
			Pink = 38
		}
		/// <summary>
		/// The {0} slot is filled by GetTempFilePath with an empty string first and then with a
		/// counter from 2 upward.
		/// </summary>
		private const string TmpFileName = "UtilityEfml{0}.xls";

		protected Excel.Application xlsApplication;
		protected Excel.Workbooks ExcelWorkBooks;
		protected Excel.Workbook xlsWorkBook;
		protected Excel.Worksheet xlsWorkSheet;

		internal ExcelBaseClass()
			: base()
		{
			try
			{
				xlsApplication = null;
				ExcelWorkBooks = null;
				xlsWorkBook = null;
				xlsWorkSheet = null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		internal void Open(string Path)
		{
			try
			{
				// Starts a new Excel instance each call; the third argument of Workbooks.Open
				// opens the file read-only, so changes must go out through NewSave under another
				// name.
				xlsApplication = new Excel.Application();
				ExcelWorkBooks = xlsApplication.Workbooks;
				xlsWorkBook = ExcelWorkBooks.Open(Path, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				xlsWorkSheet = (Excel.Worksheet)xlsWorkBook.ActiveSheet;
				// Blocks keyboard and mouse input to this instance while it is driven; Dispose
				// sets it back to true.
				xlsApplication.Interactive = false;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		protected void Visible(Boolean visible)
		{
			try
			{
				xlsApplication.Visible = visible;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		internal void TextFit(int Row, int Col)
		{
			try
			{
				Range CellRg = (Range)xlsWorkSheet.Cells[Row, Col];
				CellRg.ShrinkToFit = true;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		internal void Write(int row, int col, string data)
		{
			try
			{
				// Assigns the text with no formatting, unlike the overloads below.
				xlsWorkSheet.Cells[row, col] = data;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		internal void Write(int Row, int Col, string ValueText, int FontSize, bool FontBold)
		{
			try
			{
				// Falls through the chain with General horizontal alignment, leaving the number
				// format alone, centered vertically and horizontal text.
				this.Write(Row, Col, ValueText, FontSize, FontBold, XlHAlign.xlHAlignGeneral);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		internal void Write(int Row, int Col, string ValueText, int FontSize, bool FontBold, Excel.XlHAlign XlHAlign)
		{
			try
			{
				this.Write(Row, Col, ValueText, FontSize, FontBold, XlHAlign, CellFormat.Normal, Excel.XlVAlign.xlVAlignCenter, 0);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		internal void Write(int Row, int Col, string ValueText, int FontSize, bool FontBold, Excel.XlHAlign XlHAlign, CellFormat CellFormat)
		{
			try
			{
				this.Write(Row, Col, ValueText, FontSize, FontBold, XlHAlign, CellFormat, Excel.XlVAlign.xlVAlignCenter, 0);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Orientation 0 sets horizontal text and 1 sets vertical text; any other value leaves the
		/// cell's orientation as it is.
		/// </summary>
		internal void Write(int Row, int Col, string ValueText, int FontSize, bool FontBold, Excel.XlHAlign XlHAlign, CellFormat CellFormat, Excel.XlVAlign XlVAlign, int Orientation)
		{
			try
			{
				Range CellRg = (Range)xlsWorkSheet.Cells[Row, Col];

				//横書き
				switch (Orientation)
				{
					case 0:
						CellRg.Orientation = 0;
						break;
					case 1://縦書き
						CellRg.Orientation = Excel.XlOrientation.xlVertical;
						break;
				}

				//表示形式
				switch (CellFormat)
				{
					// "G/標準" is the Japanese-locale spelling of Excel's General number format.
					case CellFormat.Default:
						CellRg.NumberFormat = "G/標準";
						break;
					case CellFormat.Text:
						CellRg.NumberFormat = "@";
						break;
					case CellFormat.Normal:
						break;
				}

				//太字
				CellRg.Font.Bold = FontBold;
				//フォントサイズ
				CellRg.Font.Size = FontSize;
				//横揃え
				CellRg.HorizontalAlignment = XlHAlign;
				//縦揃え
				CellRg.VerticalAlignment = XlVAlign;


				//データを書く
				if (String.IsNullOrEmpty(ValueText))
				{
					// A null value is written as an empty string, so the cell ends up blank rather
					// than keeping its old content.
					ValueText = String.Empty;
				}
				CellRg.Value = ValueText;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		internal void Write2(int Row, int Col, string ValueText, ExcelWriteFormat ExcelWriteFormat)
		{
			try
			{
				Range CellRg = (Range)xlsWorkSheet.Cells[Row, Col];
				// ExcelWriteFormat applies its formatting before the value goes in; the range is
				// released afterwards so the COM reference does not linger.
				ExcelWriteFormat.FormatCell(CellRg);
				CellRg.Value = ValueText;
				this.RunReleaseComObject(CellRg);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		internal void Write3(int Row, int Col, string ValueText, ExcelWriteFormat ExcelWriteFormat, int FontSize)
		{
			try
			{
				Range CellRg = (Range)xlsWorkSheet.Cells[Row, Col];
				ExcelWriteFormat.FormatCell(CellRg);
				CellRg.Value = ValueText;
				//フォントサイズ
				CellRg.Font.Size = FontSize;
				this.RunReleaseComObject(CellRg);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		internal void Write4(int Row, int Col, string ValueText, Excel.XlHAlign XlHAlign)
		{
			try
			{
				Range CellRg = (Range)xlsWorkSheet.Cells[Row, Col];
				CellRg.Value = ValueText;
				//横揃え
				CellRg.HorizontalAlignment = XlHAlign;
				this.RunReleaseComObject(CellRg);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Colors the rectangle between the two corner cells; a CellColor value outside the two
		/// cases leaves the fill unchanged.
		/// </summary>
		internal void CellColorChange(int Row1, int Col1, int Row2, int Col2, CellColor Color)
		{
			Range CellRg = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[Row1, Col1], xlsWorkSheet.Cells[Row2, Col2]);
			switch (Color)
			{
				case CellColor.LightBlue:
					//水色
					CellRg.Interior.ColorIndex = 34;
					break;
				case CellColor.Pink:
					//ピンク
					CellRg.Interior.ColorIndex = 38;
					break;
			}
		}
		internal void MergeCellsTextFit(int Row1, int Col1, int Row2, int Col2, String data)
		{
			try
			{
				Range CellRg = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[Row1, Col1], xlsWorkSheet.Cells[Row2, Col2]);
				CellRg.MergeCells = true;
				Range CellRg2 = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[Row1, Col1], xlsWorkSheet.Cells[Row1, Col1]);
				// Gives the whole merged block the font size of its top-left cell before
				// shrink-to-fit and the value are applied.
				CellRg.Font.Size = CellRg2.Font.Size;
				CellRg.ShrinkToFit = true;
				CellRg.Value = data;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		internal void MergeCells(int Row1, int Col1, int Row2, int Col2)
		{
			try
			{
				Range CellRg = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[Row1, Col1], xlsWorkSheet.Cells[Row2, Col2]);
				CellRg.MergeCells = true;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		/// <summary>
		/// Walks left from RightCol, subtracting each cell's Width (points) from a 120-point budget
		/// until it is used up, then merges columns c..RightCol in RowCnt rows starting at Row and
		/// returns c. Example: three columns of 48 points each give 72, 24, then -24, so c is
		/// RightCol-2 and three columns merge. Column 1 is never measured: if the budget lasts to
		/// column 2, the loop ends with c = 1.
		/// </summary>
		internal int RightColMerge(int Row, int RightCol, int RowCnt)
		{
			try
			{
				int width = 120;
				double length = width;
				int cEnd = RightCol;
				int c;
				for (c = RightCol; 1 < c; c--)
				{
					Excel.Range CellRg = (Excel.Range)xlsWorkSheet.Cells[Row, c];
					length = length - (double)CellRg.Width;
					if (length <= 0)
					{
						break;
					}
				}
				//結合する
				for (int i = 0; i < RowCnt; i++)
				{
					this.MergeCells(Row + i, c, Row + i, cEnd);
				}
				return c;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		/// <summary>
		/// Same walk and merge as RightColMerge, with a 90-point budget instead of 120.
		/// </summary>
		internal int RightColMerge2(int Row, int RightCol, int RowCnt)
		{
			try
			{
				int width = 90;
				double length = width;
				int cEnd = RightCol;
				int c;
				for (c = RightCol; 1 < c; c--)
				{
					Excel.Range CellRg = (Excel.Range)xlsWorkSheet.Cells[Row, c];
					length = length - (double)CellRg.Width;
					if (length <= 0)
					{
						break;
					}
				}

				//結合する
				for (int i = 0; i < RowCnt; i++)
				{
					this.MergeCells(Row + i, c, Row + i, cEnd);
				}
				return c;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		internal void SetRowHeight(int Row, int Col, double RowHight, ExcelWriteFormat ExcelWriteFormat)
		{
			try
			{
				Range CellRg = (Range)xlsWorkSheet.Cells[Row, Col];
				ExcelWriteFormat.FormatCell(CellRg);

				// RowHeight is set through one cell but applies to the whole row; the cell also
				// receives ExcelWriteFormat's formatting first.
				CellRg.RowHeight = RowHight;
				this.RunReleaseComObject(CellRg);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		internal void Line(int Row1, int Col1, int Row2, int Col2, MyLinePosition MyPosition)
		{
			try
			{
				this.Line(Row1, Col1, Row2, Col2, MyPosition, MyLineBold.B2_Thin, MyLineStyle.Normal);
			}
			catch (Exception ex)
			{
				throw (ex);
			}

		}
		internal void Line(int Row1, int Col1, int Row2, int Col2, MyLinePosition MyPosition, MyLineBold MyBold)
		{
			try
			{
				this.Line(Row1, Col1, Row2, Col2, MyPosition, MyBold, MyLineStyle.Normal);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		/// <summary>
		/// Converts the weight and style enums first, then applies them to the chosen borders of
		/// the rectangle between the two corner cells.
		/// </summary>
		internal void Line(int Row1, int Col1, int Row2, int Col2, MyLinePosition MyPosition, MyLineBold MyBold, MyLineStyle MyStyle)
		{
			try
			{
				Excel.XlBorderWeight XlBorderWeight;
				switch (MyBold)
				{
					case MyLineBold.B1_Hairline:
						XlBorderWeight = Excel.XlBorderWeight.xlHairline;
						break;
					case MyLineBold.B2_Thin:
						XlBorderWeight = Excel.XlBorderWeight.xlThin;
						break;
					case MyLineBold.B3_Medium:
						XlBorderWeight = Excel.XlBorderWeight.xlMedium;
						break;
					case MyLineBold.B4_xlThick:
						XlBorderWeight = Excel.XlBorderWeight.xlThick;
						break;
					default:
						XlBorderWeight = Excel.XlBorderWeight.xlThin;
						break;
				}
				Excel.XlLineStyle XlLineStyle;
				switch (MyStyle)
				{
					case MyLineStyle.Dash:
						XlLineStyle = Excel.XlLineStyle.xlDash;
						break;
					case MyLineStyle.DashDot:
						XlLineStyle = Excel.XlLineStyle.xlDashDot;
						break;
					case MyLineStyle.DashDotDot:
						XlLineStyle = Excel.XlLineStyle.xlDashDotDot;
						break;

					case MyLineStyle.Dot:
						XlLineStyle = Excel.XlLineStyle.xlDot;
						break;
					case MyLineStyle.Double:
						XlLineStyle = Excel.XlLineStyle.xlDouble;
						break;
					case MyLineStyle.Normal:
						XlLineStyle = Excel.XlLineStyle.xlContinuous;
						break;
					case MyLineStyle.Nothing:
						XlLineStyle = Excel.XlLineStyle.xlLineStyleNone;
						break;
					case MyLineStyle.SlantDashDot:
						XlLineStyle = Excel.XlLineStyle.xlSlantDashDot;
						break;
					default:
						XlLineStyle = Excel.XlLineStyle.xlContinuous;
						break;
				}
				Excel.Range CellRg = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[Row1, Col1], xlsWorkSheet.Cells[Row2, Col2]);
				Excel.Border CellRgBorder = null;
				switch (MyPosition)
				{
					case MyLinePosition.Bottom:
						CellRgBorder = CellRg.Borders[Excel.XlBordersIndex.xlEdgeBottom];
						CellRgBorder.LineStyle = XlLineStyle;
						// Weight is only set when a visible line is drawn; with the Nothing style
						// just the line style is cleared.
						if (XlLineStyle != Excel.XlLineStyle.xlLineStyleNone)
						{
							CellRgBorder.Weight = XlBorderWeight;
						}
						break;
					case MyLinePosition.Left:
						CellRgBorder = CellRg.Borders[Excel.XlBordersIndex.xlEdgeLeft];
						CellRgBorder.LineStyle = XlLineStyle;
						if (XlLineStyle != Excel.XlLineStyle.xlLineStyleNone)
						{
							CellRgBorder.Weight = XlBorderWeight;
						}
						break;
					case MyLinePosition.Right:
						CellRgBorder = CellRg.Borders[Excel.XlBordersIndex.xlEdgeRight];
						CellRgBorder.LineStyle = XlLineStyle;
						if (XlLineStyle != Excel.XlLineStyle.xlLineStyleNone)
						{
							CellRgBorder.Weight = XlBorderWeight;
						}
						break;
					case MyLinePosition.Top:
						CellRgBorder = CellRg.Borders[Excel.XlBordersIndex.xlEdgeTop];
						CellRgBorder.LineStyle = XlLineStyle;
						if (XlLineStyle != Excel.XlLineStyle.xlLineStyleNone)
						{
							CellRgBorder.Weight = XlBorderWeight;
						}
						break;
					case MyLinePosition.All:
						// BorderAround draws the outer frame; the inside lines are added only when
						// the range spans more than one row or column, since a single row or
						// column has no inside border.
						CellRg.BorderAround(XlLineStyle, XlBorderWeight, Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
						if (Row1 != Row2)
						{
							CellRgBorder = CellRg.Borders[Excel.XlBordersIndex.xlInsideHorizontal];
							CellRgBorder.LineStyle = XlLineStyle;
							if (XlLineStyle != Excel.XlLineStyle.xlLineStyleNone)
							{
								CellRgBorder.Weight = XlBorderWeight;
							}
						}
						if (Col1 != Col2)
						{
							CellRgBorder = CellRg.Borders[Excel.XlBordersIndex.xlInsideVertical];
							CellRgBorder.LineStyle = XlLineStyle;
							if (XlLineStyle != Excel.XlLineStyle.xlLineStyleNone)
							{
								CellRgBorder.Weight = XlBorderWeight;
							}
						}
						break;
					case MyLinePosition.Fream:
						CellRg.BorderAround(XlLineStyle, XlBorderWeight, Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
						break;
					case MyLinePosition.FreamAndVertical:
						CellRg.BorderAround(XlLineStyle, XlBorderWeight, Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
						if (Col1 != Col2)
						{
							CellRgBorder = CellRg.Borders[Excel.XlBordersIndex.xlInsideVertical];
							CellRgBorder.LineStyle = XlLineStyle;
							if (XlLineStyle != Excel.XlLineStyle.xlLineStyleNone)
							{
								CellRgBorder.Weight = XlBorderWeight;
							}
						}
						break;
					case MyLinePosition.FreamAndHorizontal:
						CellRg.BorderAround(XlLineStyle, XlBorderWeight, Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
						if (Row1 != Row2)
						{
							CellRgBorder = CellRg.Borders[Excel.XlBordersIndex.xlInsideHorizontal];
							CellRgBorder.LineStyle = XlLineStyle;
							if (XlLineStyle != Excel.XlLineStyle.xlLineStyleNone)
							{
								CellRgBorder.Weight = XlBorderWeight;
							}
						}
						break;
					case MyLinePosition.Vertical:
						if (Col1 != Col2)
						{
							CellRgBorder = CellRg.Borders[Excel.XlBordersIndex.xlInsideVertical];
							CellRgBorder.LineStyle = XlLineStyle;
							if (XlLineStyle != Excel.XlLineStyle.xlLineStyleNone)
							{
								CellRgBorder.Weight = XlBorderWeight;
							}
						}
						break;
					case MyLinePosition.Horizontal:
						if (Row1 != Row2)
						{
							CellRgBorder = CellRg.Borders[Excel.XlBordersIndex.xlInsideHorizontal];
							CellRgBorder.LineStyle = XlLineStyle;
							if (XlLineStyle != Excel.XlLineStyle.xlLineStyleNone)
							{
								CellRgBorder.Weight = XlBorderWeight;
							}
						}
						break;
				}
				// CellRgBorder stays null for Fream and for inside-only cases on a single row or
				// column; RunReleaseComObject skips null.
				this.RunReleaseComObject(CellRgBorder);
				this.RunReleaseComObject(CellRg);
			}
			catch (Exception ex)
			{
				throw (ex);
			}

		}


		/// <summary>
		/// Copies the sheet at the 1-based BaseSheetIdx to the end of the workbook and returns the
		/// copy's index, which is the old count plus one. Example: with 3 sheets, copying sheet 1
		/// places the copy at index 4 and returns 4. The active-sheet field is not moved to the
		/// copy.
		/// </summary>
		internal int SheetCopy(int BaseSheetIdx)
		{
			try
			{
				Excel.Worksheet xlsBaseSheet = (Excel.Worksheet)xlsWorkBook.Sheets[BaseSheetIdx];
				Int32 tmpBaseSheetCnt = xlsWorkBook.Sheets.Count;
				xlsBaseSheet.Copy(Type.Missing, xlsWorkBook.Sheets[tmpBaseSheetCnt]);
				//シート数をかえす
				return tmpBaseSheetCnt + 1;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		internal void AutoFitRow()
		{
			try
			{
				//全行オートフィット
				xlsWorkSheet.Rows.AutoFit();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		internal void AutoFitRow(int Row1, int Row2)
		{
			try
			{
				// Column 1 only anchors the range; EntireRow then fits every row from Row1 to
				// Row2.
				Range CellRg = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[Row1, 1], xlsWorkSheet.Cells[Row2, 1]);
				CellRg.EntireRow.AutoFit();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		internal void AutoFitCol()
		{
			try
			{
				//全列オートフィット
				xlsWorkSheet.Columns.AutoFit();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		internal void ColumnWidthChange(int Col, double Size)
		{
			try
			{
				// ColumnWidth set on a row-1 cell changes the whole column, in Excel's
				// character-width units.
				Excel.Range CellRg = (Excel.Range)xlsWorkSheet.Cells[1, Col];
				CellRg.ColumnWidth = Size;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		//列の範囲指定の幅の変更
		internal void ColumnWidthChange(int Col1, int Col2, double Size)
		{
			try
			{
				Excel.Range CellRg = xlsWorkSheet.get_Range(xlsWorkSheet.Cells[1, Col1], xlsWorkSheet.Cells[1, Col2]);
				CellRg.ColumnWidth = Size;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Builds the active sheet's name from Format and args, stripping forbidden characters from
		/// each arg and shortening args to fit the 31-character limit. The args array is changed in
		/// place, so a caller passing its own array sees the stripped and trimmed values.
		/// </summary>
		internal void SetSheetMei(String Format, params string[] args)
		{
			try
			{
				String tmp = String.Format(Format, args);
				//空白は入れれない。
				if (String.IsNullOrEmpty(tmp))
				{
					// Thrown when the formatted name is empty, with a message saying a sheet name
					// cannot be blank.
					throw (new System.Exception("シート名に空白はできません。"));
				}

				for (int i = 0; i < args.Length; i++)
				{
					SheetMeiCheck(ref args[i]);
				}
				String sheetName = String.Format(Format, args);

				// Trimming runs from the second-to-last arg backward, so the last arg and the
				// Format text are never shortened. Example: args of 20, 10 and 5 characters in
				// "{0}_{1}_{2}" give 37 characters, 6 too many; the 10-character arg is cut to 4,
				// giving 31. An arg shorter than the excess is cut to its first character and the
				// rest carries to the next arg to the left.
				if (31 < sheetName.Length)
				{
					int exTmp = sheetName.Length - 31;

					for (int index = args.Length - 2; 0 <= index; index--)
					{
						if (args[index].Length == 0)
						{
							continue;
						}
						if (args[index].Length <= exTmp)
						{
							exTmp = exTmp - (args[index].Length - 1);
							args[index] = args[index].Substring(0, 1);
						}
						else
						{
							args[index] = args[index].Substring(0, args[index].Length - exTmp);
							exTmp = 0;
						}

						if (exTmp == 0)
						{
							break;
						}
					}
					sheetName = String.Format(Format, args);
					if (31 < sheetName.Length)
					{
						// Still too long after trimming; the message quotes the untrimmed name
						// from the first format.
						throw (new System.Exception("シート名にできる最大文字数31文字を超えています。" + "\n『" + tmp + "』"));
					}
				}

				xlsWorkSheet.Name = sheetName;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Removes characters Excel does not allow in sheet names, in both ASCII and full-width
		/// forms.
		/// </summary>
		private void SheetMeiCheck(ref String SheetMei)
		{
			try
			{
				SheetMei = SheetMei.Replace(":", "");
				SheetMei = SheetMei.Replace(@"\", @"");
				SheetMei = SheetMei.Replace("/", "");
				SheetMei = SheetMei.Replace("?", "");
				SheetMei = SheetMei.Replace("*", "");
				SheetMei = SheetMei.Replace("[", "");
				SheetMei = SheetMei.Replace("]", "");

				SheetMei = SheetMei.Replace("：", "");
				SheetMei = SheetMei.Replace("￥", "");
				SheetMei = SheetMei.Replace("／", "");
				SheetMei = SheetMei.Replace("？", "");
				SheetMei = SheetMei.Replace("＊", "");
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// 列削除
		/// </summary>
		internal void DeleteColumn(int Col)
		{
			try
			{
				Excel.Range Target = (Excel.Range)xlsWorkSheet.Columns[Col];
				// Deleting the column shifts the columns to its right one place left, so later
				// column numbers drop by one.
				Target.Delete(Type.Missing);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// シート削除
		/// </summary>
		internal void DeleteSheet(int SheetIdx)
		{
			try
			{
				Excel.Worksheet xlsSumSheet;
				xlsSumSheet = (Excel.Worksheet)xlsWorkBook.Sheets[SheetIdx];

				bool AlartStatus;
				// Confirmation dialogs are turned off so Delete does not wait for a prompt, and
				// the earlier setting is put back afterwards.
				AlartStatus = xlsApplication.DisplayAlerts;
				xlsApplication.DisplayAlerts = false;
				xlsSumSheet.Delete();
				xlsApplication.DisplayAlerts = AlartStatus;
				xlsSumSheet = null;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		internal void NewSave(String filename)
		{
			try
			{
				// Saves the application's active workbook, which is not necessarily the one held
				// in xlsWorkBook, under the new name.
				xlsApplication.ActiveWorkbook.SaveAs(filename, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			}
			catch (Exception ex)
			{
				throw (ex);
			}

		}

		internal void Close()
		{
			try
			{
				if (xlsWorkBook != null)
				{
					// Marking the workbook as saved lets it close without a save prompt, dropping
					// unsaved edits; Workbooks.Close then closes every workbook in this instance.
					xlsWorkBook.Saved = true;
				}
				xlsApplication.Workbooks.Close();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		public void Quit()
		{
			try
			{
				//決められた場所へ保存などの流れの後に行う
				xlsApplication.Quit();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		/// <summary>
		/// Releases the sheet before the workbook and the application last, then clears the fields;
		/// the fields are cleared on failure too, and a second call finds nulls and does nothing.
		/// </summary>
		internal virtual void Dispose()
		{
			try
			{
				if (xlsApplication != null)
				{
					xlsApplication.Interactive = true;
				}

				//End
				RunReleaseComObject(xlsWorkSheet);
				RunReleaseComObject(xlsWorkBook);
				RunReleaseComObject(ExcelWorkBooks);
				RunReleaseComObject(xlsApplication);

				xlsWorkSheet = null;
				xlsWorkBook = null;
				ExcelWorkBooks = null;
				xlsApplication = null;
			}
			catch (Exception ex)
			{
				xlsWorkSheet = null;
				xlsWorkBook = null;
				ExcelWorkBooks = null;
				xlsApplication = null;

				throw (ex);
			}
		}

		protected void RunReleaseComObject(Object Obj)
		{
			try
			{
				// Non-COM and null objects are ignored, so callers may pass fields that were never
				// set.
				if (Obj != null && Marshal.IsComObject(Obj))
				{
					Marshal.ReleaseComObject(Obj);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Returns the first unused name in the temp folder: UtilityEfml.xls, then
		/// UtilityEfml2.xls, UtilityEfml3.xls and so on. The file is not created here, so the name
		/// is only known to be free at the moment of the check.
		/// </summary>
		protected String GetTempFilePath()
		{
			try
			{
				String Path;
				String TmpDir = System.IO.Path.GetTempPath();
				if (!TmpDir.EndsWith("\\"))
				{
					TmpDir += "\\";
				}
				Path = TmpDir + String.Format(ExcelBaseClass.TmpFileName, String.Empty);
				int cnt = 2;
				while (File.Exists(Path))
				{
					Path = TmpDir + String.Format(ExcelBaseClass.TmpFileName, cnt.ToString());
					cnt++;
				}
				return Path;
			}
			catch (Exception ex)
			{
				throw (ex);
			}

		}

		/// <summary>
		/// Retries File.Delete on IOException, calling Dispose after each failure to release
		/// Excel's COM objects. Cnt starts at 1 and the error is rethrown once Cnt passes 3, so the
		/// delete is tried four times in all. Errors other than IOException are rethrown at once.
		/// </summary>
		protected void DeleteFile(String Path)
		{
			try
			{
				int Cnt = 1;
				while (true)
				{
					try
					{
						File.Delete(Path);
						break;
					}
					catch (System.IO.IOException ex)
					{
						Dispose();
						if (3 < Cnt)
						{
							throw (ex);
						}
						Cnt++;
					}
					catch (Exception ex)
					{
						throw (ex);
					}
				}

			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
	}
}
