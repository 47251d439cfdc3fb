/*
 * Fills a result list workbook, opened from a template, with a header, a table of split times for
 * each entry returned by SQL_Rekidai, and then a two-row block per athlete holding goal, passing
 * and lap times under each checkpoint column. Execute opens the ExcelExClass file and calls
 * Output_Header before Output_MainList. That order matters because SplitLapHyo, reached from the
 * header step, sets the LapSuu field that the main list and its frames use to count columns. Both
 * steps can widen the right edge column that Execute then passes to SetPrintArea. The checkpoint
 * list comes from SQL_Lap_RoadSyukei, which is queried again in each method that needs it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
    internal class C160102EXECUTE : BaseExecute
    {

        /// <summary>
        /// Number of checkpoints, set by SplitLapHyo; it stays 0 until Output_Header runs, and
        /// Output_MainList and MainListFream size their columns from it.
        /// </summary>
        private int LapSuu;

        internal C160102EXECUTE()
        {
            LapSuu = 0;
            // This sort ID is handed to ResultSort in Output_MainList.
            ValueSortID = BaseExcelInfo.SortID.C090602;
        }

        /// <summary>
        /// 実行処理
        /// </summary>
        internal void Execute()
        {
            ExcelExClass pExcelFile = null;

            try
            {
                int iExcelRow;
                int iExcelRightEndCol;
                int iSetPageBreakLine;

                pExcelFile = new ExcelExClass(ValueOutputFlg, GetTempletePath(@"\RoadSyukei\160102リザルトリスト（ロード競歩）.xls"), GetOutPath(@"\RoadSyukei\160102リザルトリスト（ロード競歩）.xls"));
                pExcelFile.OutputHtmlFileName = ValueHtmlName;
                pExcelFile.OutputBackUpFileName = ValueCyohyoBackUpName;
                pExcelFile.PrinterNames = ValuePrinterNames;
                pExcelFile.Open();
                //----------------------------------------------------------------------
                iExcelRightEndCol = 16;
                //----------------------------------------------------------------------
                iExcelRow = Output_Header(ref iExcelRightEndCol, pExcelFile);
                // The main list begins on the row after the header; the returned value is its last
                // row written, used as the page break line and the bottom of the print area.
                iSetPageBreakLine = Output_MainList(iExcelRow + 1, pExcelFile, ref iExcelRightEndCol);
                //----------------------------------------------------------------------
                pExcelFile.AutoFitRow();
                pExcelFile.PageLeftFooder(CommentCov.FooterText());
                pExcelFile.PageRightFooder();
                // Moves past the header's last row before the value is passed to SetPrintArea and
                // SetPageBreakLine.
                iExcelRow++;
                pExcelFile.SetPrintArea(1, iExcelRow, iExcelRow + 1, 1, iSetPageBreakLine, iExcelRightEndCol);
                pExcelFile.SetPageBreakLine(mSyumokuKbn, ValueSubNo, iExcelRow + 1, iSetPageBreakLine);
                pExcelFile.SetSheetMei("{0}組", MyParse.TO_Char(ValueKumiNo));
                pExcelFile.EndJob(ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO, ValueSubNo, ValueRoundNO, ValueKumiNo, ValueLapID);
                // Cleared after EndJob so the catch block disposes the file only when a step
                // before this point failed.
                pExcelFile = null;
            }
            catch (Exception ex)
            {
                if (pExcelFile != null)
                    pExcelFile.Dispose();

                pExcelFile = null;

                throw ex;
            }
        }

        /// <summary>
        /// 帳票表題／項目見出し部の作成
        /// </summary>
        /// <param name="ExcelRightEndCol"></param>
        /// <param name="ExcelFile"></param>
        /// <returns></returns>
        protected int Output_Header(ref int ExcelRightEndCol, ExcelExClass ExcelFile)
        {
            try
            {
                DataView pLapView = SQL_Lap_RoadSyukei();

                // With more than 10 checkpoints the right edge becomes 6 + count, so 12
                // checkpoints give column 18; with 10 or fewer it keeps the caller's value, 16
                // from Execute.
                if (10 < pLapView.Count)
                    ExcelRightEndCol = 6 + pLapView.Count;

                //1-1.ヘッダー出力
                int iExcelRow = base.Output_Header_RoadSyukei(ExcelRightEndCol, ExcelFile);

                //1-2.記録見出し
                int iSyumokuKbn, iKirokuKbn;
                // These kinds are passed to SQL_Rekidai and on to SplitLapHyo, where
                // ConvertDisplay uses them to format each split time.
                SQL_Categorymei(out iSyumokuKbn, out iKirokuKbn);
                List<string> pTitleList = new List<string>();
                List<Rekidai> pRekidaiNoList = new List<Rekidai>();
                SQL_Rekidai(iSyumokuKbn, iKirokuKbn, out pTitleList, out pRekidaiNoList);
                iExcelRow = SplitLapHyo(iSyumokuKbn, iKirokuKbn, iExcelRow, ExcelRightEndCol, pRekidaiNoList, ExcelFile);

                // Returns the row after the split table.
                iExcelRow++;

                return iExcelRow;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes the split table: a heading row with checkpoint names from column 6, then one row
        /// per entry with its title in column 4 and its times filled by SplitLapHyo_List. It
        /// returns the last row written; starting from row 10 with two entries, the heading goes on
        /// row 11, the entries on 12 and 13, and 13 is returned; with no entries the heading row is
        /// returned.
        /// </summary>
        private int SplitLapHyo(int SyumokuKbn, int KirokuKbn, int ExcelRow, int ExcelRightEndCol, List<Rekidai> RekidaiNoList, ExcelExClass ExcelFile)
        {
            try
            {
                ExcelWriteFormat pExcelWriteFormat = new ExcelWriteFormat();
                pExcelWriteFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignCenter;

                DataView pLapView = SQL_Lap_RoadSyukei();
                // Stores the checkpoint count for the rest of the report; Output_MainList and
                // MainListFream read it later.
                LapSuu = pLapView.Count;

                ExcelRow++;

                // Borders span the heading row plus one row per entry: columns 4 to 5 get a frame
                // with horizontal lines, and checkpoint columns 6 to 5 + LapSuu get every line.
                ExcelFile.Line(ExcelRow, 4, ExcelRow + RekidaiNoList.Count, 5, ExcelBaseClass.MyLinePosition.FreamAndHorizontal);
                ExcelFile.Line(ExcelRow, 6, ExcelRow + RekidaiNoList.Count, 5 + LapSuu, ExcelBaseClass.MyLinePosition.All);
                ExcelFile.Write(ExcelRow, 4, "ｽﾌﾟﾘｯﾄﾀｲﾑ");
                for (int iLap = 0; iLap < pLapView.Count; iLap++)
                    ExcelFile.Write2(ExcelRow, 6 + iLap, MyParse.TO_Char(pLapView[iLap].Row["KANMONMEI"]), pExcelWriteFormat);

                int iRekidaiNo;
                string strRekidaiMei;
                for (int i = 0; i < RekidaiNoList.Count; i++)
                {
                    ExcelRow++;
                    Rekidai pRekidai = RekidaiNoList[i];
                    iRekidaiNo = pRekidai.NO;
                    strRekidaiMei = pRekidai.Title;
                    int iKirokuFLG = pRekidai.KirokuFLG;

                    ExcelFile.Write(ExcelRow, 4, strRekidaiMei);
                    SplitLapHyo_List(SyumokuKbn, KirokuKbn, iKirokuFLG, ExcelRow, iRekidaiNo, ExcelFile);
                }

                return ExcelRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Items returned for the tournament and entry number are placed by position, so item i
        /// goes to column 6 + i under the i-th checkpoint heading, with no match on checkpoint
        /// number.
        /// </summary>
        private void SplitLapHyo_List(int SyumokuKbn, int KirokuKbn, int KirokuFLG, int ExcelRow, int RekidaiNo, ExcelExClass ExcelFile)
        {

            try
            {
                ExcelWriteFormat pExcelWriteFormat = new ExcelWriteFormat();
                pExcelWriteFormat.SetYokoIchi = Excel.XlHAlign.xlHAlignCenter;

                RecordingUnits pRecordingUnits = new RecordingUnits();
                SQL_SELa307 resultData = PrintForResultRegistration.ExecuteSQL_SELa307(new SQL_SELa307Parameters()
                {
                    TAIKAINO = this.ValueTAIKAINO,
                    REKIDAINO = RekidaiNo
                });

                for (int i = 0; i < resultData.Items.Length; i++)
                {
                    ExcelFile.Write2(ExcelRow, 6 + i, pRecordingUnits.ConvertDisplay(KirokuKbn, resultData.Items[i].KIROKU, SyumokuKbn, KirokuFLG), pExcelWriteFormat);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// ﾒｲﾝﾘｽﾄの作成
        /// </summary>
        /// <param name="ExcelRow"></param>
        /// <param name="ExcelRightEndCol"></param>
        /// <param name="ExcelFile"></param>
        /// <returns></returns>
        private int Output_MainList(int ExcelRow, ExcelExClass ExcelFile, ref int ExcelRightEndCol) 
        {
            // Writes the heading row at ExcelRow, then a two-row block per athlete, and returns
            // the lower row of the last block.
            try
            {
                bool bJyuni;

                ExcelWriteFormat pExcelWriteFormat1 = new ExcelWriteFormat();
                pExcelWriteFormat1.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;

                ExcelWriteFormat pExcelWriteFormat2 = new ExcelWriteFormat();
                pExcelWriteFormat2.SetYokoIchi = Excel.XlHAlign.xlHAlignCenter;


                // Column of the comment, 6 + LapSuu, right after the last checkpoint column; with
                // 8 checkpoints it is 14.
                int iEndRow = 5 + LapSuu + 1;

                ExcelFile.Line(ExcelRow, 1, ExcelRow, iEndRow, ExcelBaseClass.MyLinePosition.All);

                //----------------------------------------------------------------------
                DataView pLapView = SQL_Lap_RoadSyukei();


                ExcelFile.Write2(ExcelRow, 1, "順位", pExcelWriteFormat1); //順位
                ExcelFile.Write2(ExcelRow, 2, "ﾅﾝﾊﾞｰ", pExcelWriteFormat1);

                ExcelFile.Write2(ExcelRow, 3, IniCov.Write_ShimeiTitle(), pExcelWriteFormat1); //氏名

                string strLine2 = string.Empty;
                //所属地所属判定
                if (IniCov.Visible_Syozokuchi) strLine2 += "所属地\n";
                if (IniCov.Visible_Syozoku) strLine2 += "所　属";

                // When both area and affiliation are shown, the heading has two lines, matching
                // the upper and lower rows of each athlete block.
                ExcelFile.Write2(ExcelRow, 4, strLine2, pExcelWriteFormat1);
                ExcelFile.Write2(ExcelRow, 5, "ｺﾞｰﾙ記録", pExcelWriteFormat1);

                for (int i = 0; i < pLapView.Count; i++)
                {
                    ExcelFile.Write2(ExcelRow, 6 + i, MyParse.TO_Char(pLapView[i].Row["KANMONMEI"]), pExcelWriteFormat2);
                }
                ExcelFile.Write2(ExcelRow, 6 + pLapView.Count, "ｺﾒﾝﾄ", pExcelWriteFormat1);


                ResultSort pResultSort = new ResultSort(ValueSortID);
                // The loop writes each row into the most recently started block, so it depends on
                // this ordering keeping an athlete's rows together and in checkpoint order.
                DataView mDataView = pResultSort.JyuniAfterSort(
                    mSyumokuKbn, ValueDataSet.Tables[0], ValueSortFlg);
                pResultSort.SortKeyAddLapID(mDataView);

                ExcelWriteFormat pExcelWriteFormat3 = new ExcelWriteFormat();
                pExcelWriteFormat3.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;

                List<string> strKyogiNoList = new List<string>();
                string strKyogiNo;
                int iRowSubRoadSyukei;
                int iLapID;

                int j = 0;
                RecordingUnits pRecordingUnits = new RecordingUnits();
                // Steps back one row so the first new athlete's +2 lands on the row after the
                // heading; a heading on row 20 gives blocks on rows 21–22, 23–24 and so on.
                ExcelRow--;

                bJyuni = false;
                for (int i = 0; i < mDataView.Count; i++)
                {
                    DataRow pDataRow = mDataView[i].Row;
                    //競技者情報
                    int iSyumokuKbn = MyParse.TO_Int(pDataRow["SYUMOKUKUBUN"]);
                    int iKirokuKbn = MyParse.TO_Int(pDataRow["KIROKUKUBUN"]);
                    // Name, number and lane together identify an athlete; a repeated key means
                    // another checkpoint row for the same athlete.
                    strKyogiNo = MyParse.TO_Char(pDataRow["KYOGISYAMEI"]) + "\t" + MyParse.TO_Char(pDataRow["NUMBER"]) + "\t" + MyParse.TO_Char(pDataRow["LANE"]);
                    int iLane = MyParse.TO_Int(pDataRow["LANE"]);
                    iLapID = MyParse.TO_Int(pDataRow["LAPID"]);

                    // An unseen athlete (name, number and lane) starts a new two-row block: the
                    // upper row holds kana, area, goal time and passing times, and the lower row
                    // holds rank, number, name, affiliation and lap times.
                    if (!strKyogiNoList.Contains(strKyogiNo))
                    {
                        //新規選手
                        ExcelRow = ExcelRow + 2;
                        MainListFream(ExcelRow, ExcelFile);

                        // JyuniDisplayCov also sets bJyuni, which decides whether the goal,
                        // passing and lap times are written and is passed to CovRyaku; it keeps
                        // its value for the athlete's later rows.
                        ExcelFile.Write(ExcelRow + 1, 1, XmlCov.JyuniDisplayCov(MyParse.TO_Int(pDataRow["JYUNI"]), out bJyuni));
                        ExcelFile.Write(ExcelRow + 1, 2, MyParse.TO_Char(pDataRow["NUMBER"]));
                        ExcelFile.Write(ExcelRow, 3, MyParse.TO_Char(pDataRow["KYOGISYAKANA"]));
                        ExcelFile.Write(ExcelRow + 1, 3, IniCov.Write_Shimei(
                            MyParse.TO_Char(pDataRow["KYOGISYAMEI"]),
                            MyParse.TO_Char(pDataRow["GAKUNEN"]),
                            MyParse.TO_Char(pDataRow["SEINEN"])
                        ));

                        if (IniCov.Visible_Syozokuchi)
                            ExcelFile.Write(ExcelRow, 4, MyParse.TO_Char(pDataRow["SYOZOKUTIMEI"]));

                        if (IniCov.Visible_Syozoku)
                            ExcelFile.Write(ExcelRow + 1, 4, MyParse.TO_Char(pDataRow["SYOZOKUMEI"]));

                        if (bJyuni)
                        {
                            decimal dSougouKiroku = MyParse.TO_Decimal(pDataRow["SOUGOUKIROKU"]);
                            ExcelFile.Write(ExcelRow, 5, pRecordingUnits.ConvertDisplay(iSyumokuKbn, iKirokuKbn, dSougouKiroku));
                        }

                        ExcelFile.Write2(ExcelRow, iEndRow, CommentCov.CovRyaku(MyParse.TO_Char(pDataRow["COMMENT"]), bJyuni), pExcelWriteFormat3);

                        strKyogiNoList.Add(strKyogiNo);

                        // Restarts the checkpoint search for the new athlete.
                        j = 0;
                    }

                    if (bJyuni)
                    {
                        decimal dTukaKiroku = MyParse.TO_Decimal(pDataRow["TUKAKIROKU"]);
                        decimal dLapKiroku = MyParse.TO_Decimal(pDataRow["LAPKIROKU"]);

                        string strTukaKiroku = pRecordingUnits.ConvertDisplay(iSyumokuKbn, iKirokuKbn, dTukaKiroku);
                        string strLapKiroku = pRecordingUnits.ConvertDisplay(iSyumokuKbn, iKirokuKbn, dLapKiroku);

                        // The search resumes at j, the last matched checkpoint, because j is not
                        // advanced on a match; a row whose LAPID matches no checkpoint from j
                        // onward writes nothing, and j then stays at the end for that athlete's
                        // remaining rows.
                        for (; j < pLapView.Count; j++)
                        {
                            iRowSubRoadSyukei = MyParse.TO_Int(pLapView[j].Row["KANMONNO"]);
                            if (iRowSubRoadSyukei == iLapID)
                            {
                                // The passing time goes on the upper row and the lap time on the
                                // lower row of the same checkpoint column.
                                ExcelFile.Write(ExcelRow, 6 + j, strTukaKiroku); 
                                ExcelFile.Write(ExcelRow + 1, 6 + j, strLapKiroku);
                                break;
                            }
                        }
                    }
                }

                // Widens the right edge to the comment column when it lies beyond the caller's
                // value; with 12 checkpoints, column 18 replaces 16.
                if (ExcelRightEndCol < (5 + LapSuu + 1))
                    ExcelRightEndCol = 5 + LapSuu + 1;

                // Returns the lower row of the last block, such as 24 for a last block on rows
                // 23–24; with no rows it returns the heading row.
                return ExcelRow = ExcelRow + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Draws one athlete block: a frame with vertical lines over both rows from column 1 to the
        /// comment column, then a line over the upper row's checkpoint cells, columns 6 to 5 +
        /// LapSuu, using the default position of ExcelExClass.Line.
        /// </summary>
        private void MainListFream(int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                ExcelFile.Line(ExcelRow, 1, ExcelRow + 1, 5 + LapSuu + 1, ExcelBaseClass.MyLinePosition.FreamAndVertical);
                ExcelFile.Line(ExcelRow, 6, ExcelRow, 5 + LapSuu);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
