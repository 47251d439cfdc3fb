/*
 * Builds the relay leg results list as an Excel workbook from a template and sends it to the
 * output job. The constructor sets the sort ID and the leg-record flag for use by inherited code.
 * Execute opens the workbook and writes the inherited header. It then calls Output_MainList, which
 * writes the column titles and one row per sorted record, and returns the last row used. That row
 * and the header's returned row bound the print area before the footer is set and EndJob runs.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
    /// <summary>
    /// リザルトリスト（駅伝区間成績）の出力
    /// </summary>
    internal class C160203EXECUTE : C160201EXECUTE
    {
        /// <summary>
        /// Only sets inherited settings; ValueSortID is read again in Output_MainList when it
        /// builds the ResultSort.
        /// </summary>
        internal C160203EXECUTE()
        {
            try
            {
                ValueSortID = BaseExcelInfo.SortID.C090703;     // 駅伝区間成績は、エントリー順で

                KukanListFLG = true;    // 区間記録からリストを作る。
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        internal override void Execute()
        {
            // Kept outside the try so the catch can dispose a workbook that was created but not
            // finished.
            Common.excel.ExcelExClass ExcelFile = null;

            try
            {
                //Excelマクロファイルがある場所からのパス
                ExcelFile = new MiteVio.DRADEBEX.Services.PrintUtility.Common.excel.ExcelExClass(ValueOutputFlg, GetTempletePath(@"\RoadSyukei\160203リザルトリスト（駅伝区間成績）.xls"), GetOutPath(@"\RoadSyukei\160203リザルトリスト（駅伝区間成績）.xls"));

                // HTML name, backup name and printers are assigned before Open.
                ExcelFile.OutputHtmlFileName = ValueHtmlName;
                ExcelFile.OutputBackUpFileName = ValueCyohyoBackUpName;

                ExcelFile.PrinterNames = ValuePrinterNames;

                ExcelFile.Open();

                // The list starts one row below the row Output_Header returns; for example, a
                // header returning 5 puts column titles at 6 and the first record at 7.
                int Row1 = Output_Header(17, ExcelFile);
                int Row2 = Output_MainList(Row1 + 1, ExcelFile);

                // Spans the header row, the title row after it and the last data row Row2, across
                // column 17, the same last column used for the title grid line.
                ExcelFile.SetPrintArea(1, Row1, Row1 + 1, 1, Row2, 17);

                ExcelFile.PageLeftFooder(CommentCov.FooterText());

                ExcelFile.EndJob(ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO, ValueSubNo, ValueRoundNO, ValueKumiNo, ValueLapID);

                // Cleared only after EndJob succeeds, so Dispose runs on the failure path alone.
                ExcelFile = null;

            }
            catch (Exception e)
            {
                if (ExcelFile != null) ExcelFile.Dispose();
                ExcelFile = null;
                throw e;
            }

        }

        /// <summary>
        /// 順位一覧を出力する。
        /// </summary>
        private int Output_MainList(int ExcelRow, Common.excel.ExcelExClass ExcelFile)
        {
            // Returns the last sheet row this method filled, which Execute uses as the bottom of
            // the print area.
            try
            {
                // Titles occupy the odd columns 1 to 17.
                ExcelFile.Write4(ExcelRow, 1, "順位", Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 3, "ﾅﾝﾊﾞｰ", Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 5, "ﾁｰﾑ", Excel.XlHAlign.xlHAlignLeft);

                ExcelFile.Write4(ExcelRow, 7, IniCov.Write_ShimeiTitle(), Excel.XlHAlign.xlHAlignLeft);

                ExcelFile.Write4(ExcelRow, 9, "ｶﾅ", Excel.XlHAlign.xlHAlignLeft);

                // Hidden columns are skipped, not removed, so the later columns keep their
                // positions.
                if (IniCov.Visible_Syozokuchi) ExcelFile.Write4(ExcelRow, 11, "所属地", Excel.XlHAlign.xlHAlignLeft);

                if (IniCov.Visible_Syozoku) ExcelFile.Write4(ExcelRow, 13, "所属", Excel.XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, 15, "区間記録", Excel.XlHAlign.xlHAlignRight);

                ExcelFile.Write4(ExcelRow, 17, "ｺﾒﾝﾄ", Excel.XlHAlign.xlHAlignLeft);

                //罫線
                ExcelFile.Line(ExcelRow, 1, ExcelRow, 17);

                ExcelRow++;

                bool bkMiman;
                Common.xml.RecordingUnits clsRcd = new Common.xml.RecordingUnits();

                MiteVio.DRADEBEX.Services.PrintUtility.Common.ResultSort Sort = new MiteVio.DRADEBEX.Services.PrintUtility.Common.ResultSort(ValueSortID);
                DataView dvSort = Sort.JyuniAfterSort(this.mSyumokuKbn, ValueDataSet.Tables[0], ValueSortFlg);

                // With no records the method returns the row just below the titles, because the
                // final decrement is skipped.
                if (0 < dvSort.Count)
                {
                    DataRow dr;
                    int kumokuKbn;
                    int kirokuKbn;

                    for (int i = 0; i < dvSort.Count; i++)
                    {
                        dr = dvSort[i].Row;

                        // JyuniDisplayCov returns the rank text and sets bkMiman, which decides
                        // below whether the leg time is shown and how the comment is shortened.
                        ExcelFile.Write4(ExcelRow, 1, XmlCov.JyuniDisplayCov(MyParse.TO_Int(dr["JYUNI"]), out bkMiman), Excel.XlHAlign.xlHAlignRight);
                        ExcelFile.Write4(ExcelRow, 3, MyParse.TO_Char(dr["TEAMNO"]), Excel.XlHAlign.xlHAlignRight);
                        ExcelFile.Write4(ExcelRow, 5, MyParse.TO_Char(dr["TEAMMEI"]), Excel.XlHAlign.xlHAlignLeft);

                        ExcelFile.Write4(ExcelRow, 7, IniCov.Write_Shimei(MyParse.TO_Char(dr["KYOGISYAMEI"]), MyParse.TO_Char(dr["GAKUNEN"]), MyParse.TO_Char(dr["SEINEN"])), Excel.XlHAlign.xlHAlignLeft);
                        ExcelFile.Write4(ExcelRow, 9, MyParse.TO_Char(dr["KYOGISYAKANA"]), Excel.XlHAlign.xlHAlignLeft);
                        if (IniCov.Visible_Syozokuchi) ExcelFile.Write4(ExcelRow, 11, MyParse.TO_Char(dr["SYOZOKUTIMEI"]), Excel.XlHAlign.xlHAlignLeft);

                        if (IniCov.Visible_Syozoku) ExcelFile.Write4(ExcelRow, 13, MyParse.TO_Char(dr["SYOZOKUMEI"]), Excel.XlHAlign.xlHAlignLeft);
                        kumokuKbn = MyParse.TO_Int(dr["SYUMOKUKUBUN"]);

                        kirokuKbn = MyParse.TO_Int(dr["KIROKUKUBUN"]);


                        // When bkMiman is false, column 15 stays empty for this record.
                        if (bkMiman)
                        {
                            ExcelFile.Write4(ExcelRow, 15, clsRcd.ConvertDisplay(kumokuKbn, kirokuKbn, MyParse.TO_Decimal(dr["KUKANTIME"])), Excel.XlHAlign.xlHAlignRight);

                        }

                        ExcelFile.Write4(ExcelRow, 17, CommentCov.CovRyaku(MyParse.TO_Char(dr["COMMENT"]), bkMiman), Excel.XlHAlign.xlHAlignLeft);

                        ExcelRow++;
                    }

                    // Undoes the last increment; three records from row 7 fill rows 7 to 9, leave
                    // ExcelRow at 10, and 9 is returned.
                    ExcelRow--;
                }

                return ExcelRow;

            }
            catch (Exception e)
            {
                throw e;
            }

        }

    }
}
