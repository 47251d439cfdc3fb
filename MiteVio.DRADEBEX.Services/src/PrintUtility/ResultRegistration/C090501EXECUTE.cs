/*
 * Builds one group's result list for a combined event into an Excel workbook, reusing CreateLapHyo
 * from C090101EXECUTE and helpers such as OutputKumi and KyogiFlgCheck. The constructor sets
 * KonseiFLG. Execute then runs the same sequence as the base: open, page header, list, footer,
 * print area and EndJob, with 21 columns. Its own MainList writes the group and wind line,
 * headings that include a points column, one row per athlete, and lap tables when the event,
 * settings and data allow. Execute, MainList, ListHeader and KirokuNullCheck match base names and
 * signatures, so calls from this class reach these versions.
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
    /// 090501-リザルトリスト（混成トラック１列）様式の実行クラスです。
    /// 
    /// </summary>
    internal class C090501EXECUTE : C090101EXECUTE
    {
        /// <summary>
        /// Every instance starts with KonseiFLG set to true, before any output is made.
        /// </summary>
        internal C090501EXECUTE()
        {
            KonseiFLG = true;
        }

        /// <summary>帳票全体処理ハンドラ
        /// 
        /// </summary>
        internal void Execute()
        {
            // Same lifecycle as the base Execute: the workbook is disposed and the error rethrown
            // if any step before EndJob fails, and the reference is dropped after EndJob.
            ExcelExClass mOutput = null;
            try
            {
                //Excelファイル取得
                mOutput = new ExcelExClass(base.ValueOutputFlg,
                                            GetTempletePath("\\ResultRegistration\\090501リザルトリスト（混成トラック１列）.xls"),
                                            GetOutPath("\\ResultRegistration\\090501リザルトリスト（混成トラック１列）.xls"));
                mOutput.OutputHtmlFileName = ValueHtmlOutputPath;  // 印刷画面の HTML出力先 (指定のない印刷は HTML を出力しません)
                //印刷履歴用に様式名を保存しておく
                mOutput.OutputBackUpFileName = ValueCyohyoBackUpName;
                //プリンター名を取得
                mOutput.PrinterNames = ValuePrinterNames;

                mOutput.Open();

                //ヘッダー出力
                int nowExcelCol = 21;
                // Column 21 is the comment column, the last this list writes. It becomes the right
                // edge of the print area unless a lap table moves nowExcelCol.
                int nowExcelRow = Output_Header3(nowExcelCol, mOutput);

                //メインリスト出力
                int MainlastRow = MainList(nowExcelRow + 1, ref nowExcelCol, mOutput);

                // In Excel header and footer codes, "&" followed by two digits sets the font size
                // in points for the text after it, so the footer prints at size 9.
                mOutput.PageLeftFooder("&09" + CommentCov.FooterText());
                mOutput.SetSheetMei("{0}組", ValueKumiNo.ToString());
                // The row MainList returns is used directly as the last row of the print area,
                // which starts at the header row and reaches out to nowExcelCol.
                mOutput.SetPrintArea(1, nowExcelRow, nowExcelRow + 1, 1, MainlastRow, nowExcelCol);
                mOutput.EndJob(ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO, ValueSubNo, ValueRoundNO, ValueKumiNo);
                mOutput = null;
            }
            catch (Exception e)
            {
                if (mOutput != null)
                    mOutput.Dispose();
                mOutput = null;
                throw e;
            }
        }

        /// <summary>メインリストの出力を行います
        /// 
        /// </summary>
        /// <param name="ExcelRow">EXCELの行番号(出力開始行番号を入れる、出力終了行番号が帰ってくる)　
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
            try
            {
                // One format object is reused for every row-height call in this method.
                ExcelWriteFormat FormatData = new ExcelWriteFormat();
                bool ComentVisible = false;
                int mSyumokukubun, mKirokukbn, mKirokuflg, tokuten;
                decimal mKiroku;
                AdvancingType TsuuchiL = new AdvancingType();
              
                ResultSort mResultSort = new ResultSort(ValueSortID);
                // Rows are ordered by ResultSort with the sort ID, the base field mSyumokuKbn and
                // the sort flag. Every later read uses this view.
                DataView mMyView = mResultSort.JyuniAfterSort(mSyumokuKbn, ValueDataSet.Tables[0], ValueSortFlg);

                // The first row gets height 15, then the cursor skips two rows, so a start row of
                // 6 puts the group number on row 8.
                ExcelFile.SetRowHeight(ExcelRow, 1, 15, FormatData);
                ExcelRow = ExcelRow + 2;
                // This reads mMyView[0], so it is written only when the view has rows.
                if (0 < mMyView.Count)
                    OutputKumi(MyParse.TO_Int(mMyView[0].Row["KUMINO"]), ExcelRow, 1, ExcelFile);

                //種目区分
                DataRow MyRow;
                string mKAZE = string.Empty;
                // int.MinValue stays only when the view is empty, and then the method returns
                // before the lap-table step.
                mSyumokukubun = int.MinValue;
                if (0 < mMyView.Count)
                {
                    mSyumokukubun = MyParse.TO_Int(mMyView[0].Row["SYUMOKUKUBUN"]);

                    //風
                    mKAZE = MyParse.TO_Char(mMyView[0].Row["KAZE"]);
                }

                //リストヘッダー
               bool  resultflg=true;
                // Results are shown when KyogiFlgCheck passes, or otherwise only if some KIROKU is
                // above zero.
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
                    // ListHeader takes the row by value, writes the group and wind on the row just
                    // used for the group, and returns the heading row. With the list starting at
                    // 6: group and wind on 8, headings on 9, first athlete on 10.
                    ExcelRow = ListHeader(ExcelRow, ExcelFile, mSyumokukubun, mKAZE, resultflg);
                ExcelRow++;

                int i;
                // Columns follow the headings: rank 1, lane 3, number 5, name 7, kana 9, place 11,
                // affiliation 13, record 17, points 19, comment 21.
                for (i = 0; i < mMyView.Count; i++)
                {
                    MyRow = mMyView[i].Row;

                    ExcelFile.SetRowHeight(ExcelRow, 1, 15, FormatData);

                    //順位
                    if (resultflg == true)
                    {
                        // The rank text also sets ComentVisible, which is passed to CovRyaku with
                        // this row's comment.
                        ExcelFile.Write(ExcelRow, 1,
                            XmlCov.JyuniDisplayCov(MyParse.TO_Int(MyRow["JYUNI"]
                            ), out ComentVisible));
                    }
                    //レーン
                    ExcelFile.Write(ExcelRow, 3,
                        MyParse.TO_Char(MyRow["LANE"]));
                    //ナンバー
                    ExcelFile.Write(ExcelRow, 5,
                        MyParse.TO_Char(MyRow["NUMBER"]));

                    //氏名
                    ExcelFile.Write(ExcelRow, 7,
                        IniCov.Write_Shimei(MyParse.TO_Char(MyRow["KYOGISYAMEI"]
                        ), MyParse.TO_Char(MyRow["GAKUNEN"]), MyParse.TO_Char(MyRow["SEINEN"])));
                    ExcelFile.TextFit(ExcelRow,  7);
                    //ナマエ : カナ(姓名)
                    ExcelFile.Write(ExcelRow, 9,
                        MyParse.TO_Char(MyRow["KYOGISYAKANA"]));
                    ExcelFile.TextFit(ExcelRow, 9);

                    //所属地
                    if (IniCov.Visible_Syozokuchi == true)
                    {
                        ExcelFile.Write(ExcelRow, 11,
                            MyParse.TO_Char(MyRow["SYOZOKUTIMEI"]));
                        ExcelFile.TextFit(ExcelRow, 11);
                    }

                    if (IniCov.Visible_Syozoku == true)
                    {
                        //所属
                        ExcelFile.Write(ExcelRow, 13,
                            MyParse.TO_Char(MyRow["SYOZOKUMEI"]));
                        ExcelFile.TextFit(ExcelRow, 13);
                    }
                    // 種目区分
                    mSyumokukubun = MyParse.TO_Int(MyRow["SYUMOKUKUBUN"]);
                    // The event kind is re-read for every row, so after the loop it holds the last
                    // athlete's value, which decides the lap-table step.
                    mKirokukbn = MyParse.TO_Int(MyRow["KIROKUKUBUN"]);
                    mKirokuflg = MyParse.TO_Int(MyRow["KIROKUFLG"]);
                    if (resultflg == true)
                    { 
                        //記録
                        mKiroku = MyParse.TO_Decimal(mMyView[i]["KIROKU"]);
                        // The record is written whenever results are shown, whatever ComentVisible
                        // is. TOKUTEN is then written as text straight from the row into column
                        // 19.
                        ExcelFile.Write(ExcelRow, 17,
                            XmlCov.Write_Kiroku(mKirokukbn, mSyumokukubun, mKiroku, mKirokuflg));

                        //得点
                        ExcelFile.Write(ExcelRow, 19,
                            MyParse.TO_Char(MyRow["TOKUTEN"]));

                        //ｺﾒﾝﾄ
                        ExcelFile.Write(ExcelRow, 21,
                            CommentCov.CovRyaku(MyParse.TO_Char(MyRow["COMMENT"]
                            ), ComentVisible));
                        ExcelFile.TextFit(ExcelRow, 21);
                    }
                    else
                    {
                        // Without results, Line3 draws in columns 15, 17 to 19, and 21, under the
                        // 順位, 記録 and 得点 headings written for that case.
                        ExcelFile.Line3(ExcelRow, 15, ExcelRow, 15);
                        ExcelFile.Line3(ExcelRow, 17, ExcelRow, 19);
                        ExcelFile.Line3(ExcelRow, 21, ExcelRow, 21);
                    }
                    ExcelRow++;
                }

                // Reached only for an empty view, which leaves no event kind for the lap-table
                // check.
                if (mSyumokukubun == int.MinValue)
                {
                    return ExcelRow;
                }

                //種目区分
                AthleticEvents MyAthleticEvents = new AthleticEvents();

                DataView NewkirokuView;
                // A lap table needs an event kind TrackLapVisible accepts, the IniCov lap flag,
                // and a non-empty second table. It is drawn with the base CreateLapHyo at font
                // size 7 after a one-row gap.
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
                                    CreateLapHyo(NewkirokuView, ExcelFile, ref ExcelRow, ref ExcelCol);
                            }
                        }
                    }
                }

                // ExcelRow points past the last athlete row or the last lap table.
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
            // Returns true at the first KIROKU above zero. An empty view, or all records at zero
            // or below, gives false.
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
        private int ListHeader(int ExcelRow, ExcelExClass ExcelFile, int SyumokuKbn, string KAZE, bool ResultFlg)
        {
            try
            {
                ExcelWriteFormat vPrintFormat = new ExcelWriteFormat();
                // The row passed in is the group row itself; there is no increment before it.
                OutputKumi(ValueKumiNo, ExcelRow, 1, ExcelFile);

                AthleticEvents MyAthleticEvents = new AthleticEvents();
                // The wind text goes in column 17 either way: right-aligned when results are
                // shown, left-aligned when not. An empty value prints the blank placeholder.
                if (MyAthleticEvents.GetKazeVisible(SyumokuKbn))
                {
                    string mKaze = string.Empty;
                    if (string.IsNullOrEmpty(KAZE))
                    {
                        mKaze="(風:     )";
                    }
                    else
                    {
                        mKaze = "(風:" + KAZE + ")";
                    }
                    if(ResultFlg==true){
                        ExcelFile.Write4(ExcelRow, 17, mKaze,
                            Excel.XlHAlign.xlHAlignRight);
                    }else{
                    	ExcelFile.Write4(ExcelRow, 17, mKaze,
                            Excel.XlHAlign.xlHAlignLeft);
                    }

                }
                // The next row holds the headings, at height 15.
                ExcelRow++;
                ExcelFile.SetRowHeight(ExcelRow, 1, 15, vPrintFormat);
                // With results, 記録, 得点 and ｺﾒﾝﾄ sit in columns 17, 19 and 21, and the line spans
                // columns 1 to 21. There is no 通過 column in this list.
                if (ResultFlg == true)
                {
                    ExcelFile.Write4(ExcelRow, 1, "順位", Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 3, XmlCov.LeanTitle(), Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 5, "ﾅﾝﾊﾞｰ", Excel.XlHAlign.xlHAlignCenter);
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
                    ExcelFile.Write4(ExcelRow, 17, "記録", Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 19, "得点", Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 21, "ｺﾒﾝﾄ", Excel.XlHAlign.xlHAlignLeft);
                    ExcelFile.Line(ExcelRow, 1, ExcelRow, 21);

                }
                else
                {
                    // Without results there is no rank heading in column 1. 順位, 記録 and 得点 go in
                    // columns 15, 17 and 21, and the line starts at column 3.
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
                        Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 21, "得点",
                        Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Line(ExcelRow, 3, ExcelRow, 21);
                }
                // Returns the heading row; MainList steps one past it for the first athlete.
                return ExcelRow;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


    }
}
