/*
 * Builds a printed team result sheet in Excel from a template. Execute opens the workbook, and the
 * inherited Output_Header3 writes the page header. MainList then writes one block per sorted team
 * row from table 0, and matches each team to its member rows in table 1 by LANE. Team cells go on
 * the first row of each block, and each member fills one row starting at that same row, using odd
 * columns 1 to 25. MainList returns the next unused row, which Execute steps back by one to bound
 * the print area and page breaks before EndJob finishes the job.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using XlHAlign = Microsoft.Office.Interop.Excel.XlHAlign;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
    class C090112EXECUTE : BaseExecute
    {
        /// <summary>
        /// The steps must run in this order: the workbook is opened before any write, the list
        /// starts on the row after the header, and EndJob runs last. On any exception the workbook
        /// object is disposed when it exists, and the exception is rethrown.
        /// </summary>
        internal void Execute()
        {
            Common.excel.ExcelExClass clsExcel = null;

            try
            {
                clsExcel = new Common.excel.ExcelExClass(
                                                        this.ValueOutputFlg
                                                      , this.GetTempletePath("\\ResultRegistration\\090112リザルトリスト（リレー１列RT）.xls")
                                                      , this.GetOutPath("\\ResultRegistration\\090112リザルトリスト（リレー１列RT）.xls")
                                                      );
                clsExcel.OutputHtmlFileName = ValueHtmlOutputPath;  // 印刷画面の HTML出力先 (指定のない印刷は HTML を出力しません)
                clsExcel.OutputBackUpFileName = this.ValueCyohyoBackUpName;
                clsExcel.PrinterNames = this.ValuePrinterNames;


                clsExcel.Open();

                int shtListRow, shtListCol;
                // This is the rightmost column MainList can write (the affiliation column), and it
                // is passed on as the right edge of the print area.
                shtListCol = 25;

                int shtHeaderRow = Output_Header3(shtListCol, clsExcel);
                // MainList returns the first row after the last team block, not the last written
                // row.
                shtListRow = MainList(shtHeaderRow + 1, ref shtListCol, clsExcel);

                clsExcel.PageLeftFooder(this.CommentCov.FooterText());



                clsExcel.SetSheetMei("{0}組", new string[] { this.ValueKumiNo.ToString() });


                // Steps back from the next free row to the last filled row; a list whose last
                // block ends on row 30 returns 31, which becomes 30 here.
                shtListRow--;
                // The last three arguments run the list area from column 1 to shtListCol and end
                // it at the last filled row.
                clsExcel.SetPrintArea(1, shtHeaderRow, shtHeaderRow + 1 //ヘッダ部
                                      , 1, shtListRow, shtListCol);

                // Page breaks are placed from shtHeaderRow + 4 down to the last filled row, using
                // the event kind and sub number.
                clsExcel.SetPageBreakLine(this.mSyumokuKbn, this.ValueSubNo, shtHeaderRow + 4//ヘッダ部
                                          , shtListRow);




                clsExcel.EndJob(
                                    this.ValueCyohyoID
                                  , this.ValueTAIKAINO
                                  , this.ValueKYOGINO
                                  , this.ValueSubNo
                                  , this.ValueRoundNO
                                  , this.ValueKumiNo);

                clsExcel = null;


            }
            catch (Exception ex)
            {
                // This is null when the constructor itself failed, so there is then nothing to
                // dispose.
                if (clsExcel != null)
                {
                    clsExcel.Dispose();
                }

                throw ex;
            }
        }


        /// <summary>
        /// メイン部表示	
        /// </summary>
        /// <param name="ExcelRow"></param>
        /// <param name="ExcelCol"></param>
        /// <param name="ExcelFile"></param>
        /// <returns></returns>
        private int MainList(int ExcelRow, ref int ExcelCol, Common.excel.ExcelExClass ExcelFile)
        {
            try
            {
                bool SoujunFg;//相対差あり記録無し
                // ValueSortID selects the sort order. JyuniAfterSort orders the team rows of table
                // 0, and SoujunCov gives a view over the member rows of table 1 that is
                // re-filtered for each team.
                Common.ResultSort cls = new Common.ResultSort(this.ValueSortID);
                DataView dvResult = cls.JyuniAfterSort(this.mSyumokuKbn, this.ValueDataSet.Tables[0], this.ValueSortFlg);
                DataView dvTimeResult = cls.SoujunCov(this.ValueDataSet.Tables[1]);
                // This is the RowFilter template; the lane number is inserted without quotes, so
                // LANE is compared as a number.
                string strTimeResultFilter = "LANE = {0}";

                // With no team rows the round title is skipped, and only the group label and
                // column labels are written.
                if (dvResult.Count > 0)
                {
                    //ラウンド名をセット
                    this.OutputRound(this.RoundTitle(dvResult[0].Row), ExcelRow, 1, ExcelFile);
                    ExcelRow++;
                }

                //リスト項目行設定
                ExcelRow = this.ListHeader(ExcelRow, ExcelFile);

                // TitleSelect turns each team's PLUS value into the text for column 13.
                Common.xml.AdvancingType SINKOHYO = new Common.xml.AdvancingType();

                // ListHeader returns the label row itself, so one step moves to the first data
                // row.
                ExcelRow++;
                for (int i = 0; i < dvResult.Count; i++)
                {
                    DataRow drResult = dvResult[i].Row;
                    int teamlane = MyParse.TO_Int(drResult["LANE"]);

                    // Limits the member view to rows whose LANE equals this team's lane. Two teams
                    // sharing a lane would therefore list the same members.
                    dvTimeResult.RowFilter = string.Format(strTimeResultFilter, teamlane);

                    //順位をセット(6文字以内が想定されるので調整)
                    ExcelFile.Write4(ExcelRow, 1, XmlCov.JyuniDisplayCov(MyParse.TO_Int(drResult["JYUNI"]), out SoujunFg), XlHAlign.xlHAlignRight);

                    //レーンをセット
                    ExcelFile.Write4(ExcelRow, 3, MyParse.TO_Char(teamlane), XlHAlign.xlHAlignRight);

                    //チーム名をセット
                    ExcelFile.Write4(ExcelRow, 5, MyParse.TO_Char(drResult["TEAMMEI"]), XlHAlign.xlHAlignLeft);

                    //リアクションタイム
                    string RT = MyParse.TO_Char(drResult["REACTIONTIME"]);
                    // Everything from the first '[' onward is dropped, so "0.152[a]" prints as
                    // "0.152"; a value without '[' is written unchanged.
                    if (RT.Contains("["))
                    {
                        RT = RT.Remove(RT.IndexOf('['));
                    }
                    ExcelFile.Write4(ExcelRow, 7, RT, XlHAlign.xlHAlignRight);


                    //相対差表示ありの場合のみ、記録を挿入する。
                    decimal Kiroku = MyParse.TO_Decimal(drResult["KIROKU"]);// 記録を取る前に取得する。
                    int SyumokuKbn = MyParse.TO_Int(drResult["SYUMOKUKUBUN"]);// 記録を取る前に取得する。//共通
                    int KirokuKbn = MyParse.TO_Int(drResult["KIROKUKUBUN"]);// 記録を取る前に取得する。//共通
                    int KirokuFlag = MyParse.TO_Int(drResult["KIROKUFLG"]);// 記録を取る前に取得する。//共通

                    // JyuniDisplayCov set SoujunFg when the rank was written. When it is false,
                    // the record cell in column 9 stays empty, while the comment is still written
                    // through CovRyaku using the same flag.
                    if (SoujunFg)//相対時差フレグがたっていたら
                    {
                        ExcelFile.Write4(ExcelRow, 9, XmlCov.Write_Kiroku(KirokuKbn, SyumokuKbn, Kiroku, KirokuFlag), XlHAlign.xlHAlignRight);//記録
                    }

                    ExcelFile.Write4(ExcelRow, 11, this.CommentCov.CovRyaku(MyParse.TO_Char(drResult["COMMENT"]), SoujunFg), XlHAlign.xlHAlignLeft);

                    // Column 13 is filled only when the current round is not the last one,
                    // matching the label test in ListHeader.
                    if (this.XmlCov.LastRoundCheck(this.ValueRoundNO) != true)
                    {
                        ExcelFile.Write4(ExcelRow, 13, SINKOHYO.TitleSelect(MyParse.TO_Int(drResult["PLUS"])), XlHAlign.xlHAlignCenter);
                    }

                    // If no member rows match the lane, or the only match has SOUJUN of zero or
                    // less, no member is written and the block reserves XmlCov.MemberSu blank
                    // rows. Otherwise the block is exactly as tall as the number of matching
                    // members.
                    if (dvTimeResult.Count <= 0 || (dvTimeResult.Count == 1 && MyParse.TO_Int(dvTimeResult[0].Row["SOUJUN"]) <= 0))
                    {
                        ExcelRow += this.XmlCov.MemberSu;
                    }
                    else
                    {
                        //競技者
                        for (int j = 0; j < dvTimeResult.Count; j++)
                        {
                            // The first member shares the team's row, since ExcelRow is not
                            // advanced before this loop.
                            DataRow drTime = dvTimeResult[j].Row;

                            //相対時差をセット
                            ExcelFile.Write4(ExcelRow, 15, MyParse.TO_Char(drTime["SOUJUN"]), XlHAlign.xlHAlignRight);

                            //番号をセット
                            ExcelFile.Write4(ExcelRow, 17, MyParse.TO_Char(drTime["NUMBER"]), XlHAlign.xlHAlignRight);


                            //競技者名
                            string Name = MyParse.TO_Char(drTime["KYOGISYAMEI"]);
                            string Age = MyParse.TO_Char(drTime["SEINEN"]);
                            string Grade = MyParse.TO_Char(drTime["GAKUNEN"]);
                            ExcelFile.Write4(ExcelRow, 19, this.IniCov.Write_Shimei(Name, Grade, Age), XlHAlign.xlHAlignLeft);

                            //カナ表示
                            ExcelFile.Write4(ExcelRow, 21, MyParse.TO_Char(drTime["KYOGISYAKANA"]), XlHAlign.xlHAlignLeft);

                            // Columns 23 and 25 are written only when the matching setting is on,
                            // using the same test as ListHeader.
                            if (this.IniCov.Visible_Syozokuchi)//所属地表示ありの場合
                            {
                                //所属地
                                ExcelFile.Write4(ExcelRow, 23, MyParse.TO_Char(drTime["SYOZOKUTIMEI"]), XlHAlign.xlHAlignLeft);
                            }
                            if (this.IniCov.Visible_Syozoku)//所属表示ありの場合
                            {
                                //所属
                                ExcelFile.Write4(ExcelRow, 25, MyParse.TO_Char(drTime["SYOZOKUMEI"]), XlHAlign.xlHAlignLeft);
                            }
                            // Each member moves the cursor down one row, so after the loop
                            // ExcelRow is the row after the team's block.
                            ExcelRow++;
                        }
                    }

                    // ExcelRow already points past the block, so ExcelRow - 1 is the block's last
                    // row, where the separator goes.
                    this.TeamLine(ExcelRow - 1, ExcelFile);
                }

                // This is the next free row after the last block; Execute subtracts one from it.
                return ExcelRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls Line once for each odd column from 1 to 25 on the given row, the same columns the
        /// list writes to; the even columns between them get no call.
        /// </summary>
        private void TeamLine(int ExcelRow, Common.excel.ExcelExClass ExcelFile)
        {
            try
            {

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
                ExcelFile.Line(ExcelRow, 25, ExcelRow, 25);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// リスト項目部表示
        /// </summary>
        /// <param name="ExcelRow"></param>
        /// <param name="ExcelFile"></param>
        /// <returns></returns>
        private int ListHeader(int ExcelRow, Common.excel.ExcelExClass ExcelFile)
        {
            try
            {

                // Skips one row, so the OutputKumi label sits two rows below the round title, or
                // two rows below the header when there is no title.
                ExcelRow++;

                //クミ名をセット
                this.OutputKumi(this.ValueKumiNo, ExcelRow, 1, ExcelFile);
                // The column labels go on the row directly below the group label.
                ExcelRow++;

                //順位
                ExcelFile.Write4(ExcelRow, 1, "順位", XlHAlign.xlHAlignRight);

                //レーン
                ExcelFile.Write4(ExcelRow, 3, this.XmlCov.LeanTitle(), XlHAlign.xlHAlignRight);

                //チーム
                ExcelFile.Write4(ExcelRow, 5, "ﾁｰﾑ", XlHAlign.xlHAlignLeft);

                //RT-time
                ExcelFile.Write4(ExcelRow, 7, "RT", XlHAlign.xlHAlignRight);

                //記録
                ExcelFile.Write4(ExcelRow, 9, "記録", XlHAlign.xlHAlignRight);

                //コメント
                ExcelFile.Write4(ExcelRow, 11, "ｺﾒﾝﾄ", XlHAlign.xlHAlignLeft);

                //通過表記の割り出し
                if (this.XmlCov.LastRoundCheck(this.ValueRoundNO) != true)
                {
                    // Uses the same last-round test as MainList, so this label appears only when
                    // the advancing marks are written.
                    ExcelFile.Write4(ExcelRow, 13, "通過", XlHAlign.xlHAlignCenter);
                }


                //順番・番号
                ExcelFile.Write4(ExcelRow, 15, "ｵｰﾀﾞｰ", XlHAlign.xlHAlignRight);
                //番号
                ExcelFile.Write4(ExcelRow, 17, "ﾅﾝﾊﾞｰ", XlHAlign.xlHAlignRight);
                //氏名
                ExcelFile.Write4(ExcelRow, 19, this.IniCov.Write_ShimeiTitle(), XlHAlign.xlHAlignLeft);
                //カナ
                ExcelFile.Write4(ExcelRow, 21, "ｶﾅ", XlHAlign.xlHAlignLeft);


                //所属地表示　ありなら23列へ
                //所属表示　ありなら25列へ
                if (this.IniCov.Visible_Syozokuchi == true)
                {
                    //所属地
                    ExcelFile.Write4(ExcelRow, 23, "所属地", XlHAlign.xlHAlignLeft);
                }
                if (this.IniCov.Visible_Syozoku == true)
                {
                    //所属
                    ExcelFile.Write4(ExcelRow, 25, "所属", XlHAlign.xlHAlignLeft);
                }
                // This line spans columns 1 to 25 whether or not the columns 23 and 25 labels were
                // written.
                ExcelFile.Line(ExcelRow, 1, ExcelRow, 25);

                // Returns the label row itself, not the next row; MainList advances past it.
                return ExcelRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ラウンド名と通過度数とりまとめ
        /// </summary>
        /// <param name="TopRow"></param>
        /// <returns></returns>
        private string RoundTitle(DataRow TopRow)
        {
            try
            {
                // ROUNDMEI and TYAKUDORI are read from the first sorted row only.
                string RoundTitle = MyParse.TO_Char(TopRow["ROUNDMEI"]);

                // In the last round, only the round name is returned.
                if (this.XmlCov.LastRoundCheck(this.ValueRoundNO) != true)
                {
                    string inoutName = MyParse.TO_Char(TopRow["TYAKUDORI"]);
                    // Drops a trailing "＋0" (full-width plus). For "2＋0", the plus is at index 1,
                    // so the tail starts at 2 with length 3 - 2 = 1, giving "0", and the text
                    // becomes "2". For "3＋2", the tail is "2", so the text stays as it is. The
                    // length uses a search for "＋" that starts at index 1, which finds the same
                    // plus whenever the plus is not at index 0.
                    if (inoutName.IndexOf("＋", 0) >= 0
                        && inoutName.Substring(inoutName.IndexOf("＋", 0) + 1
                                            , inoutName.Length - (inoutName.IndexOf("＋", 1) + 1)) == "0")
                    {
                        // Keeps only the text before the plus.
                        inoutName = inoutName.Substring(0, inoutName.IndexOf("＋", 0));
                    }

                    // Joins the round name and this text with one half-width space, giving for
                    // example the round name followed by " 2".
                    return RoundTitle + " " + inoutName;
                }
                else
                {
                    return RoundTitle;
                }
            }
            catch (Exception EX)
            {
                throw EX;
            }

        }
    }
}
