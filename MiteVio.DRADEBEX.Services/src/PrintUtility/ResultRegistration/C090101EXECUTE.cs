/*
 * Builds one group's track result list into an Excel workbook made from a template, then ends the
 * print job. Execute opens the workbook, writes the shared page header, and passes a row cursor
 * and a column cursor to MainList. MainList writes the round title, the group and wind line, the
 * column headings, one row per athlete and, when the event and settings allow, lap tables. Each
 * writer starts at the row it is given and hands back the row it reached, so the order of calls
 * fixes the layout. RoundTitle also stores the round name in the RoundMei field as a side effect.
 */
using System;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
    /// <summary>
    /// 090101-リザルトリスト（トラック１列）様式の実行クラスです。
    /// 
    /// </summary>
    internal class C090101EXECUTE : BaseExecute
    {
        /// <summary>ラウンド名</summary>
        protected string RoundMei;

        /// <summary>帳票全体処理ハンドラ
        /// 
        /// </summary>
        internal void Execute()
        {
            // Declared outside the try so the catch block can reach it and dispose the workbook if
            // any step before EndJob throws.
            ExcelExClass mOutput = null;
            try
            {
                //Excelファイル取得
                mOutput = new ExcelExClass(base.ValueOutputFlg,
                                            GetTempletePath("\\ResultRegistration\\090101リザルトリスト（トラック１列）.xls"),
                                            GetOutPath("\\ResultRegistration\\090101リザルトリスト（トラック１列）.xls"));
                mOutput.OutputHtmlFileName = ValueHtmlOutputPath;  // 印刷画面の HTML出力先 (指定のない印刷は HTML を出力しません)
                //印刷履歴用に様式名を保存しておく
                mOutput.OutputBackUpFileName = ValueCyohyoBackUpName;
                //プリンター名を取得
                mOutput.PrinterNames = ValuePrinterNames;

                // Every write below goes to this workbook, so it is opened only after the output
                // file names and printer names have been set.
                mOutput.Open();

                //ヘッダー出力
                int nowExcelCol = 19;
                // Column 19 is the last column the list writes (通過). It is passed to
                // Output_Header3 and later becomes the right edge of the print area, unless a lap
                // table moves nowExcelCol. The row Output_Header3 returns is the row before the
                // list, so a return of 5 starts the list on 6.
                int nowExcelRow = Output_Header3(nowExcelCol, mOutput);

                //メインリスト出力
                int MainlastRow = MainList(nowExcelRow + 1, ref nowExcelCol, mOutput);

                // The left footer text comes from CommentCov.
                mOutput.PageLeftFooder(CommentCov.FooterText());
                // The sheet is named from the group number, so group 2 gives "2組".
                mOutput.SetSheetMei("{0}組", ValueKumiNo.ToString());
                // MainList returns the row after the last one it wrote, because every writer
                // increments after writing. One is taken off so the print area ends on written
                // content: a return of 18 makes 17 the last printed row.
                MainlastRow = MainlastRow - 1;
                // The print area runs from the header row returned above down to MainlastRow. It
                // reaches out to nowExcelCol, which lap tables may have moved right.
                mOutput.SetPrintArea(1, nowExcelRow, nowExcelRow + 1, 1, MainlastRow, nowExcelCol);
                // EndJob receives the form ID and the TAIKAINO, KYOGINO, SubNo, RoundNO and KumiNo
                // values. The reference is then cleared so the catch never disposes a job that
                // already ended.
                mOutput.EndJob(ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO, ValueSubNo, ValueRoundNO, ValueKumiNo);
                mOutput = null;
            }
            catch (Exception e)
            {
                // Only a workbook that was actually created is disposed, and the exception is then
                // rethrown so the caller still sees the failure.
                if (mOutput != null)
                    mOutput.Dispose();
                mOutput = null;
                throw e;
            }
        }
        /// <summary>メインリストの出力を行います
        /// 
        /// </summary>
        /// <param name="ExcelRow">EXCELの行番号(出力開示行番号を入れる)
        /// ExcelRow
        /// </param>
        /// <param name="ExcelCol">EXCELの列番号(出力開始列番号を入れる、出力終了列番号が帰ってくる)　
        /// ExcelCol
        /// </param>
        /// <param name="ExcelFile">出力対象のExcelBookのインスタンス
        /// ExcelFile
        /// </param>
        /// <returns>出力終了行番号
        /// 
        /// </returns>
        private int MainList(int ExcelRow, ref int ExcelCol, ExcelExClass ExcelFile)
        {
            ExcelSubClass mLapSheet = null;
            // JyuniDisplayCov sets this from each row's rank. It decides whether the record cell
            // is written and is passed to CovRyaku with the comment. It is refreshed only while
            // results are shown.
            bool ComentVisible = false;
            try
            {
                int mSyumokukubun, mKirokukbn, mKirokuflg;
                decimal mKiroku;
                int mTokuten;
                AdvancingType TsuuchiL = new AdvancingType();
                ExcelWriteFormat vPrintFormat = new ExcelWriteFormat();
                DataRow drRow;
               
                // Rows of the first table are ordered by ResultSort using the sort ID, the base
                // field mSyumokuKbn and the sort flag. All later reads go through this sorted
                // view, not the raw table.
                ResultSort mResultSort = new ResultSort(ValueSortID);
                DataView mMyView = mResultSort.JyuniAfterSort(mSyumokuKbn, ValueDataSet.Tables[0], ValueSortFlg);
                
                string MyRonudeTitle = string.Empty;//風
                // int.MinValue marks an empty view. It survives only when no row was read, and the
                // method then returns before the lap-table step.
                mSyumokukubun= int.MinValue ;
                // The round title and event kind come from the first sorted row. An empty view
                // therefore writes no title and leaves the row cursor where it was.
                if (0 < mMyView.Count)
                {
                    //ラウンドタイトル
                    OutputRound(RoundTitle(mMyView[0].Row, out MyRonudeTitle),
                                        ExcelRow, 1, ExcelFile);

                    //種目区分
                    mSyumokukubun = MyParse.TO_Int(mMyView[0].Row["SYUMOKUKUBUN"]);
                    ExcelRow++;
                }

                //リストヘッダー
                bool resultflg = true;
                // Results are shown when KyogiFlgCheck passes. Otherwise they are shown only if at
                // least one KIROKU is above zero; if none is, rank, record and comment values are
                // replaced by ruled cells.
                if (!KyogiFlgCheck(ValueKYOGINO, ValueSubNo, ValueRoundNO, ValueKumiNo))
                {
                    if (KirokuNullCheck(mMyView))
                    {
                        resultflg = true;
                    }
                    else
                    {
                        resultflg = false;
                    }
                }
                // ListHeader moves through the group row to the heading row and returns it, and
                // the next line steps to the first athlete row. Trace: the list starts at 6, the
                // round title goes on 6, group and wind on 8, headings on 9, and the first athlete
                // on 10.
                ExcelRow = ListHeader(ref ExcelRow, ExcelFile, mSyumokukubun, MyRonudeTitle, resultflg);
                ExcelRow++;

                /////////////////////////////////////////////
                //メインリストの出力開始
                int i = 0;
                // One sheet row per athlete, in sorted order. Columns go in steps of two (1, 3, 5
                // … 19) to match the headings ListHeader wrote.
                for (i = 0; i < mMyView.Count; i++)
                {
                    drRow = mMyView[i].Row;
                    ExcelFile.SetRowHeight(ExcelRow, 1, 15, vPrintFormat);

                    //順位
                    if (resultflg == true)
                    {
                        // JyuniDisplayCov turns the rank into display text and sets ComentVisible,
                        // which the record and comment cells further down depend on.
                        ExcelFile.Write(ExcelRow, 1,
                            XmlCov.JyuniDisplayCov(MyParse.TO_Int(drRow["JYUNI"]
                            ), out ComentVisible));
                    }

                    //レーン
                    ExcelFile.Write(ExcelRow, 3,
                        MyParse.TO_Char(drRow["LANE"]));


                    //ナンバー
                    ExcelFile.Write(ExcelRow, 5,
                        MyParse.TO_Char(drRow["NUMBER"]));


                    //氏名
                    ExcelFile.Write(ExcelRow, 7,
                        IniCov.Write_Shimei(MyParse.TO_Char(drRow["KYOGISYAMEI"]
                        ), MyParse.TO_Char(drRow["GAKUNEN"]), MyParse.TO_Char(drRow["SEINEN"])));
                    // TextFit follows each text cell that can run long: name, kana, place,
                    // affiliation, record and comment.
                    ExcelFile.TextFit(ExcelRow,  7);

                    //ナマエ : カナ(姓名)
                    ExcelFile.Write(ExcelRow, 9,
                        MyParse.TO_Char(mMyView[i]["KYOGISYAKANA"]));
                    ExcelFile.TextFit(ExcelRow, 9);

                    //所属地
                    if (IniCov.Visible_Syozokuchi == true)
                    {
                        // The place and affiliation columns are written only when the IniCov flags
                        // that also control their headings are on, so cells and headings stay in
                        // step.
                        ExcelFile.Write(ExcelRow, 11,
                            MyParse.TO_Char(drRow["SYOZOKUTIMEI"]));
                        ExcelFile.TextFit(ExcelRow, 11);
                    }

                    if (IniCov.Visible_Syozoku == true)
                    {
                        //所属
                        ExcelFile.Write(ExcelRow, 13,
                            MyParse.TO_Char(drRow["SYOZOKUMEI"]));
                        ExcelFile.TextFit(ExcelRow, 13);
                    }

                    // 種目区分
                    mSyumokukubun = MyParse.TO_Int(drRow["SYUMOKUKUBUN"]);
                    // The event kind read just above is re-read for every row. After the loop it
                    // holds the last athlete's value, and that value decides whether lap tables
                    // are drawn.
                    mKirokukbn =  MyParse.TO_Int(drRow["KIROKUKUBUN"]);
                    mKirokuflg = MyParse.TO_Int(drRow["KIROKUFLG"]);
                    if (resultflg == true)
                    {  
                        //記録（ComentVisibleがTrueの場合のみ出力）
                        if (ComentVisible == true)
                        {
                            // The record is formatted from its record kind, the event kind, the
                            // value and its flag. It is skipped when ComentVisible is false for
                            // this row.
                            mKiroku = MyParse.TO_Decimal(drRow["KIROKU"]);
                            ExcelFile.Write(ExcelRow, 15,
                                XmlCov.Write_Kiroku(mKirokukbn, mSyumokukubun, mKiroku, mKirokuflg));
                            ExcelFile.TextFit(ExcelRow, 15);
                        }

                        //ｺﾒﾝﾄ
                        ExcelFile.Write(ExcelRow, 17,
                            CommentCov.CovRyaku(MyParse.TO_Char(drRow["COMMENT"]
                            ), ComentVisible));
                        ExcelFile.TextFit(ExcelRow, 17);

                        //通過
                        //最終ラウンドは出力しない
                        if (XmlCov.LastRoundCheck(ValueRoundNO) == false)
                        {
                            // The PLUS value goes into column 19 through AdvancingType.TitleSelect
                            // only before the last round. The 通過 heading uses the same condition.
                            mTokuten = MyParse.TO_Int(drRow["PLUS"]);
                            ExcelFile.Write(ExcelRow, 19,
                                TsuuchiL.TitleSelect(mTokuten));
                        }
                    }
                    else
                    {
                        // Without results, the record and comment values are not written; Line3
                        // draws in column 15 and across columns 17 to 19 instead.
                        ExcelFile.Line3(ExcelRow, 15, ExcelRow, 15);
                        ExcelFile.Line3(ExcelRow, 17, ExcelRow, 19);
                    }
                    ExcelRow++;
                }

                // Reached only when the view was empty. The lap-table step is skipped, and the
                // cursor is returned as ListHeader left it plus one.
                if (mSyumokukubun == int.MinValue)
                {
                    return ExcelRow;
                }


                //種目区分
                AthleticEvents MyAthleticEvents = new AthleticEvents();
                DataView NewkirokuView;
                // A lap table needs all of these: an event kind that TrackLapVisible accepts, the
                // IniCov lap flag, a second table in the data set, and at least one row in that
                // table.
                if (MyAthleticEvents.TrackLapVisible(mSyumokukubun) == true)
                {
                    if (IniCov.Visible_LapHyo == true)
                    {
                        if (ValueDataSet.Tables.Count > 1)
                        {
                            if (ValueDataSet.Tables[1] != null)
                            {
                                //ラップ表
                                NewkirokuView = new DataView(ValueDataSet.Tables[1]);
                                if (NewkirokuView.Count > 0)
                                    CreateLapHyo2(NewkirokuView, ExcelFile, ref ExcelRow, ref ExcelCol);
                            }
                        }
                    }
                }
                // ExcelRow now points past either the last athlete row or the last lap table.
                return ExcelRow;
            }
            catch (Exception e)
            {
                if (mLapSheet != null)
                    mLapSheet.Dispose();
                mLapSheet = null;
                throw e;
            }
        }
        /// <summary>ラウンドタイトルを作ります
        /// 
        /// </summary>
        /// <param name="TopRow">一番首位の人の行
        /// TopRow
        /// </param>
        /// <param name="KAZE">KAZE
        /// </param>
        /// <returns>ラウンドタイトル
        /// 
        /// </returns>
        /// <remarks>最終ラウンド以外はラウンド名に着取り条件を付加します（＋0の場合は＋以降を省略）
        /// </remarks>
        private string RoundTitle(DataRow TopRow, out string KAZE)
        {
            try
            {
                // Stores the round name in RoundMei for the whole instance. The wind value is
                // handed back through KAZE whichever title form is built.
                RoundMei = MyParse.TO_Char(TopRow["ROUNDMEI"]);
                KAZE = MyParse.TO_Char(TopRow["KAZE"]);
                
                //最終ラウンド以外
                if (XmlCov.LastRoundCheck(ValueRoundNO) == false)
                {
                    // A "＋0" tail is dropped from the advance condition. For "3＋0", the "＋" sits
                    // at index 1 and the text after it is "0", so the value becomes "3"; "3＋2" is
                    // kept as it is.
                    string mTyakudori = MyParse.TO_Char(TopRow["TYAKUDORI"]);
                    if (mTyakudori.IndexOf("＋", 0) >= 0 && mTyakudori.Substring(mTyakudori.IndexOf("＋", 0) + 1, mTyakudori.Length - (mTyakudori.IndexOf("＋", 1) + 1)) == "0")
                        mTyakudori = mTyakudori.Substring(0, mTyakudori.IndexOf("＋", 0));


                    // Round name and condition are joined with a full-width space.
                    return RoundMei + "　" + mTyakudori;
                }
                else
                {
                    // In the last round the title is the round name alone.
                    return RoundMei;
                }
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>リザルトヘッダーを作ります
        /// </summary>
        /// <param name="ExcelRow">EXCELの行番号(出力開始行番号を入れる、出力終了行番号が帰ってくる)　
        /// ExcelRow
        /// </param>
        /// <param name="ExcelFile">出力対象のExcelBookのインスタンス
        /// ExcelFile
        /// </param>
        /// <param name="SyumokuKbn">種目区分
        /// SyumokuKbn
        /// </param>
        /// <param name="KAZE">KAZE
        /// </param>
        /// <param name="ResultFlg">TRUE:リザルト表示　FALSE:リザルト表示なし
        /// 
        /// ResultFlg
        /// </param>
        /// <returns>出力終了行番号
        /// 
        /// </returns>
        private int ListHeader(ref int ExcelRow, ExcelExClass ExcelFile, int SyumokuKbn, string KAZE, bool ResultFlg)
        {
            try
            {
                // The first increment makes the row after the round title the group row. The
                // cursor is both a ref parameter and the return value, so the caller gets the
                // heading row either way.
                ExcelRow++;
                OutputKumi(ValueKumiNo, ExcelRow, 1, ExcelFile);

                AthleticEvents MyAthleticEvents = new AthleticEvents();
                ExcelWriteFormat vPrintFormat = new ExcelWriteFormat();

                // Wind is shown only for event kinds GetKazeVisible accepts. An empty value prints
                // the blank "(風:     )" in column 17; a given value prints "(風:<value>)" in column
                // 15.
                if (MyAthleticEvents.GetKazeVisible(SyumokuKbn))
                {
                    if (string.IsNullOrEmpty(KAZE))
                    {
                        ExcelFile.Write(ExcelRow, 17, "(風:     )");
                    }
                    else
                    {
                        ExcelFile.Write(ExcelRow, 15, "(風:" + KAZE + ")");
                    }
                }
                // The next row holds the column headings, at height 15.
                ExcelRow++;
                ExcelFile.SetRowHeight(ExcelRow, 1, 15, vPrintFormat);
                // With results, the headings run from rank in column 1 to comment in column 17, on
                // the same odd columns the data rows use.
                if (ResultFlg == true)
                {
                    ExcelFile.Write4(ExcelRow, 1, "順位", Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 3, XmlCov.LeanTitle(), Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 5, "ﾅﾝﾊﾞｰ", Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 7, "氏名", Excel.XlHAlign.xlHAlignLeft);
                    ExcelFile.Write4(ExcelRow, 9, "ｶﾅ", Excel.XlHAlign.xlHAlignLeft);
                    if (IniCov.Visible_Syozokuchi == true)
                    {
                        ExcelFile.Write4(ExcelRow, 11, "所属地", Excel.XlHAlign.xlHAlignLeft);
                    }
                    if (IniCov.Visible_Syozoku == true)
                    {
                         ExcelFile.Write4(ExcelRow, 13, "所属", Excel.XlHAlign.xlHAlignLeft);
                    }
                    ExcelFile.Write4(ExcelRow, 15, "記録", Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 17, "ｺﾒﾝﾄ", Excel.XlHAlign.xlHAlignLeft);
                    //最終ラウンドは出力しない
                    if (XmlCov.LastRoundCheck(ValueRoundNO) == false)
                    {
                        // 通過 is written only before the last round, the same condition that
                        // controls the PLUS value in the rows.
                        ExcelFile.Write4(ExcelRow, 19, "通過", Excel.XlHAlign.xlHAlignCenter);

                    }
                    // The heading line spans columns 1 to 19.
                    ExcelFile.Line(ExcelRow, 1, ExcelRow, 19);
                }
                else
                {
                    // Without results there is no rank heading in column 1. 順位 and 記録 go in
                    // columns 15 and 17, above the cells the rows rule with Line3, and the line
                    // starts at column 3.
                    ExcelFile.Write4(ExcelRow, 3, XmlCov.LeanTitle(),
                        Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 5, "ﾅﾝﾊﾞｰ",
                        Excel.XlHAlign.xlHAlignCenter);
                    ExcelFile.Write4(ExcelRow, 7, "氏名",
                        Excel.XlHAlign.xlHAlignLeft);
                    ExcelFile.Write4(ExcelRow, 9, "ｶﾅ",
                        Excel.XlHAlign.xlHAlignLeft);

                    if (IniCov.Visible_Syozokuchi == true)
                    {
                        ExcelFile.Write4(ExcelRow, 11, "所属地",
                            Excel.XlHAlign.xlHAlignLeft);
                    }
                    if (IniCov.Visible_Syozoku == true)
                    {
                        ExcelFile.Write4(ExcelRow, 13, "所属",
                            Excel.XlHAlign.xlHAlignLeft);
                    }
                    ExcelFile.Write4(ExcelRow, 15, "順位",
                        Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 17, "記録",
                        Excel.XlHAlign.xlHAlignLeft);
                    ExcelFile.Line(ExcelRow, 3, ExcelRow, 19);
                }
                // Returns the heading row itself, not the row after it.
                return ExcelRow;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>記録の存在チェック
        /// 
        /// </summary>
        /// <param name="MainView">MainView
        /// </param>
        /// <returns>true：記録あり　false：記録なし
        /// 
        /// </returns>
        private bool KirokuNullCheck(DataView MainView)
        {
            DataRowView MainRow;
            decimal kiroku;
            bool resultflg = false;
            // Stops at the first row whose KIROKU parses above zero. An empty view, or one where
            // every record is zero or below, gives false.
            for (int i = 0; i < MainView.Count; i++)
            {
                MainRow = MainView[i];
                kiroku = MyParse.TO_Decimal(MainRow["KIROKU"]);
                if (kiroku > 0)
                {
                    resultflg = true;
                    break;
                }

            }
            return resultflg;
        }

        /// <summary>ラップ表を作成します
        /// 
        /// </summary>
        /// <param name="LapView">LapView
        /// </param>
        /// <param name="ExcelFile">ExcelFile
        /// </param>
        /// <param name="ExcelRow">EXCELの行番号(出力開始行番号を入れる、出力終了行番号が帰ってくる)　
        /// ExcelRow
        /// </param>
        /// <param name="ExcelCol">EXCELの列番号(出力開始列番号を入れる、出力終了列番号が帰ってくる)　
        /// ExcelCol
        /// </param>
        protected void CreateLapHyo(DataView LapView, ExcelExClass ExcelFile, ref int ExcelRow, ref int ExcelCol)
        {
            // Called from C090501EXECUTE.MainList. It is the small-font version (size 7) with a
            // one-row gap; CreateLapHyo2 is the larger one.
            ExcelSubClass mLapSheet = null;
            try
            {
                
                string strLapHyoTitle = string.Empty;
                RecordingUnits MyKirokuUnits = new RecordingUnits();
                int mKumino;
                string mRoundMeisyou, mNumber;
                decimal mKiroku;
                int mSyumokukbn, mKirokukbn, mKirokuflg;
                string mConvertKiroku, mLapMei;
                DataRow mMyRow;
                ExcelWriteFormat vPrintFormatData = new ExcelWriteFormat();
                // Lap names and labels are centred text, and number and time cells are
                // right-aligned text, both at font size 7.
                vPrintFormatData.SetFontSize = 7;
                vPrintFormatData.SetCellFormat = ExcelBaseClass.CellFormat.Text;
                vPrintFormatData.SetYokoIchi = Excel.XlHAlign.xlHAlignCenter;

                ExcelWriteFormat vPrintFormatLap = new ExcelWriteFormat();
                vPrintFormatLap.SetFontSize = 7;
                vPrintFormatLap.SetCellFormat = ExcelBaseClass.CellFormat.Text;
                vPrintFormatLap.SetYokoIchi = Excel.XlHAlign.xlHAlignRight;

                strLapHyoTitle = string.Empty;
                if (LapView.Count > 0)
                {
                    mMyRow = LapView[0].Row;
                    mKumino = MyParse.TO_Int(mMyRow["KUMINO"]);
                    mRoundMeisyou = MyParse.TO_Char(mMyRow["ROUNDMEI"]);
                    // The title is the round name, plus "  <group>組" when RoundKumiCnt is true for
                    // this round, so group 3 adds "  3組". The round and group of the first lap row
                    // stand for all rows.
                    if (XmlCov.RoundKumiCnt(ValueRoundNO) == false)
                    {
                        strLapHyoTitle = mRoundMeisyou;
                    }
                    else
                    {
                        strLapHyoTitle = mRoundMeisyou + "  " + mKumino + "組";
                    }

                }

                int leg = 0;
                // One row is left between the list and the first lap table.
                ExcelRow = ExcelRow + 1;
                // Laps are split into blocks of at most 11, each built on its own ExcelSubClass,
                // so 25 laps give blocks of 11, 11 and 3.
                while (leg < LapView.Count)
                {
                    mLapSheet = new ExcelSubClass();
                    mLapSheet.Write2(1, 1, "ラップ表", vPrintFormatData);
                    // Rows 2 and 3 of column 1 are merged to hold the title. Column 2 holds the
                    // row labels, so laps start at column 3.
                    mLapSheet.MergeCells(2, 1, 3, 1);
                    mLapSheet.Write2(2, 1, strLapHyoTitle, vPrintFormatData);
                    mLapSheet.Write2(2, 2, "ﾅﾝﾊﾞｰ", vPrintFormatData);
                    mLapSheet.Write2(3, 2, "記録 ", vPrintFormatData);
                    // leg walks the whole view across blocks while i counts within a block. After
                    // the loop, i is the number of laps placed and i + 2 is the last used column:
                    // 13 for a full block, 5 for a block of 3.
                    int i = 0;
                    //1シートに11件まで出力
                    for (i = 0; i < 11 && leg < LapView.Count; i++, leg++)
                    {
                        mMyRow = LapView[leg].Row;
                        mLapMei = MyParse.TO_Char(mMyRow["LAPMEI"]);
                        mNumber = MyParse.TO_Char(mMyRow["NUMBER"]);
                        mKiroku = MyParse.TO_Decimal(mMyRow["KIROKU"]);
                        mSyumokukbn = MyParse.TO_Int(mMyRow["SYUMOKUKUBUN"]);
                        mKirokukbn =  MyParse.TO_Int(mMyRow["KIROKUKUBUN"]);
                        mKirokuflg = MyParse.TO_Int(mMyRow["KIROKUFLG"]);
                        // RecordConverter formats the lap time from the record kind, its flag and
                        // the value.
                        mConvertKiroku = RecordConverter.ConvertToString(mKirokukbn, mKirokuflg, mKiroku);

                        // Row 1 gets the lap name, row 2 the number and row 3 the converted time.
                        mLapSheet.Write2(1, i + 3, mLapMei, vPrintFormatData);
                        mLapSheet.Write2(2, i + 3, mNumber, vPrintFormatLap);
                        mLapSheet.Write2(3, i + 3, mConvertKiroku, vPrintFormatLap);
                    }
                    // Borders are drawn on every cell from row 1, column 1 to row 3, column i + 2.
                    mLapSheet.Line(1, 1, 3, i + 2, ExcelBaseClass.MyLinePosition.All);
                    mLapSheet.AutoFitRow();


                    // The finished block is added to the main book at the current row, in column
                    // 1.
                    ExcelFile.AddExcelBook(ExcelRow, 1, mLapSheet);
                    //最大幅を超えていた場合、幅+位置をとるために

                    int MaxDouble = 1;
                    mLapSheet.SizeCheck(3, i + 2);
                    // MaxDouble starts at 1 and ExcelCol at the current right edge, and AutoScroll
                    // may change both. The row cursor then moves down by MaxDouble so the next
                    // block lands below this one.
                    ExcelFile.AutoScroll(mLapSheet, ref MaxDouble, ref ExcelCol);
                    ExcelRow = ExcelRow + MaxDouble;
                    // The sub-sheet is closed, quit, disposed and deleted, then set to null so the
                    // catch cannot dispose it a second time.
                    mLapSheet.Close();
                    mLapSheet.Quit();
                    mLapSheet.Dispose();
                    mLapSheet.Delete();
                    mLapSheet = null;

                }

            }
            catch (Exception e)
            {
                // If a block fails part way, its sub-sheet is disposed before the exception is
                // rethrown.
                if (mLapSheet != null)
                    mLapSheet.Dispose();
                mLapSheet = null;
                throw e;
            }
        }

        /// <summary>ラップ表を作成します
        /// 
        /// </summary>
        /// <param name="LapView">LapView
        /// </param>
        /// <param name="ExcelFile">ExcelFile
        /// </param>
        /// <param name="ExcelRow">EXCELの行番号(出力開始行番号を入れる、出力終了行番号が帰ってくる)　
        /// ExcelRow
        /// </param>
        /// <param name="ExcelCol">EXCELの列番号(出力開始列番号を入れる、出力終了列番号が帰ってくる)　
        /// ExcelCol
        /// </param>
        protected void CreateLapHyo2(DataView LapView, ExcelExClass ExcelFile, ref int ExcelRow, ref int ExcelCol)
        {
            // Called from MainList above. It uses the same 11-lap blocks as CreateLapHyo, but at
            // font size 11, with a two-row gap, a full-width ナンバー label, and column widths reset
            // after autofit.
            ExcelSubClass mLapSheet = null;
            try
            {
                
                string strLapHyoTitle = string.Empty;
                RecordingUnits MyKirokuUnits = new RecordingUnits();
                int mKumino;
                string mRoundMeisyou, mNumber;
                decimal mKiroku;
                int mSyumokukbn, mKirokukbn, mKirokuflg;
                string mConvertKiroku, mLapMei;
                DataRow mMyRow;
                // Width value handed to ColumnWidthChange for the block after AutoFitCol has run.
                double polerKimatuMojisize = 7;
                ExcelWriteFormat vPrintFormatData = new ExcelWriteFormat();
                vPrintFormatData.SetFontSize = 11;
                vPrintFormatData.SetCellFormat = ExcelBaseClass.CellFormat.Text;
                vPrintFormatData.SetYokoIchi = Excel.XlHAlign.xlHAlignCenter;

                ExcelWriteFormat vPrintFormatLap = new ExcelWriteFormat();
                vPrintFormatLap.SetFontSize = 11;
                vPrintFormatLap.SetCellFormat = ExcelBaseClass.CellFormat.Text;
                vPrintFormatLap.SetYokoIchi = Excel.XlHAlign.xlHAlignRight;

                strLapHyoTitle = string.Empty;
                if (LapView.Count > 0)
                {

                    mMyRow = LapView[0].Row;
                    mKumino = MyParse.TO_Int(mMyRow["KUMINO"]);
                    mRoundMeisyou = MyParse.TO_Char(mMyRow["ROUNDMEI"]);
                    if (XmlCov.RoundKumiCnt(ValueRoundNO) == false)
                    {
                        strLapHyoTitle = mRoundMeisyou;
                    }
                    else
                    {
                        strLapHyoTitle = mRoundMeisyou + "  " + mKumino + "組";
                    }

                }

                int leg = 0;
                // Two rows are left between the list and the first lap table.
                ExcelRow = ExcelRow + 2;
                while (leg < LapView.Count)
                {
                    mLapSheet = new ExcelSubClass();
                    mLapSheet.Write2(1, 1, "ラップ表", vPrintFormatData);
                    mLapSheet.MergeCells(2, 1, 3, 1);
                    mLapSheet.Write2(2, 1, strLapHyoTitle, vPrintFormatData);
                    mLapSheet.Write2(2, 2, "ナンバー", vPrintFormatData);
                    mLapSheet.Write2(3, 2, "記録 ", vPrintFormatData);
                    // As in CreateLapHyo, i ends as the count of laps in this block, so i + 2 is
                    // its last used column.
                    int i = 0;
                    //1シートに11件まで出力
                    for (i = 0; i < 11 && leg < LapView.Count; i++, leg++)
                    {
                        mMyRow = LapView[leg].Row;
                        mLapMei = MyParse.TO_Char(mMyRow["LAPMEI"]);
                        mNumber = MyParse.TO_Char(mMyRow["NUMBER"]);
                        mKiroku = MyParse.TO_Decimal(mMyRow["KIROKU"]);
                        mSyumokukbn = MyParse.TO_Int(mMyRow["SYUMOKUKUBUN"]);
                        mKirokukbn =  MyParse.TO_Int(mMyRow["KIROKUKUBUN"]);
                        mKirokuflg = MyParse.TO_Int(mMyRow["KIROKUFLG"]);
                        mConvertKiroku = RecordConverter.ConvertToString(mKirokukbn, mKirokuflg, mKiroku);

                        mLapSheet.Write2(1, i + 3, mLapMei, vPrintFormatData);
                        mLapSheet.Write2(2, i + 3, mNumber, vPrintFormatLap);
                        mLapSheet.Write2(3, i + 3, mConvertKiroku, vPrintFormatLap);
                    }
                    mLapSheet.Line(1, 1, 3, i + 2, ExcelBaseClass.MyLinePosition.All);
                    mLapSheet.AutoFitRow();
                    // Rows and columns are auto-fitted first, and ColumnWidthChange is then called
                    // with 3, i + 2 and 7. SizeCheck runs before the block is added to the main
                    // book.
                    mLapSheet.AutoFitCol();
                    mLapSheet.ColumnWidthChange(3, i + 2, polerKimatuMojisize);
                    mLapSheet.SizeCheck(3, i + 2);

                    ExcelFile.AddExcelBook(ExcelRow, 1, mLapSheet);
                    //最大幅を超えていた場合、幅+位置をとるために

                    int MaxDouble = 1;
                    // AutoScroll may change MaxDouble (starting at 1) and ExcelCol. The row cursor
                    // moves down by MaxDouble, and ExcelCol flows back through MainList to the
                    // print area in Execute.
                    ExcelFile.AutoScroll(mLapSheet, ref MaxDouble, ref ExcelCol);
                    ExcelRow = ExcelRow + MaxDouble;
                    // The sub-sheet is released and set to null so the catch only handles a block
                    // that failed before this point.
                    mLapSheet.Close();
                    mLapSheet.Quit();
                    mLapSheet.Dispose();
                    mLapSheet.Delete();
                    mLapSheet = null;

                }

            }
            catch (Exception e)
            {
                // A block that fails part way is disposed before the exception is rethrown.
                if (mLapSheet != null)
                    mLapSheet.Dispose();
                mLapSheet = null;
                throw e;
            }
        }
    }
}
