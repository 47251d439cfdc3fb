/*
 * Writes the one-column relay result list for one heat into an Excel workbook opened from its
 * template. Execute writes the page header and then calls MainList. MainList sorts the team rows
 * of ValueDataSet table 0 and, for each team, filters the member rows of table 1 by lane. It
 * writes a block per team: rank, lane, team, record, comment, advancement and the runners.
 * ListHeader and RoundTitle supply the heading rows. The current row is passed along as a return
 * value. Execute then sets the footer, sheet name, print area and page breaks and ends the job. On
 * failure it disposes the workbook and rethrows.
 */
using System;
using System.Data;

using Microsoft.Office.Interop.Excel;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
    /// <summary>
    /// リザルトリスト（リレー１列）
    /// </summary>
    class C090102EXECUTE : BaseExecute
    {
        internal void Execute()
        {
            ExcelExClass ExcelFile = null;
            try
            {
                // コンストラクタ
                ExcelFile = new ExcelExClass(ValueOutputFlg,
                    GetTempletePath("\\ResultRegistration\\090102リザルトリスト（リレー１列）.xls")
                    , GetOutPath("\\ResultRegistration\\090102リザルトリスト（リレー１列）.xls"));

                ExcelFile.OutputHtmlFileName = ValueHtmlOutputPath;  // 印刷画面の HTML出力先 (指定のない印刷は HTML を出力しません)
                ExcelFile.OutputBackUpFileName = ValueCyohyoBackUpName;
                ExcelFile.PrinterNames = ValuePrinterNames;

                // Excelオープン
                ExcelFile.Open();

                // MC is the rightmost column, 25, matching the last column MainList writes.
                // MainList takes it by ref but does not change it.
                int MR = 0;
                int MC = 25;

                // Output_Header3 returns the last header row, and the list starts on the row after
                // it.
                int YR = Output_Header3(MC, ExcelFile);
                // MR receives the first row after the last team block.
                MR = MainList(YR + (1), ref MC, ExcelFile);

                // FooterText is read before ListClear empties CommentCov's list. Swapping these
                // two calls would lose the footer text.
                ExcelFile.PageLeftFooder(CommentCov.FooterText());
                CommentCov.ListClear();

                // The sheet is named after the heat number; heat 3 gives "3組".
                ExcelFile.SetSheetMei("{0}組", ValueKumiNo.ToString());
                // Steps back from the next free row to the last written row. If MainList returns
                // 41, the print area ends at row 40.
                MR = MR - 1;
                ExcelFile.SetPrintArea(1, YR, YR + 1, 1, MR, MC);
                // With YR = 5, the round title is on row 6, the heat line on 7, the column header
                // on 8 and the first team on 9. YR + 4 is therefore the header row whenever there
                // is at least one team.
                ExcelFile.SetPageBreakLine(mSyumokuKbn, ValueSubNo, YR + 4, MR);

                ExcelFile.EndJob(ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO, ValueSubNo,
                    ValueRoundNO, ValueKumiNo);
                // Cleared so the catch block only disposes a workbook whose job did not finish.
                ExcelFile = null;

            }
            catch (Exception ex)
            {
                if (ExcelFile != null)
                {
                    ExcelFile.Dispose();
                }
                throw ex;
            }
        }

        #region private 処理

        /// <summary>
        /// 表本体を処理
        /// </summary>
        /// <param name="ExcelRow">表を出力する行</param>
        /// <param name="ExcelCol">出力行の終了列位置</param>
        /// <param name="ExcelFile">
        /// エクセルアクセスI／Ｆ
        /// </param>
        /// <returns>
        /// 次行の参照位置
        /// </returns>
        private int MainList(int ExcelRow, ref int ExcelCol, ExcelExClass ExcelFile)
        {
            try
            {
                // YobIPPON is set only by JyuniDisplayCov, and only when ResultFlg is true.
                // Otherwise it stays false for every row, so no record is written and CovRyaku
                // always gets false.
                bool YobIPPON = false;
                ResultSort DefultSort = new ResultSort(ValueSortID);
                DataView DefaultView = DefultSort.JyuniAfterSort(mSyumokuKbn, ValueDataSet.Tables[0],
               ValueSortFlg);
                // Table 1 holds the runner rows. Each team narrows this view with a lane filter
                // below.
                DataView DefaultView2 = DefultSort.SoujunCov(ValueDataSet.Tables[1]);
                // For lane 4 the filter becomes "LANE = 4".
                string ViewLaneFilter = "LANE = {0}";

                // With no team rows, no round title is written and the heading starts one row
                // higher.
                if (0 < DefaultView.Count)
                {
                    OutputRound(RoundTitle(DefaultView[0].Row), ExcelRow, 1, ExcelFile);
                    ExcelRow++;
                }



                // Ranks are shown unless KyogiFlgCheck returns false and no team has a KIROKU
                // above 0. In that case ResultFlg is false, and the rank column and blank comments
                // are left out.
                bool ResultFlg = true;
                if (!KyogiFlgCheck(ValueKYOGINO, ValueSubNo, ValueRoundNO, ValueKumiNo))
                {
                    if (KirokuNullCheck(DefaultView))
                    {
                        ResultFlg = true;
                    }
                    else
                    {
                        ResultFlg = false;
                    }
                }

                ExcelRow = ListHeader(ExcelRow, ExcelFile, ResultFlg);
                AdvancingType Avanci = new AdvancingType();
                // Moves from the header row returned by ListHeader to the first team row.
                ExcelRow++;
                for (int i = 0; i < DefaultView.Count; i++)
                {
                    DataRow MainRow = DefaultView[i].Row;
                    // The lane is used both as the printed lane and as the filter for this team's
                    // runners.
                    int ViewLane = MyParse.TO_Int(MainRow["LANE"]);
                    DefaultView2.RowFilter = string.Format(ViewLaneFilter, ViewLane);


                    ExcelWriteFormat RdoFormat = new ExcelWriteFormat();

                    ExcelFile.SetRowHeight(ExcelRow, 1, 15d, RdoFormat);
                    if (ResultFlg)
                    {
                        ExcelFile.Write(ExcelRow, 1, XmlCov.JyuniDisplayCov(MyParse.TO_Int(MainRow["JYUNI"]), out YobIPPON));
                    }
                    ExcelFile.Write(ExcelRow, 3, MyParse.TO_Char(ViewLane));
                    // When the setting is 1, the team and its area print as "A(B)". An empty area
                    // still prints "A()".
                    int PrintSyozokuchi = MyParse.TO_Int(PrivateProFile.PrintTeamSyozokuchi);
                    if (PrintSyozokuchi == 1)
                    {
                        string PrintTeamMei = MyParse.TO_Char(MainRow["TEAMMEI"]);
                        string PrintSyozokuchiMei = MyParse.TO_Char(MainRow["SYOZOKUTIMEI"]);
                        PrintTeamMei = PrintTeamMei + "(" + PrintSyozokuchiMei + ")";
                        ExcelFile.Write(ExcelRow, 5, PrintTeamMei);
                        ExcelFile.TextFit(ExcelRow, 5);
                    }
                    else
                    {
                        ExcelFile.Write(ExcelRow, 5, MyParse.TO_Char(MainRow["TEAMMEI"]));
                        ExcelFile.TextFit(ExcelRow, 5);
                    }
                    decimal MainKiroku = MyParse.TO_Decimal(MainRow["KIROKU"]);
                    int SyumokuKubun = MyParse.TO_Int(MainRow["SYUMOKUKUBUN"]);
                    int KirokuKubun = MyParse.TO_Int(MainRow["KIROKUKUBUN"]);
                    int KirokuFlg = MyParse.TO_Int(MainRow["KIROKUFLG"]);

                    // Because YobIPPON can only be true when ranks are shown, the record column
                    // stays empty in the no-rank layout.
                    if (YobIPPON)
                    {
                        ExcelFile.Write(ExcelRow, 9, XmlCov.Write_Kiroku(KirokuKubun,
                            SyumokuKubun, MainKiroku, KirokuFlg));
                    }
                    // With ranks shown, the comment is written even when empty. Without ranks,
                    // only a non-empty comment is written.
                    if (ResultFlg)
                    {
                        ExcelFile.Write(ExcelRow, 11, CommentCov.CovRyaku(MyParse.TO_Char(MainRow["COMMENT"]), YobIPPON));
                        ExcelFile.TextFit(ExcelRow, 11);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(MyParse.TO_Char(MainRow["COMMENT"])))
                        {
                            ExcelFile.Write(ExcelRow, 11, CommentCov.CovRyaku(MyParse.TO_Char(MainRow["COMMENT"]), YobIPPON));
                            ExcelFile.TextFit(ExcelRow, 11);
                        }
                    }


                    // The advancement column is filled only when LastRoundCheck says this is not
                    // the last round, the same test ListHeader uses for the "通過" heading.
                    if (!XmlCov.LastRoundCheck(ValueRoundNO))
                    {
                        ExcelFile.Write(ExcelRow, 13,
                            Avanci.TitleSelect(MyParse.TO_Int(MainRow["PLUS"])));
                    }

                    // The flag stays true when the lane has no runner rows, or exactly one row
                    // whose SOUJUN is 0 or less. Either case prints an empty runner grid instead
                    // of names.
                    bool WorkDefaultView2Rows = true;
                    if (0 < DefaultView2.Count)
                    {
                        DataRow SoujunRow = DefaultView2[0].Row;
                        if (DefaultView2.Count != 1 || 0 < MyParse.TO_Int(SoujunRow["SOUJUN"]))
                        {
                            WorkDefaultView2Rows = false;
                        }
                    }

                    if (WorkDefaultView2Rows)
                    {
                        if (!ResultFlg)
                        {
                            ExcelFile.Line3(ExcelRow, 7, ExcelRow, 7);
                            ExcelFile.Line3(ExcelRow, 9, ExcelRow, 9);
                            ExcelFile.Line3(ExcelRow, 11, ExcelRow, 11);
                        }

                        // Prints one numbered empty row per member slot. With MemberSu = 4, rows 1
                        // to 4 are used and ExcelRow advances by 4.
                        for (int j = 1; j <= XmlCov.MemberSu; j++)
                        {
                            ExcelFile.SetRowHeight(ExcelRow, 1, 15d, RdoFormat);
                            ExcelFile.Write(ExcelRow, 15, j.ToString());
                            ExcelFile.Line3(ExcelRow, 17, ExcelRow, 17);
                            ExcelFile.Line3(ExcelRow, 19, ExcelRow, 19);
                            ExcelFile.Line3(ExcelRow, 21, ExcelRow, 21);

                            // Columns 23 and 25 get Line3 here whatever the setting. Setting 1
                            // repeats them, and setting 2 adds one Line3 across 23 to 25.
                            ExcelFile.Line3(ExcelRow, 23, ExcelRow, 23);
                            ExcelFile.Line3(ExcelRow, 25, ExcelRow, 25);
                            //（Index:28）
                            if (MyParse.TO_Int(PrivateProFile.PrintRelaySyozoku) == 1)
                            {
                                ExcelFile.Line3(ExcelRow, 23, ExcelRow, 23);
                                ExcelFile.Line3(ExcelRow, 25, ExcelRow, 25);
                            }
                            else if (MyParse.TO_Int(PrivateProFile.PrintRelaySyozoku) == 2)
                            {
                                ExcelFile.Line3(ExcelRow, 23, ExcelRow, 25);
                            }

                            ExcelRow++;
                        }

                    }
                    else
                    {
                        // Prints one row per runner in the filtered view's order, so the team
                        // block is as tall as its runner count.
                        for (int j = 0; j < DefaultView2.Count; j++)
                        {
                            DataRow SoujunRow = DefaultView2[j].Row;

                            ExcelFile.SetRowHeight(ExcelRow, 1, 15d, RdoFormat);
                            ExcelFile.Write(ExcelRow, 15, MyParse.TO_Char(SoujunRow["SOUJUN"]));
                            ExcelFile.Write(ExcelRow, 17, MyParse.TO_Char(SoujunRow["NUMBER"]));
                            string NameWork = MyParse.TO_Char(SoujunRow["KYOGISYAMEI"]);
                            string SeinenWork = MyParse.TO_Char(SoujunRow["SEINEN"]);
                            string GakunenWork = MyParse.TO_Char(SoujunRow["GAKUNEN"]);
                            // The displayed name is built from name, grade and age by
                            // IniCov.Write_Shimei.
                            ExcelFile.Write(ExcelRow, 19, IniCov.Write_Shimei(NameWork, GakunenWork, SeinenWork));
                            ExcelFile.TextFit(ExcelRow, 19);
                            ExcelFile.Write(ExcelRow, 21,
                                MyParse.TO_Char(SoujunRow["KYOGISYAKANA"]));
                            ExcelFile.TextFit(ExcelRow, 21);

                            // Setting 1 writes area and affiliation in separate columns. Setting 2
                            // merges 23 to 25 for the affiliation. Any other value leaves these
                            // columns empty, matching ListHeader.
                            if (MyParse.TO_Int(PrivateProFile.PrintRelaySyozoku) == 1)
                            {
                                ExcelFile.Write(ExcelRow, 23,
                                    MyParse.TO_Char(SoujunRow["SYOZOKUTIMEI"]));
                                ExcelFile.TextFit(ExcelRow, 23);
                                ExcelFile.Write(ExcelRow, 25,
                                    MyParse.TO_Char(SoujunRow["SYOZOKUMEI"]));
                                ExcelFile.TextFit(ExcelRow, 25);
                            }
                            else if (MyParse.TO_Int(PrivateProFile.PrintRelaySyozoku) == 2)
                            {
                                ExcelFile.MergeCellsTextFit(ExcelRow, 23, ExcelRow, 25,
                                    MyParse.TO_Char(SoujunRow["SYOZOKUMEI"]));
                            }

                            ExcelRow++;
                        }
                    }
                    // ExcelRow is already past the block, so ExcelRow - 1 is the team's last row.
                    // The line starts at column 1 with ranks and at column 3 without, as in the
                    // header.
                    if (ResultFlg)
                    {
                        ExcelFile.Line(ExcelRow - 1, 1, ExcelRow - 1, 25);
                    }
                    else
                    {
                        ExcelFile.Line(ExcelRow - 1, 3, ExcelRow - 1, 25);
                    }
                }

                // Returns the first free row after the last team; Execute subtracts 1 from it.
                return ExcelRow;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// チーム間の線を引く
        /// </summary>
        /// <param name="ExcelRow">線を引く行位置</param>
        /// <param name="ExcelFile">
        /// エクセルアクセスI／Ｆ
        /// </param>
        private void TeamLine(int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {

                // Draws Line on each odd column from 1 to 23 of a single row. Column 25 is not
                // drawn.
                ExcelFile.Line(ExcelRow, 1, ExcelRow, 1);
                ExcelFile.Line(ExcelRow, 3, ExcelRow, 3);
                ExcelFile.Line(ExcelRow, 5, ExcelRow, 5);
                ExcelFile.Line(ExcelRow, 7, ExcelRow, 7);
                ExcelFile.Line(ExcelRow, 9, ExcelRow, 9);
                ExcelFile.Line(ExcelRow, 11, ExcelRow, 11);
                ExcelFile.Line(ExcelRow, 13, ExcelRow, 13);
                ExcelFile.Line(ExcelRow, 15, ExcelRow, 15);
                ExcelFile.Line(ExcelRow, 17, ExcelRow, 17);
                ExcelFile.Line(ExcelRow, 19, ExcelRow, 19);
                ExcelFile.Line(ExcelRow, 21, ExcelRow, 21);
                ExcelFile.Line(ExcelRow, 23, ExcelRow, 23);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 表を処理
        /// </summary>
        /// <param name="ExcelRow">表見出し行</param>
        /// <param name="ExcelFile">
        /// エクセルアクセスI／Ｆ
        /// </param>
        private int ListHeader(int ExcelRow, ExcelExClass ExcelFile, bool ResultFlg)
        {
            try
            {


                // The heat line goes one row below the given row, and the column header one row
                // below that. The header row is what gets returned.
                ExcelRow++;
                OutputKumi(ValueKumiNo, ExcelRow, 1, ExcelFile);
                ExcelRow++;

                ExcelWriteFormat HeaderFormat = new ExcelWriteFormat();
                ExcelFile.SetRowHeight(ExcelRow, 1, 15d, HeaderFormat);

                // With ranks shown, the rank heading sits left-aligned in column 1 and the top
                // line spans columns 1 to 25. Otherwise the heading moves to column 7, centred,
                // and the line starts at column 3.
                if (ResultFlg)
                {
                    ExcelFile.Line(ExcelRow, 1, ExcelRow, 25);
                    ExcelFile.Write4(ExcelRow, 1, "順位",
                        XlHAlign.xlHAlignLeft);
                }
                else
                {
                    ExcelFile.Line(ExcelRow, 3, ExcelRow, 25);
                    ExcelFile.Write4(ExcelRow, 7, "順位",
                        XlHAlign.xlHAlignCenter);
                }
                ExcelFile.Write4(ExcelRow, 3, XmlCov.LeanTitle(),
                    XlHAlign.xlHAlignLeft);

                ExcelFile.Write4(ExcelRow, 5, "ﾁｰﾑ名",
                    XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, 9, "記録",
                    XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 11, "ｺﾒﾝﾄ",
                    XlHAlign.xlHAlignLeft);

                // Same last-round test as in MainList, so the heading and the advancement values
                // appear together.
                if (!XmlCov.LastRoundCheck(ValueRoundNO))
                {
                    ExcelFile.Write4(ExcelRow, 13, "通過",
                        XlHAlign.xlHAlignRight);
                }
                ExcelFile.Write4(ExcelRow, 15, "ｵｰﾀﾞｰ",
                    XlHAlign.xlHAlignCenter);
                ExcelFile.Write4(ExcelRow, 17, "ﾅﾝﾊﾞｰ",
                    XlHAlign.xlHAlignCenter);
                ExcelFile.Write4(ExcelRow, 19, "氏名",
                    XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, 21, "ｶﾅ",
                    XlHAlign.xlHAlignLeft);
                //（Index:28）
                if (MyParse.TO_Int(PrivateProFile.PrintRelaySyozoku) == 1)
                {
                    ExcelFile.Write4(ExcelRow, 23, "所属地",
                        XlHAlign.xlHAlignCenter);
                    ExcelFile.Write4(ExcelRow, 25, "所属",
                        XlHAlign.xlHAlignLeft);
                }
                else if (MyParse.TO_Int(PrivateProFile.PrintRelaySyozoku) == 2)
                {
                    ExcelFile.MergeCellsTextFit(ExcelRow, 23, ExcelRow, 25, "所属");
                }

                return ExcelRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Returns true at the first row whose KIROKU is above 0. Returns false for an empty view
        /// or when every record is 0 or below.
        /// </summary>
        private bool KirokuNullCheck(DataView MainView)
        {
            bool ReturnValue = false;
            for (int i = 0; i < MainView.Count; i++)
            {
                DataRowView DataRow = MainView[i];
                decimal Kiroku = MyParse.TO_Decimal(DataRow["KIROKU"]);
                if (Kiroku > 0)
                {
                    ReturnValue = true;
                    break;
                }
            }
            return ReturnValue;
        }


        private string RoundTitle(DataRow TopRow)
        {
            try
            {
                string RoundMei = MyParse.TO_Char(TopRow["ROUNDMEI"]);
                // Only rounds that are not last get the TYAKUDORI text appended after a space. The
                // last round shows ROUNDMEI alone.
                if (!XmlCov.LastRoundCheck(ValueRoundNO))
                {
                    string Tyakudori = MyParse.TO_Char(TopRow["TYAKUDORI"]);
                    // Looks for the first full-width "＋". Text with no plus is appended unchanged.
                    int Penti = Tyakudori.IndexOf("＋", 0);
                    if (0 <= Penti)
                    {
                        string PluseBack = Tyakudori.Substring(Penti + 1, Tyakudori.Length - (Penti + 1));
                        // Only an exact "0" after the plus is trimmed. "3＋0" becomes "3", while
                        // "3＋2" is kept whole.
                        if (PluseBack == "0")
                        {
                            Tyakudori = Tyakudori.Substring(0, Penti);
                        }
                    }
                    return RoundMei + " " + Tyakudori;
                }
                else
                {
                    return RoundMei;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
