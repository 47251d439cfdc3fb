/*
 * Builds one heat's start list in an Excel workbook copied from a template. Execute sorts the
 * caller's data set, writes the shared header through BaseExecute, then a round title taken from
 * the first sorted row, the heat label and the column titles, then one detail row per athlete, and
 * finishes with the print area, the sheet name and EndJob. Detail rows follow either the fixed
 * lane range, with bare lane numbers for empty lanes, or the sorted order, depending on the lane
 * type of the event kind. With no athletes, or a first row without a lane, ruled empty lines are
 * drawn instead. OutputRow fills one athlete row and uses KirokuDisplay for the record column.
 */
using System;
using System.Data;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

using Excel = Microsoft.Office.Interop.Excel;


namespace MiteVio.DRADEBEX.Services.PrintUtility.RollCall
{
    // ***********************************************************************
    // **
    // **   関数名   ：C080101EXECUTE クラス
    // **
    // ***********************************************************************
    internal class C080101EXECUTE : BaseExecute
    {
        // ***********************************************************************
        // **
        // ** 処理名　　　:実行制御
        // **
        // ***********************************************************************
        internal void Execute()
        {
            // Declared outside the try so the catch block can dispose of the workbook if a later
            // step fails.
            ExcelExClass ExcelFile = null;
            try
            {
                // Created for this run only and cleared at the end; OutputRow reads mAttendance,
                // so it works only while Execute is running.
                mAttendance = new Common.xml.Attendance();
                mAthleticEvents = new Common.xml.AthleticEvents();

                // ***********************************************
                // ** EXCEL制御クラスをインスタンス化
                // ***********************************************
                ExcelFile = new
                    ExcelExClass(this.ValueOutputFlg, GetTempletePath("\\RollCall\\080101競技者スタートリスト.xls")
                                       , GetOutPath("\\RollCall\\080101競技者スタートリスト.xls"));

                ExcelFile.OutputBackUpFileName = ValueCyohyoBackUpName;
                ExcelFile.PrinterNames = ValuePrinterNames;
                // The backup file name and printer names are assigned before Open is called.
                ExcelFile.Open();

                int ExcelRow;
                int SyumokuKbn;
                string RoundTitleStr;
                string RoundNo;
                int KumiSuu;
                int TyakuDri;
                int Plus;
                decimal Tuka;
                int KirokuKbn;
                ResultSort sort;
                DataView dvw;

                // The sort rule comes from ValueSortID, and the order of the rows in dvw decides
                // the output order and, in the fixed-lane case, how lanes are matched.
                sort = new ResultSort(this.ValueSortID);

                dvw = sort.RollCallKyogisya(ValueDataSet.Tables[0]);

                // ************************
                // ** ヘッダー部を出力
                // ************************
                ExcelRow = OutputHeader(15, ExcelFile);


                // The header's last row is kept for the print-area call at the end.
                int PrintStartRow = ExcelRow;

                // ***********************************************
                // ** ヘッダーをもう一度取得しタイトル部を出力する
                // ***********************************************

                SyumokuKbn = int.MinValue;
                KirokuKbn = int.MinValue;

                // The round title is written only when at least one row exists; every value in it
                // comes from the first sorted row.
                if (0 < dvw.Count)
                {
                    DataRow SortHeaderRow = dvw[0].Row;

                    SyumokuKbn = MyParse.TO_Int(SortHeaderRow["SYUMOKUKUBUN"]);
                    KirokuKbn = MyParse.TO_Int(SortHeaderRow["KIROKUKUBUN"]);
                    RoundNo = MyParse.TO_Char(SortHeaderRow["ROUNDMEI"]);
                    KumiSuu = MyParse.TO_Int(SortHeaderRow["KUMISUU"]);
                    TyakuDri = MyParse.TO_Int(SortHeaderRow["TYAKUDORI"]);
                    Plus = MyParse.TO_Int(SortHeaderRow["PLUS"]);
                    Tuka = MyParse.TO_Decimal(SortHeaderRow["TUKAKIROKU"]);

                    ExcelRow += 2;

                    RecordingUnits ru = new Common.xml.RecordingUnits();

                    // The qualifying record is formatted through the three-argument ConvertDisplay
                    // overload.
                    string TukaStr = ru.ConvertDisplay(SyumokuKbn, KirokuKbn, Tuka);

                    RoundTitleStr = RoundTitle(RoundNo, KumiSuu, TyakuDri, Plus, TukaStr, XmlCov.LastRoundCheck(ValueRoundNO));
                    ExcelFile.Write(ExcelRow, 1, RoundTitleStr, 12, true);
                }

                // Trace with a header ending on row 4: the round title lands on row 6, this step
                // moves to row 8, the heat label if shown takes row 8, and the column titles go on
                // row 9 (row 8 without a label). Without rows no title is written and the column
                // titles start at row 6 or 7.
                ExcelRow += 2;

                //組を出力
                OutputKumi(ref ExcelRow, ExcelFile);


                // 予選ラウンドの場合は、コードを使って分類する
                int RoundCode = XmlCov.RoundCodeByFirstYosen;

                bool RoundByYosen;
                // ラウンド種別コードが予選（１番目）の場合有り
                if (ValueRoundNO == RoundCode)
                {
                    RoundByYosen = true;
                }
                else
                {
                    RoundByYosen = false;
                }

                // ***************
                // ** 列ﾀｲﾄﾙ
                // ***************

                int i = ExcelRow;

                ExcelFile.Write4(i, 1, XmlCov.LeanTitle(), Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(i, 3, "ﾅﾝﾊﾞｰ", Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(i, 5, IniCov.Write_ShimeiTitle(), Excel.XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(i, 7, "ｶﾅ", Excel.XlHAlign.xlHAlignLeft);

                if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write4(i, 9, "所属地", Excel.XlHAlign.xlHAlignLeft);
                }
                if (IniCov.Visible_Syozoku)
                {
                    ExcelFile.Write4(i, 11, "所属", Excel.XlHAlign.xlHAlignLeft);
                }

                ExcelFile.Write4(i, 13, XmlCov.BeforeKirokuTitle(ValueRoundNO), Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(i, 15, "確認", Excel.XlHAlign.xlHAlignCenter);

                // A line is drawn on the column-title row from column 1 to 15.
                ExcelFile.Line(i, 1, i, 15);

                ++i;

                // NutHiting is true when there are no rows or the first sorted row has a lane of
                // zero or less; in that case XmlCov.KoteiRow ruled lines are drawn from column 3
                // to 15 and no athlete data is written.
                bool NutHiting = false;
                if (dvw.Count <= 0)
                {
                    NutHiting = true;
                }
                else if (MyParse.TO_Int(dvw[0]["LANE"]) <= 0)
                {
                    NutHiting = true;
                }

                if (NutHiting)
                {
                    for (int gyo = 1; gyo <= XmlCov.KoteiRow; gyo++)
                    {
                        ExcelFile.Line(i, 3, i, 15);
                        ++i;
                    }
                }
                else
                {
                    // **************************************
                    // ** 明細部の出力
                    // **************************************
                    int fromyoko;
                    int toyoko;

                    // The loop below runs pw from fromyoko to toyoko + fromyoko - 1, so toyoko
                    // works as a lane count: fromyoko 1 and toyoko 8 give lanes 1 to 8.
                    XmlCov.RoundChkLane(ValueRoundNO, out fromyoko, out toyoko);

                    // The lane type comes from the event kind read from the first sorted row.
                    AthleticEvents.LANETYPE type = mAthleticEvents.GetLaneType(SyumokuKbn);


                    ///レーン固定		//ロード・駅伝は空白レーンを表示
                    if (type == AthleticEvents.LANETYPE.KOTEI)
                    {
                        // Skips sorted rows whose lane lies below the first lane in the range;
                        // this relies on dvw being in ascending lane order.
                        int tagetLane;
                        int jyuLane = 0;

                        jyuLane = 0;
                        while (jyuLane < dvw.Count)
                        {
                            DataRow primaryRow = dvw[jyuLane].Row;

                            tagetLane = MyParse.TO_Int(primaryRow["LANE"]);
                            if (fromyoko <= tagetLane) { break; }

                            jyuLane++;
                        }

                        // Each lane in the range gets exactly one row. If the next unprinted
                        // athlete's lane equals pw, that athlete is written, otherwise only the
                        // lane number: lanes 1 to 8 with athletes in lanes 2 and 5 give eight
                        // rows, six of them bare numbers. A second athlete in an already printed
                        // lane never matches a later pw, so the pointer stops there and no later
                        // athletes are printed; lanes above the range are not printed either.
                        for (int pw = fromyoko; pw < (toyoko + fromyoko); pw++)
                        {
                            bool bNutIng = true;

                            if (jyuLane < dvw.Count)
                            {
                                DataRow primaryRow = dvw[jyuLane].Row;

                                tagetLane = MyParse.TO_Int(primaryRow["LANE"]);

                                if (tagetLane == pw)
                                {
                                    OutputRow(SyumokuKbn, KirokuKbn, i, primaryRow, RoundByYosen, ExcelFile);
                                    bNutIng = false;
                                    jyuLane++;
                                }
                            }

                            if (bNutIng)
                            {
                                ExcelFile.Write(i, 1, pw.ToString());
                            }

                            ++i;
                        }
                    }
                    //順不同・Lap競技			
                    else if (type == AthleticEvents.LANETYPE.HENDOU)
                    {

                        for (int Cnt = 0; Cnt < dvw.Count; Cnt++)
                        {
                            DataRow primaryRow = dvw[Cnt].Row;

                            OutputRow(SyumokuKbn, KirokuKbn, i, primaryRow, RoundByYosen, ExcelFile);
                            ++i;
                        }
                    }
                }


                // i points one past the last written row, so it steps back to that row for the
                // print area.
                --i;
                // The print area uses the header's last row, that row + 2 and the last detail row
                // i, across columns 1 to 15.
                ExcelFile.SetPrintArea(1, PrintStartRow, PrintStartRow + 2, 1, i, 15);
                // The sheet name is built from the format "{0}組" filled in with the heat number.
                ExcelFile.SetSheetMei("{0}組", new string[] { ValueKumiNo.ToString() });
                // EndJob gets the report ID and the key numbers of this event and heat; the
                // workbook is then disposed and the reference cleared.
                ExcelFile.EndJob(ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO, ValueSubNo, ValueRoundNO, ValueKumiNo);
                ExcelFile.Dispose();
                ExcelFile = null;

                // Clearing both helpers ends the window in which OutputRow can run.
                mAttendance = null;
                mAthleticEvents = null;

            }
            catch (Exception ex)
            {
                // On any failure the workbook is disposed if it was created, and the exception is
                // rethrown.
                if (ExcelFile != null)
                {
                    ExcelFile.Dispose();
                }
                ExcelFile = null;
                throw ex;
            }
        }

        // ***********************************************************************
        // **
        // ** 処理名　　　:行を出力
        // **
        // ***********************************************************************
        protected void OutputRow(int SyumokuKbn, int KirokuKbn, int ExcelRow, System.Data.DataRow MainRow, bool RoundByYosen, ExcelExClass ExcelFile)
        {
            // Writes one athlete on ExcelRow, in the same columns as the titles Execute writes.
            try
            {
                //  明細部の出力
                // レーン
                ExcelFile.Write4(ExcelRow, 1, MyParse.TO_Char(MainRow["LANE"]), Excel.XlHAlign.xlHAlignRight);

                // No.
                ExcelFile.Write4(ExcelRow, 3, Write_KyogisyaNumber(
                    MyParse.TO_Char(MainRow["NUMBER1"]), MyParse.TO_Int(MainRow["NUMBER2"])), Excel.XlHAlign.xlHAlignRight);

                // 氏名
                ExcelFile.Write4(ExcelRow, 5,
                                      IniCov.Write_Shimei(MyParse.TO_Char(MainRow["KYOGISYAMEI"]), MyParse.TO_Char(MainRow["GAKUNEN"]), MyParse.TO_Char(MainRow["SEINEN"]))
                                      , Excel.XlHAlign.xlHAlignLeft);

                // ｶﾅ
                ExcelFile.Write4(ExcelRow, 7, MyParse.TO_Char(MainRow["KYOGISYAKANA"]), Excel.XlHAlign.xlHAlignLeft);

                // 所属地
                if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write4(ExcelRow, 9, MyParse.TO_Char(MainRow["SYOZOKUTIMEI"]), Excel.XlHAlign.xlHAlignLeft);
                }

                // 所属
                if (IniCov.Visible_Syozoku)
                {
                    ExcelFile.Write4(ExcelRow, 11, MyParse.TO_Char(MainRow["SYOZOKUMEI"]), Excel.XlHAlign.xlHAlignLeft);
                }

                // 記録
                ExcelFile.Write4(ExcelRow, 13, this.KirokuDisplay(MyParse.TO_Int(MainRow["KYOGISYANO"]), MyParse.TO_Int(MainRow["LANE"]), RoundByYosen, SyumokuKbn, KirokuKbn), Excel.XlHAlign.xlHAlignRight);

                // 出欠
                ExcelFile.Write4(ExcelRow, 15, mAttendance.TitleSelect(MyParse.TO_Int(MainRow["SYUKKETU"])), Excel.XlHAlign.xlHAlignCenter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
