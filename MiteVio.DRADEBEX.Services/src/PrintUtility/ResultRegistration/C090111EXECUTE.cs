/*
 * Prints one heat's result list with reaction times into an Excel template and may append lap
 * tables. Execute opens the workbook through ExcelExClass and writes the page header through the
 * base class. It then calls MainList, which sorts the rows by rank, prints the round title from
 * RoundTitle, the headings from ListHeader and one line per athlete, and passes the data set's
 * second table to CreateLapHyo. The current row is handed down and returned at each step. PageRow
 * goes by reference down to AutoScroll and comes back as the print area's last argument.
 * RoundTitle also stores the round name in RoundMei.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Office.Interop.Excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;


namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
    /// <summary>
    /// 結果報告書(成績一覧)ドライバー印刷実行クラス
    /// </summary>
    /// <remarks>  
    /// <br>Note       : 090111リザルトリスト（トラック１列RT）成績一覧印刷クラス</br>
    /// </remarks>
    class C090111EXECUTE : BaseExecute
    {

        #region メンバ変数

        /// <summary>
        /// ラウンド名
        /// </summary>
        protected string RoundMei;

        #endregion メンバ変数

        #region public method

        /// <summary>
        /// 印刷実行
        /// </summary>
        /// <remarks>  
        /// <br>Note       : 印刷実行を行います。</br>
        /// </remarks>
        internal void Execute()
        {
            // This is declared outside the try so the catch can dispose a half-built workbook; the
            // same file name is used for the template and the output.
            ExcelExClass MyExcel = null;
            try
            {
                MyExcel = new ExcelExClass(this.ValueOutputFlg,
                                             this.GetTempletePath(
                                                         @"\ResultRegistration\" +
                                                     "090111" +
                                "リザルトリスト（トラック１列RT）.xls"),
                                             this.GetOutPath(
                                                             @"\ResultRegistration\" +
                                                     "090111" +
                                "リザルトリスト（トラック１列RT）.xls"));
                MyExcel.OutputHtmlFileName = ValueHtmlOutputPath;  // 印刷画面の HTML出力先 (指定のない印刷は HTML を出力しません)
                MyExcel.OutputBackUpFileName = this.ValueCyohyoBackUpName;
                MyExcel.PrinterNames = this.ValuePrinterNames;
                MyExcel.Open();


                //初期セットアップ

                int PageRow = 21;  //１ページ目から文字を書き込む為の設定　ここのプラスになるのが先頭Row


                //1ページ目のヘッダー印刷（タイトル、出場記録種目名称　）
                int mEndRow = Output_Header3(PageRow, MyExcel);
                //メインリストの印刷
                int mMainEndRow = MainList(mEndRow + 1, ref PageRow, MyExcel);
                //印刷者・日付
                MyExcel.PageLeftFooder(CommentCov.FooterText());

                //ｼｰﾄ名
                MyExcel.SetSheetMei("{0}組", this.ValueKumiNo.ToString());

                // MainList returns the row after the last one it wrote, so one is taken off.
                // Example: the header ends at row 5 and MainList starts at 6. The round title
                // takes row 6, row 7 stays blank, the heat goes on row 8 and the headings on row
                // 9. Three athletes fill rows 10 to 12, MainList returns 13, and the print area
                // ends at 12. Whatever PageRow holds after MainList is passed as the last
                // argument.
                mMainEndRow--;

                //印刷範囲の設定
                MyExcel.SetPrintArea(1, mEndRow, mEndRow + 1, 1, mMainEndRow, PageRow);

                //印刷終了
                MyExcel.EndJob(this.ValueCyohyoID,
                               this.ValueTAIKAINO,
                               this.ValueKYOGINO,
                               this.ValueSubNo,
                               this.ValueRoundNO,
                               this.ValueKumiNo);
                // On success the reference is dropped without Dispose; EndJob is the last call
                // made on the workbook here.
                MyExcel = null;

            }
            catch (Exception ex)
            {
                if (MyExcel != null)
                {
                    // The workbook is released before the exception is rethrown to the caller.
                    MyExcel.Dispose();
                }
                MyExcel = null;
                throw ex;
            }
        }
        #endregion public method

        #region private method

        /// <summary>
        /// メインリストの印刷
        /// </summary>
        /// <param name="ExcelRow">印刷開始行</param>
        /// <param name="ExcelCol">印刷列</param>
        /// <param name="ExcelFile">excelクラス</param>
        /// <returns>戻り値　印刷が終了した行</returns> 
        /// <remarks>  
        /// <br>Note       : メインリストを印刷します。</br>
        /// </remarks>
        private int MainList(int ExcelRow, ref int ExcelCol, ExcelExClass ExcelFile)
        {
            ExcelSubClass MySheet = null;

            try
            {

                bool advancing;
                int mSyumokuKbn;
                int kirokukbn;
                int kirokuflg;
                decimal kiroku;
                AdvancingType Advancing = new AdvancingType();


                DataRow item;
                ResultSort MSort = new ResultSort(this.ValueSortID);
                // Rows come from the first table, ordered by rank through ResultSort with the sort
                // ID and sort flag. The event kind passed here is the base class field, not the
                // local of the same name.
                DataView dv = MSort.JyuniAfterSort(this.mSyumokuKbn, this.ValueDataSet.Tables[0], this.ValueSortFlg);
                string KazeTemp = string.Empty;
                // int.MinValue marks that no row exists. It stays so only when the view is empty,
                // which skips the round title and the lap table and returns right after the
                // headings.
                mSyumokuKbn = int.MinValue;
                if (0 < dv.Count)
                {
                    // The round title and the wind come from the first sorted row, which is the
                    // top-ranked athlete.
                    OutputRound(this.RoundTitle(dv[0].Row, out KazeTemp), ExcelRow, 1, ExcelFile);
                    mSyumokuKbn = MyParse.TO_Int(dv[0].Row["SYUMOKUKUBUN"]);
                    ExcelRow++;

                }
                // ListHeader returns the headings row, and the increment below moves to the first
                // data row.
                ExcelRow = ListHeader(ref ExcelRow, ExcelFile, mSyumokuKbn, KazeTemp);

                ExcelRow++;

                

                for (int i = 0; i < dv.Count; i++)
                {

                    item = dv[i].Row;
                    // JyuniDisplayCov also sets advancing. Further down, advancing decides whether
                    // the record is printed and is passed to the comment abbreviation.
                    ExcelFile.Write4(ExcelRow, 1, XmlCov.JyuniDisplayCov(MyParse.TO_Int(item["JYUNI"]), out advancing), XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 3, MyParse.TO_Char(item["LANE"]), XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 5, MyParse.TO_Char(item["NUMBER"]), XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 7, IniCov.Write_Shimei(MyParse.TO_Char(item["KYOGISYAMEI"]), MyParse.TO_Char(item["GAKUNEN"]), MyParse.TO_Char(item["SEINEN"])), XlHAlign.xlHAlignLeft);
                    ExcelFile.Write4(ExcelRow, 9, MyParse.TO_Char(dv[i]["KYOGISYAKANA"]), XlHAlign.xlHAlignLeft);



                    // The location and affiliation columns follow the same INI switches as their
                    // headings in ListHeader, so data and headings stay aligned.
                    if (IniCov.Visible_Syozokuchi)
                    {
                        ExcelFile.Write4(ExcelRow, 11, MyParse.TO_Char(item["SYOZOKUTIMEI"]), XlHAlign.xlHAlignLeft);
                    }
                    if (IniCov.Visible_Syozoku)
                    {
                        ExcelFile.Write4(ExcelRow, 13, MyParse.TO_Char(item["SYOZOKUMEI"]), XlHAlign.xlHAlignLeft);
                    }

                    string RT = MyParse.TO_Char(item["REACTIONTIME"]);
                    // Everything from the first '[' on is dropped, e.g. "0.152[x]" prints as
                    // "0.152".
                    if (RT.Contains("["))
                    {
                        RT = RT.Remove(RT.IndexOf('['));
                    }
                    ExcelFile.Write4(ExcelRow, 15, RT, XlHAlign.xlHAlignRight);


                    // The event kind is re-read for each row, so after the loop it holds the last
                    // row's value, which then decides whether a lap table is printed.
                    mSyumokuKbn=MyParse.TO_Int(item["SYUMOKUKUBUN"]);
                    kirokukbn = MyParse.TO_Int(item["KIROKUKUBUN"]);
                    kirokuflg = MyParse.TO_Int(item["KIROKUFLG"]);
                    
                    // When advancing is false, the record column is left blank.
                    if (advancing)
                    {
                        kiroku = MyParse.TO_Decimal(item["KIROKU"]);
                        ExcelFile.Write4(ExcelRow, 17, XmlCov.Write_Kiroku(kirokukbn, mSyumokuKbn, kiroku,kirokuflg),XlHAlign.xlHAlignRight);
                    }


                    ExcelFile.Write4(ExcelRow, 19, CommentCov.CovRyaku(MyParse.TO_Char(item["COMMENT"]), advancing), XlHAlign.xlHAlignLeft);


                    // The pass column is filled only outside the final round, matching the 通過
                    // heading that ListHeader writes under the same condition.
                    if ((XmlCov.LastRoundCheck(this.ValueRoundNO) == false))
                    {
                        int mPlus = MyParse.TO_Int(item["PLUS"]);

                        ExcelFile.Write4(ExcelRow, 21, Advancing.TitleSelect(mPlus), XlHAlign.xlHAlignCenter);
                    }
                    ExcelRow++;
                }


                // Empty result: no event kind is known, so nothing more is printed.
                if (mSyumokuKbn == int.MinValue)
                {
                    return ExcelRow;
                }
                AthleticEvents Athletic = new AthleticEvents();
               // Lap tables need three things: an event kind that allows laps, the INI lap switch,
               // and a second table in the data set with at least one row.
               if (Athletic.TrackLapVisible(mSyumokuKbn) && IniCov.Visible_LapHyo)
               {

                   if(1 < ValueDataSet.Tables.Count && ValueDataSet.Tables[1] != null)
                   {
                       DataView LapView = new DataView(this.ValueDataSet.Tables[1]);

                       if( 0 < LapView.Count)
                       {
                       CreateLapHyo(LapView, ExcelFile, ref ExcelRow, ref ExcelCol);
                   }
               }
               }





                return ExcelRow;
            }
            catch (Exception ex)
            {
                if (MySheet != null)
                {
                    MySheet.Dispose();
                }
                MySheet = null;
                throw ex;
            }


        }

        /// <summary>
        /// ラウンド名およびラウンド経過・風速の処理
        /// </summary>
        /// <param name="TopRow">１位行の行データ</param>
        /// <param name="KAZE">印字する風速</param>
        /// <returns>ラウンド名およびラウンド経過</returns> 
        /// <remarks>  
        /// <br>Note       : ラウンド名およびラウンド経過役を取得</br>
        /// </remarks>
        private string RoundTitle(DataRow TopRow, out string KAZE)
        {
            try
            {
                // The RoundMei field is set as a side effect; the wind from the same row goes back
                // to the caller through KAZE.
                this.RoundMei = MyParse.TO_Char(TopRow["ROUNDMEI"]);
                KAZE = MyParse.TO_Char(TopRow["KAZE"]);
                // Outside the final round, the title also carries the qualifying rule from
                // TYAKUDORI.
                if ((XmlCov.LastRoundCheck(this.ValueRoundNO) == false))
                {
                    string Tyakudori = MyParse.TO_Char(TopRow["TYAKUDORI"]);
                    if (Tyakudori.IndexOf("＋", 0) >= 0)
                    {
                        // When the text after the full-width plus is "0", the plus part is
                        // dropped: "3＋0" becomes "3", while "2＋2" is kept as it is.
                        if (Tyakudori.Substring(Tyakudori.IndexOf("＋", 0) + 1, Tyakudori.Length - (Tyakudori.IndexOf("＋", 1) + 1)) == "0")
                        {
                            Tyakudori = Tyakudori.Substring(0, Tyakudori.IndexOf("＋", 0));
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

        /// <summary>
        /// リストのヘッダー(タイトルからコメント)を印刷
        /// </summary>
        /// <param name="ExcelRow">印刷開始行</param>
        /// <param name="ExcelFile">excelクラス</param>
        /// <param name="SyumokuKbn">種目コード</param>
        /// <param name="KAZE">風速</param>
        /// <returns>戻り値　印刷が終了した行</returns> 
        /// <remarks>  
        /// <br>Note       : リストのヘッダー(タイトルからコメント)を印刷</br>
        /// </remarks>

        private int ListHeader(ref int ExcelRow, ExcelExClass ExcelFile, int SyumokuKbn,string KAZE)
        {
            // ExcelRow is both updated by reference and returned; it ends on the headings row, not
            // the row after it.
            try
            {
                //タイトル(すでに印刷済み)から一行開けて印刷開始

                ExcelRow++;

                //組番
                OutputKumi(this.ValueKumiNo, ExcelRow, 1, ExcelFile);
                //風速　正規の風速文字列と取得できた場合のみ印字
                AthleticEvents Athletic = new AthleticEvents();
                // The wind goes in the record column, only for event kinds where GetKazeVisible
                // allows it.
                if(Athletic.GetKazeVisible(SyumokuKbn))
                {
                    ExcelFile.Write4(ExcelRow, 17, "風:  " + KAZE,XlHAlign.xlHAlignRight);
                }
                ExcelRow++;
                //無条件で印字する見出し

                ExcelFile.Write4(ExcelRow, 1, "順位", XlHAlign.xlHAlignRight);
                // Headings use the odd columns 1 to 21, the same columns MainList fills for each
                // athlete.
                ExcelFile.Write4(ExcelRow, 3, XmlCov.LeanTitle(), XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 5, "ﾅﾝﾊﾞｰ", XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 7, IniCov.Write_ShimeiTitle(), XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, 9, "ｶﾅ", XlHAlign.xlHAlignLeft);

                //所属地/所属
                if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write4(ExcelRow, 11, "所属地", XlHAlign.xlHAlignLeft);
                }
                if (IniCov.Visible_Syozoku)
                {
                    ExcelFile.Write4(ExcelRow, 13, "所属", XlHAlign.xlHAlignLeft);
                }



                //動作時間・記録・コメント
                ExcelFile.Write4(ExcelRow, 15, "RT",XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 17, "記録", XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 19, "ｺﾒﾝﾄ", XlHAlign.xlHAlignLeft);

                //PLUS/MINUS
                if ((XmlCov.LastRoundCheck(this.ValueRoundNO) == false))
                {
                    ExcelFile.Write4(ExcelRow, 21, "通過", XlHAlign.xlHAlignCenter);
                }

                //罫線有り
                ExcelFile.Line(ExcelRow, 1, ExcelRow, 21);

                return ExcelRow;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// ラップ表の印刷
        /// </summary>
        /// <param name="LapView">ラップテーブルのデータビュー</param>
        /// <param name="ExcelFile">excelクラス</param>
        /// <param name="ExcelRow">印刷開始行</param>
        /// <param name="ExcelCol">印刷列</param>
        /// <remarks>  
        /// <br>Note       : ラップ表を印刷します。</br>
        /// </remarks>
        protected void CreateLapHyo(DataView LapView, ExcelExClass ExcelFile, ref int ExcelRow, ref int ExcelCol)
        {
            // Each lap table is built as a separate small sheet and then placed into the main
            // workbook. The reference is kept outside the try so a partly built sheet can be
            // disposed on failure.
            ExcelSubClass ExcelSheetsubClass = null;

            try
            {
                // Both formats use 7-point text cells. The second one right-aligns and is used for
                // numbers and records; the first is used for lap names and labels.
                ExcelWriteFormat cSetLapHyo1 = new ExcelWriteFormat();
                ExcelWriteFormat cSetLapHyo2 = new ExcelWriteFormat();
                RecordingUnits UnitClass = new RecordingUnits();

                cSetLapHyo1.SetFontSize = 7;
                cSetLapHyo1.SetCellFormat = ExcelBaseClass.CellFormat.Text;

                cSetLapHyo2.SetFontSize = 7;
                cSetLapHyo2.SetCellFormat = ExcelBaseClass.CellFormat.Text;
                cSetLapHyo2.SetYokoIchi = XlHAlign.xlHAlignRight;



                string mShimeiTitle1;
                mShimeiTitle1 = string.Empty;
                // The corner title joins the heat number and round name from the first lap row,
                // e.g. heat 2 gives "2組  " followed by the round name.
                if (0 < LapView.Count)
                {
                    DataRow mItem = LapView[0].Row;
                    int mKumi = MyParse.TO_Int(mItem["KUMINO"]);
                    string mroumei = MyParse.TO_Char(mItem["ROUNDMEI"]);
                    mShimeiTitle1 = mKumi + "組  " + mroumei;

                }

                int LapCount = 0;


                // One row is left between the result list and the first lap table.
                ExcelRow++;

                // Laps are printed in chunks of up to 11 columns, one sub-sheet per chunk: 25 laps
                // give tables of 11, 11 and 3.
                while (LapCount < LapView.Count)
                {

                    ExcelSheetsubClass = new ExcelSubClass();

                    // Sub-sheet layout: row 1 holds lap names, row 2 numbers and row 3 records.
                    // Column 1 holds the title, with rows 2 and 3 merged, and column 2 the row
                    // labels, so laps start at column 3.
                    ExcelSheetsubClass.Write2(1, 1, "ラップ表", cSetLapHyo1);
                    ExcelSheetsubClass.MergeCells(2, 1, 3, 1);
                    ExcelSheetsubClass.Write2(2, 1, mShimeiTitle1, cSetLapHyo1);
                    ExcelSheetsubClass.Write2(2, 2, "ナンバー", cSetLapHyo1);
                    ExcelSheetsubClass.Write2(3, 2, "記録 ", cSetLapHyo1);
                

                    string mLapMei;
                    string mNumber;
                    decimal mRecord;
                    int mSyumokuKbn;
                    int mKirokuKbn;
                    int mKirokuFlg;
                    string mPrintKiroku;
                    int i;
                    // LapCount runs over the whole view while i restarts for each chunk; both
                    // advance together, so no lap row is skipped or repeated between chunks.
                    for (i = 0; i < 11 && LapCount < LapView.Count; i++, LapCount++)
                    {
                        DataRow mItem = LapView[LapCount].Row;
                        mLapMei = MyParse.TO_Char(mItem["LAPMEI"]);
                        mNumber = MyParse.TO_Char(mItem["NUMBER"]);
                        mRecord = MyParse.TO_Decimal(mItem["KIROKU"]);
                        mSyumokuKbn = MyParse.TO_Int(mItem["SYUMOKUKUBUN"]);
                        mKirokuKbn = MyParse.TO_Int(mItem["KIROKUKUBUN"]);
                        mKirokuFlg = MyParse.TO_Int(mItem["KIROKUFLG"]);
                        // The record text is built from the record kind, flag and value through
                        // RecordConverter.
                        mPrintKiroku = RecordConverter.ConvertToString(mKirokuKbn,mKirokuFlg, mRecord);

                        ExcelSheetsubClass.Write2(1, 3 + i, mLapMei, cSetLapHyo1);
                        ExcelSheetsubClass.Write2(2, 3 + i, mNumber, cSetLapHyo2);
                        ExcelSheetsubClass.Write2(3, 3 + i, mPrintKiroku, cSetLapHyo2);
                    }
                    // After the loop, i is the number of laps in this chunk, so 3 + i - 1 is the
                    // last filled column; for a chunk of 3 the border spans columns 1 to 5.
                    ExcelSheetsubClass.Line(1, 1, 3, 3 + i - 1, ExcelBaseClass.MyLinePosition.All);
                    ExcelSheetsubClass.AutoFitRow();
                    ExcelSheetsubClass.AutoFitCol();
                    // The finished sub-sheet is inserted at the current row, column 1, of the main
                    // workbook.
                    ExcelFile.AddExcelBook(ExcelRow, 1, ExcelSheetsubClass);
                    int ExcelNoneKasanaR = 1;
                    ExcelSheetsubClass.SizeCheck(3, 3 + i - 1); //ラップ表サイズ取得
                    // AutoScroll fills ExcelNoneKasanaR, which starts at 1, and may update
                    // ExcelCol, which reaches Execute through the ref chain. ExcelRow then moves
                    // forward by ExcelNoneKasanaR.
                    ExcelFile.AutoScroll(ExcelSheetsubClass, ref ExcelNoneKasanaR, ref ExcelCol);
                    ExcelRow += ExcelNoneKasanaR;

                    // The sub-sheet is closed and released on every pass, and a new one is created
                    // for the next chunk.
                    ExcelSheetsubClass.Close();
                    ExcelSheetsubClass.Quit();
                    ExcelSheetsubClass.Dispose();
                    ExcelSheetsubClass.Delete();
                    ExcelSheetsubClass = null;

                }

            }
            catch (Exception ex)
            {
                if (ExcelSheetsubClass != null)
                {
                    // On failure, only Dispose runs on the partly built sub-sheet before the
                    // exception is rethrown.
                    ExcelSheetsubClass.Dispose();
                }
                ExcelSheetsubClass = null;
                throw ex;
            }
        }

        #endregion private method
    }
}
