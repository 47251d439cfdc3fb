/*
 * Produces report 050401, the first-round heat and team list. Execute opens the template, writes
 * the title, and then calls KyogiMainList. KyogiMainList writes one block per heat number: a page
 * break, an optional heat title, a header row with an underline, and then one row per team or
 * lane. Each writer takes ExcelRow by reference and advances it one row for each line it writes,
 * so the running row number flows through every helper. The lane layout depends on the lane type
 * from mAthleticEvents. With fixed lanes, every lane in the round's range gets a row, and lanes
 * without a team show only their number. With variable lanes, teams are listed in view order. When
 * the first team in a heat has no lane yet, only blank lane numbers are written.
 */
using System;
using System.Data;
using Microsoft.Office.Interop.Excel;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    internal class C050401EXECUTE : BaseExecute
    {
        /// <summary>
        /// 初回の組分チームを出力する
        /// </summary>
        internal void Execute()
        {
            ExcelExClass ExcelFile = null;
            try
            {
                // The lane-type lookups in KyogiMainList and WriteLane use mAthleticEvents, so
                // these helpers only work while Execute is running.
                mAdvancingType = new AdvancingType();
                mAthleticEvents = new AthleticEvents();

                ExcelFile = new ExcelExClass(ValueOutputFlg, GetTempletePath("\\ProgramOrganization\\050401番組編成組分チーム(初回).xls"),
                                                             GetOutPath("\\ProgramOrganization\\050401番組編成組分チーム(初回).xls"));

                ExcelFile.OutputBackUpFileName = this.ValueCyohyoBackUpName;
                ExcelFile.PrinterNames = this.ValuePrinterNames;
                ExcelFile.Open();

                int ExcelRow = 0;
                // The title fills 13 columns, matching column 13, the last column used by the
                // header, the team rows and the underline. The out value is used below to place
                // the print area.
                int EndRow = this.KyogiTitle(13, ExcelFile, out ExcelRow);
                // KyogiMainList returns the next free row, because every writer moves one past the
                // row it wrote. Subtracting one gives the last row written: for example, if the
                // last team is on row 40, 41 comes back and EndPage becomes 40.
                int EndPage = KyogiMainList(EndRow + 1, ExcelFile);
                EndPage -= 1;

                ExcelRow += 3;
                // The print area runs from column 1 to column 13 and ends at the last written row.
                ExcelFile.SetPrintArea(1, ExcelRow, ExcelRow + 1, 1, EndPage, 13);
                ExcelFile.SetPrintLine(EndPage);
                ExcelFile.EndJob(ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO, ValueSubNo, ValueRoundNO);
                ExcelFile = null;

                mAdvancingType = null;
                mAthleticEvents = null;
            }
            catch (Exception ex)
            {
                if (ExcelFile != null) { ExcelFile.Dispose(); }
                //EXCEL開放
                ExcelFile = null;

                mAdvancingType = null;
                mAthleticEvents = null;
                throw ex;
            }
        }
        /// <summary>
        /// 組分チーム一覧表の出力
        /// </summary>
        /// <param name="ExcelRow">Exelの行番号</param>
        /// <param name="ExcelFile">Excelファイル(出力先ファイルのフルパス)</param>
        /// <returns>次出力行</returns>
        private int KyogiMainList(int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                ResultSort Sort = new ResultSort(ValueSortID);
                // The row view is sorted with the ID held in ValueSortID. Its RowFilter and Sort
                // are changed for each heat in the loop below.
                DataView dataView = Sort.ProgramOGCyohyo(ValueDataSet.Tables[0]);
                DataRow MyTeam;
                //ラインレーンレコード
                DataView MemberView = SQL_TeamMember();
                //KUMINOに対するGROUP BY
                DataTable GroupByTable = dataView.ToTable(true, new string[] { "KUMINO" });
                DataView dataViewKumi = new DataView(GroupByTable);
                dataViewKumi.Sort = "KUMINO";

                int KoteiStartLane;     //個体の開始レーン番号
                int KoteiLaneSu;        //個体のレーン数
                int TeamOrderMax;       //と記入絵の順位項目の最大数
                // Gets the first lane and the number of lanes for the current round. The
                // fixed-lane layout uses these to decide which lane rows to print.
                XmlCov.RoundChkLane(ValueRoundNO, out KoteiStartLane, out KoteiLaneSu);
                TeamOrderMax = this.GetBrankTeam();

                for (int i = 0; i < dataViewKumi.Count; i++)
                {
                    int KUMINO = MyParse.TO_Int(dataViewKumi[i].Row["KUMINO"]);
                    // The heat number is formatted as an integer, so the filter compares numbers.
                    dataView.RowFilter = String.Format("KUMINO = {0}", KUMINO);

                    // The first increment leaves one empty row before each heat block. TitleHeader
                    // leaves ExcelRow on the header line, so the second increment moves past it.
                    ExcelRow += 1;
                    this.TitleHeader(ref ExcelRow, KUMINO, ExcelFile);
                    ExcelRow += 1;

                    // Only the first row of the heat is checked. A lane of zero or less means
                    // lanes are not assigned yet, and the whole heat is printed as a blank lane
                    // list.
                    int MyLane = MyParse.TO_Int(dataView[0].Row["LANE"]);
                    if (MyLane <= 0)
                    {
                        WriteLane(KoteiStartLane, KoteiLaneSu, TeamOrderMax, ref ExcelRow, ExcelFile);
                        // Clears the sort order that ProgramOGCyohyo set, and it stays cleared for
                        // the rest of this run.
                        dataView.Sort = null;
                        continue;
                    }

                    switch (mAthleticEvents.GetLaneType(SyumokuKbn))
                    {
                        case AthleticEvents.LANETYPE.KOTEI:
                            // The first loop skips rows whose lane is below the round's first
                            // lane. The second loop walks each lane in the range and prints the
                            // next team when its lane matches, or only the lane number when it
                            // does not. This merge depends on the rows rising by lane. For
                            // example, with a first lane of 2, 4 lanes, and teams on lanes 3 and
                            // 5, the rows are: 2 blank, 3 team, 4 blank, 5 team. A row whose lane
                            // never matches, such as a duplicate or one above the range, stops the
                            // merge, so that row and every row after it are not printed.
                            int q = 0;
                            for (; q < dataView.Count; q++)
                            {
                                MyTeam = dataView[q].Row;
                                MyLane = MyParse.TO_Int(MyTeam["LANE"]);
                                if (KoteiStartLane > MyLane) { continue; }
                                break;
                            }
                            bool YokoOutput;
                            for (int j = KoteiStartLane; j < KoteiStartLane + KoteiLaneSu; j++)
                            {
                                YokoOutput = true;
                                if (q < dataView.Count)
                                {
                                    MyTeam = dataView[q].Row;
                                    MyLane = MyParse.TO_Int(MyTeam["LANE"]);
                                    if (j == MyLane)
                                    {
                                        Output_Team(MyTeam, MyLane, ref ExcelRow, TeamOrderMax, MemberView, ExcelFile);
                                        q++;
                                        YokoOutput = false;
                                    }
                                }
                                if (YokoOutput)
                                { 
                                    WriteZeroTeam(j, TeamOrderMax, ref ExcelRow, ExcelFile);
                                }
                            }
                            break;
                        case AthleticEvents.LANETYPE.HENDOU:
                            // With variable lanes, every team in the heat is printed in view
                            // order, with its own lane number and no blank rows in between.
                            int k = 0;
                            for (; k < dataView.Count; k++)
                            {
                                MyTeam = dataView[k].Row;
                                MyLane = MyParse.TO_Int(MyTeam["LANE"]);
                                Output_Team(MyTeam, MyLane, ref ExcelRow, TeamOrderMax, MemberView, ExcelFile);
                            }
                            break;
                    }
                }
                return ExcelRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// チーム明細の一行を出力
        /// </summary>
        /// <param name="TeamRow">チーム⁻参加者DataRow</param>
        /// <param name="Lane">レーン番号</param>
        /// <param name="ExcelRow">Exelの行番号</param>
        /// <param name="OrderMax">と記入絵の順位項目の最大数</param>
        /// <param name="ExcelFile">Excelファイル(出力先ファイルのフルパス)</param>
        private void Output_Team(DataRow TeamRow, int Lane, ref int ExcelRow, int OrderMax, DataView TeamMemberView, ExcelExClass ExcelFile)
        {
            try
            {
                // Writes one team line in the odd columns 1 to 13: lane, name, kana, optional area
                // and affiliation, record, and rank. It then advances one row.
                ExcelFile.Write4(ExcelRow, 1, Lane.ToString(), XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 3, MyParse.TO_Char(TeamRow["KYOGISYAMEI"]), XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, 5, MyParse.TO_Char(TeamRow["KYOGISYAKANA"]), XlHAlign.xlHAlignLeft);
                if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write4(ExcelRow, 7, MyParse.TO_Char(TeamRow["SYOZOKUTI"]), XlHAlign.xlHAlignLeft);
                }
                if (IniCov.Visible_Syozoku)
                {
                    ExcelFile.Write4(ExcelRow, 9, MyParse.TO_Char(TeamRow["SYOZOKU"]), XlHAlign.xlHAlignLeft);
                }
                // The qualifying record is formatted from the decimal record and its flag
                // together.
                ExcelFile.Write4(ExcelRow, 11, XmlCov.Write_Kiroku(MyParse.TO_Decimal(TeamRow["KIROKU"]), 
                                                             MyParse.TO_Int(TeamRow["KIROKUFLG"])), XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 13, MyParse.TO_Char(TeamRow["RANK"]), XlHAlign.xlHAlignRight);
                ExcelRow = ExcelRow + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// と記入絵の順位項目の最大数を取得する
        /// </summary>
        /// <returns>と記入絵の順位項目の最大数</returns>
        protected int GetBrankTeam()
        {
            try
            {
                // The order matters here: the lap count has to be passed to SetEkidenMember before
                // MemberSu is read, because MemberSu is read from XmlCov after that call.
                XmlCov.SetEkidenMember(this.SQL_Lapsu());
                return XmlCov.MemberSu;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes blank lane-number rows for a heat whose lanes are not assigned. Both lane types
        /// loop XmlCov.KoteiRow times. With fixed lanes, only the first LaneSu lanes are printed:
        /// for example, a KoteiRow of 8, a LaneSu of 6 and a first lane of 1 print lanes 1 to 6.
        /// With variable lanes, all KoteiRow lanes from StartLane are printed.
        /// </summary>
        protected void WriteLane(int StartLane, int LaneSu, int OrderSu, ref int ExcelRow, ExcelExClass ExcelFile)
        {
            int Lane = StartLane;
            switch (mAthleticEvents.GetLaneType(SyumokuKbn))
            {
                case AthleticEvents.LANETYPE.KOTEI:
                    for (int i = 0; i < XmlCov.KoteiRow; i++)
                    {
                        if (i < LaneSu)
                        {
                            WriteZeroTeam(Lane, OrderSu, ref ExcelRow, ExcelFile);
                        }
                        Lane++;
                    }
                    break;
                case AthleticEvents.LANETYPE.HENDOU:
                    for (int i = 0; i < XmlCov.KoteiRow; i++)
                    {
                        WriteZeroTeam(Lane, OrderSu, ref ExcelRow, ExcelFile);
                        Lane++;
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes only the lane number in column 1 and uses exactly one row.
        /// </summary>
        private void WriteZeroTeam(int LeanNo, int OrderSu, ref int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                ExcelFile.Write4(ExcelRow, 1, LeanNo.ToString(), XlHAlign.xlHAlignRight);
                ExcelRow = ExcelRow + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// チーム参加者ビューを取得する
        /// </summary>
        /// <returns>チーム参加者ビュー</returns>
        private DataView SQL_TeamMember()
        {
            try
            {
                // The query is filtered by tournament number alone, so it returns members of every
                // team. Callers narrow it down by TEAMNO.
                SQL_SELa210Parameters Parameters = new SQL_SELa210Parameters();
                Parameters.TAIKAINO = this.ValueTAIKAINO;
                SQL_SELa210 SQLSelect = PrintForProgramOrganization.ExecuteSQL_SELa210(Parameters);
                return new DataView(SQLSelect.ResultSet.Tables[0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ラップ数を取得する
        /// </summary>
        /// <returns>ラップ数</returns>
        protected int SQL_Lapsu()
        {
            try
            {
                // 駅伝用データの取得
                SQL_SELa213Parameters Parameters = new SQL_SELa213Parameters();
                Parameters.TAIKAINO = this.ValueTAIKAINO;
                Parameters.KYOGINO = this.ValueKYOGINO;
                SQL_SELa213 SQLSelect = PrintForProgramOrganization.ExecuteSQL_SELa213(Parameters);
                // Uses the lap count from the first row returned, or 0 when the query returns no
                // rows.
                if (SQLSelect.Items.Length > 0)
                {
                    return SQLSelect[0].LAPSU;
                }
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 所属者の明細を出力
        /// </summary>
        /// <param name="Lane">レーン番号</param>
        /// <param name="OrderMax">と記入絵の順位項目の最大数</param>
        /// <param name="TeamView">チーム参加者ビュー</param>
        /// <param name="TeamNO">チーム番号</param>
        /// <param name="ExcelRow">Exelの行番号</param>
        /// <param name="ExcelFile">Excelファイル(出力先ファイルのフルパス)</param>
        private void Output_Order(int Lane, int OrderMax, DataView TeamView, int TeamNO, ref int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                //明細レコード(参加料ビュー)
                TeamView.RowFilter = "TEAMNO = " + TeamNO.ToString();
                TeamView.Sort = "ID";
                if (0 < TeamView.Count)
                {
                    foreach (DataRowView MemberRow in TeamView)
                    {
                        WriteKyogisya(MemberRow, ref ExcelRow, ExcelFile);
                    }
                    // A team with exactly one member gets an extra empty row after it, so it takes
                    // two rows. A team with no members gets a single lane-number row from
                    // WriteZeroTeam instead.
                    if (TeamView.Count <= 1)
                    {
                        ExcelRow = ExcelRow + 1;
                    }
                }
                else
                {
                    WriteZeroTeam(Lane, OrderMax, ref ExcelRow, ExcelFile);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 競技者の行を出力
        /// </summary>
        /// <param name="TeamRow">チーム参加者ビュー</param>
        /// <param name="ExcelRow">Exelの行番号</param>
        /// <param name="ExcelFile">Excelファイル(出力先ファイルのフルパス)</param>
        private void WriteKyogisya(DataRowView TeamRow, ref int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                // Writes one member row in columns 5 to 15: an empty bracket placeholder, the
                // number built from the two number fields, the display name built from name,
                // school year and age group, the kana, and the optional area and affiliation. It
                // then advances one row.
                ExcelFile.Write(ExcelRow, 5, "(   )");
                ExcelFile.Write(ExcelRow, 7, Write_KyogisyaNumber(MyParse.TO_Char(TeamRow["NUMBER1"]),
                                                                  MyParse.TO_Int(TeamRow["NUMBER2"])));
                ExcelFile.Write(ExcelRow, 9, IniCov.Write_Shimei(MyParse.TO_Char(TeamRow["KYOGISYAMEI"]),
                                                                 MyParse.TO_Char(TeamRow["GAKUNEN"]), MyParse.TO_Char(TeamRow["SEINEN"])));
                ExcelFile.Write(ExcelRow, 11, MyParse.TO_Char(TeamRow["KYOGISYAKANA"]));
                if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write(ExcelRow, 13, MyParse.TO_Char(TeamRow["KOJINSYOZOKUTIMEI"]));
                }
                if (IniCov.Visible_Syozoku)
                {
                    ExcelFile.Write(ExcelRow, 15, MyParse.TO_Char(TeamRow["SYOZOKUMEI"]));
                }
                ExcelRow = ExcelRow + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// タイトルヘッダーの出力
        /// </summary>
        /// <param name="ExcelRow">Exelの行番号</param>
        /// <param name="KUMINO">組番号</param>
        /// <param name="ExcelFile">Excelファイル(出力先ファイルのフルパス)</param>
        private void TitleHeader(ref int ExcelRow, int KUMINO, ExcelExClass ExcelFile)
        {
            try
            {
                // Each heat block starts on a new printed page at the row where its header begins.
                ExcelFile.AddPageBreakPoint(ExcelRow);
                // When the heat title is shown it takes its own row, which pushes the header down
                // by one.
                if (KumiVisible)
                {
                    ExcelFile.Write(ExcelRow, 1, MyParse.TO_Char(KUMINO) + "組", 12, true);
                    ExcelRow = ExcelRow + 1;
                }
                // The header labels use the same columns and the same visibility switches as
                // Output_Team, so the labels stay above their values.
                ExcelFile.Write4(ExcelRow, 1, XmlCov.LeanTitle(), XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 3, "ﾁｰﾑ", XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, 5, "ｶﾅ", XlHAlign.xlHAlignLeft);
                if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write4(ExcelRow, 7, "所属地", XlHAlign.xlHAlignLeft);
                }
                if (IniCov.Visible_Syozoku)
                {
                    ExcelFile.Write4(ExcelRow, 9, "所属", XlHAlign.xlHAlignLeft);
                }
                ExcelFile.Write4(ExcelRow, 11, "資格記録", XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 13, "Rnk", XlHAlign.xlHAlignRight);
                LowLine(ExcelRow, ExcelFile);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 下線を引く
        /// </summary>
        /// <param name="ExcelRow">Exelの行番号</param>
        /// <param name="ExcelFile">Excelファイル(出力先ファイルのフルパス)</param>
        private void LowLine(int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                // Draws the header underline from column 1 to column 13 on the same row.
                ExcelFile.Line(ExcelRow, 1, ExcelRow, 13);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
    }
}
