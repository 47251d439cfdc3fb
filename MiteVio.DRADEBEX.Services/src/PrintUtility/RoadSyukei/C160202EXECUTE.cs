/*
 * Builds the ekiden result sheet in Excel. It has a row of section-record boxes, a two-row title
 * block, then three rows per team showing, for each section, the runner, the section rank and
 * time, and the cumulative rank and time. Execute sizes the sheet width from the number of
 * sections, writes the shared road header, then calls Output_MainList, which also reports back the
 * title row used for printing. Section columns are three wide from column 6. A Hashtable built
 * while drawing the record boxes maps each section number to its column slot for the team rows.
 * Teams come from the first DataSet table and runners from the second.
 */
using System;
using System.Collections;
using System.Data;

using Microsoft.Office.Interop.Excel;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.word;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Exceptions;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{

    /// <summary>
    /// 帳票ID:C160201 ロード集計：リザルトリスト（駅伝区間通過リスト）
    /// </summary>
    class C160202EXECUTE : BaseExecute
    {
        #region Constructor
        /// <summary>
        /// Chooses the ResultSort rule, here the C090702 one, that orders the teams in
        /// Output_MainList.
        /// </summary>
        internal C160202EXECUTE()
        {
            try
            {
                ValueSortID = BaseExcelInfo.SortID.C090702;

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Output to Excel
        internal void Execute()
        {
            ExcelExClass mExcelFile = null;
            try
            {
                Int32 MyExcelHeaderRow;
                Int32 MyExcelRow;
                
                // Template and output share one relative file name, resolved by GetTempletePath
                // and GetOutPath respectively.
                mExcelFile = new ExcelExClass(
                              ValueOutputFlg
                            , GetTempletePath(@"\RoadSyukei\160202リザルトリスト（駅伝）.xls")
                            , GetOutPath(@"\RoadSyukei\160202リザルトリスト（駅伝）.xls")
                            );
                mExcelFile.OutputHtmlFileName = ValueHtmlName;

                mExcelFile.OutputBackUpFileName = ValueCyohyoBackUpName;
                mExcelFile.PrinterNames = ValuePrinterNames;
                mExcelFile.Open();
                // Receives the last section column from Output_MainList. The header row passed by
                // ref beside it is replaced with the second team-title row, which the print area
                // and the page breaks then use. The second argument is evaluated before that
                // change, so the list starts just below the shared header.
                Int32 EndCol;

                // The section list is read here only to size the sheet; Output_MainList reads it
                // again itself.
                DataView dataView = this.SQL_Lap_RoadSyukei();
                int PC_E_MagisnLay_Row = 35;
                // Width is 5 fixed columns plus 3 per section, but never below 35. Ten sections
                // give exactly 35, twelve give 41, and four still use 35.
                if (10 < dataView.Count)
                {
                    PC_E_MagisnLay_Row = 5 + dataView.Count * 3;
                }
                //*****************************************　エクセルファイル見出し出力 *****************************************
                MyExcelHeaderRow = Output_Header_RoadSyukei(PC_E_MagisnLay_Row, mExcelFile);

                //****************************************** メイン一覧出力（記録・コメントあり） ******************************************
                MyExcelRow = Output_MainList(ref MyExcelHeaderRow, MyExcelHeaderRow + 1, mExcelFile, out EndCol);

                //自動調整
                mExcelFile.AutoFitRow();

                //印刷範囲設定
                mExcelFile.SetPrintArea(1, MyExcelHeaderRow, MyExcelHeaderRow + 1, 1, MyExcelRow, PC_E_MagisnLay_Row);
                //改ページ入力
                mExcelFile.SetPageBreakLine(mSyumokuKbn, ValueSubNo, MyExcelHeaderRow + 1, MyExcelRow);
                mExcelFile.SetSheetMei("{0}組", new string[] { ValueKumiNo.ToString() });
             

                //ページ下部出力
                mExcelFile.PageLeftFooder(CommentCov.FooterText());
                
                mExcelFile.EndJob(ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO, ValueSubNo, ValueRoundNO, ValueKumiNo, ValueLapID);

                mExcelFile = null;
            }
            catch (Exception e)
            {
                if (mExcelFile != null)
                {
                    mExcelFile.Dispose();
                }
                mExcelFile = null;

                throw e;
            }
        }
        /// <summary>
        /// Writes everything below the shared header and returns the last row written.
        /// ExcelHeaderRow is replaced with the second team-title row. ExcelEndCol receives 5 plus 3
        /// times the section count, which is the rightmost section column.
        /// </summary>
        private Int32 Output_MainList(ref Int32 ExcelHeaderRow, Int32 ExcelRow, ExcelExClass ExcelFile, out Int32 ExcelEndCol)
        {
            try
            {
                ExcelWriteFormat ExcelLineWriteL = new ExcelWriteFormat();
                ExcelWriteFormat mDetailWriteReje_H = new ExcelWriteFormat();
                ExcelWriteFormat mDetailWriteInfo = new ExcelWriteFormat();
                ExcelLineWriteL.SetYokoIchi = XlHAlign.xlHAlignLeft;
                mDetailWriteReje_H.SetYokoIchi = XlHAlign.xlHAlignRight;
                mDetailWriteInfo.SetYokoIchi = XlHAlign.xlHAlignCenter;

                Int32 MyRowCount;
                Int32 MyColCount;
                Boolean KirokuCov;
                RecordingUnits mConvKirokuClass = new RecordingUnits();
                string aTokki;
                // These start as int.MinValue and are filled from the first ranked team, if any.
                // They format the section record times before the team loop overwrites them for
                // each team.
                Int32 Syumoku = int.MinValue;
                Int32 Kiroku = int.MinValue;

                DataView dataView = this.SQL_Lap_RoadSyukei();
                Int32 kukanCount = dataView.Count;

                // Each section takes three columns after the five fixed ones; with 4 sections the
                // last column is 17.
                ExcelEndCol = 5 + kukanCount * 3;

                ResultSort mSortClass = new ResultSort(ValueSortID);

                DataView mJyuniList = mSortClass.JyuniAfterSort(mSyumokuKbn, ValueDataSet.Tables[0], ValueSortFlg);
                int teamCount = mJyuniList.Count;
                if (0 < mJyuniList.Count)
                {
                    DataRow aKirokuData = mJyuniList[0].Row;
                    Syumoku = MyParse.TO_Int(aKirokuData["SYUMOKUKUBUN"]);   //種目
                    Kiroku = MyParse.TO_Int(aKirokuData["KIROKUKUBUN"]);    //記録
                }

                //====================== 各区間の見出し =========================
                ExcelFile.Line(ExcelRow, 4, ExcelRow + 1, 5, ExcelBaseClass.MyLinePosition.Fream, ExcelBaseClass.MyLineBold.B3_Medium);
                // Section-record block: a medium frame spanning columns 4 and 5 over two rows
                // holds this label.
                ExcelFile.Write2(ExcelRow, 4, "区間記録", ExcelLineWriteL);

                DataRow r;
                // First section column. Each section advances it by 3, so section slot i starts at
                // 6 + 3i.
                Int32 XPOINT = 6;
                Hashtable mKanmonNoHash = new Hashtable();
                Int32 KanmonNo;
                for (MyColCount = 0; MyColCount < kukanCount; MyColCount++)
                {
                    r = dataView[MyColCount].Row;
                    KanmonNo = MyParse.TO_Int(r["KANMONNO"]);
                    // Maps the section number to its column slot for the team rows; Hashtable.Add
                    // throws if the section list repeats a number.
                    mKanmonNoHash.Add(KanmonNo, MyColCount);

                    ExcelFile.Line(ExcelRow, XPOINT, ExcelRow + 1, XPOINT + 2, ExcelBaseClass.MyLinePosition.Fream, ExcelBaseClass.MyLineBold.B3_Medium);

                    Int32 lapNo = MyParse.TO_Int(r["LAPNO"]);
                    //選手情報取得
                    SQL_SELa303 selaData;
                    // Looks up the record for this lap. If any item comes back, the first item's
                    // name goes on the top row and its formatted record one row down in the slot's
                    // middle column.
                    selaData = this.SQL_Rekidai(ValueTAIKAINO, ValueKYOGINO, lapNo);
                    if (0 < selaData.Items.Length)
                    {
                        ExcelFile.Write2(ExcelRow, XPOINT, selaData.Items[0].SENSYUMEI, ExcelLineWriteL);
                        ExcelFile.Write(ExcelRow + 1, XPOINT + 1, mConvKirokuClass.ConvertDisplay(Kiroku, selaData.Items[0].KIROKU, Syumoku, selaData.Items[0].SOKUTEI));
                    }

                    XPOINT += 3;
                   
                }
                //各区間記録枠線
                ExcelFile.Line(ExcelRow, 6, ExcelRow, 5 + kukanCount * 3);

                // Skips the two record rows plus one blank row before the team titles.
                ExcelRow += 3;

                //====================== 各チームの見出し =========================
                Int32 WriteStartRow = ExcelRow;

                ExcelFile.Line(ExcelRow, 1, ExcelRow + 1, 5, ExcelBaseClass.MyLinePosition.FreamAndVertical);
                ExcelFile.Write2(ExcelRow + 1, 1, "順位", ExcelLineWriteL);
                ExcelFile.Write2(ExcelRow + 1, 2, "ﾅﾝﾊﾞｰ", ExcelLineWriteL);
                ExcelFile.Write2(ExcelRow, 3, "ﾁｰﾑ名", ExcelLineWriteL);
                // The affiliation title reads 所属, 所属地 or 所属・所属地 depending on which items are
                // visible, and stays empty when both are hidden. The same rule builds each team's
                // value below.
                string tokikishu = string.Empty;
                if (IniCov.Visible_Syozoku)
                {
                    tokikishu = "所属";
                }
                if (IniCov.Visible_Syozokuchi)
                {
                    if (!string.IsNullOrEmpty(tokikishu))
                    {
                        tokikishu += "・";
                    }
                    tokikishu += "所属地";
                }
                ExcelFile.Write2(ExcelRow + 1, 3, tokikishu, ExcelLineWriteL);
               
                ExcelFile.Write2(ExcelRow + 1, 4, "総合ﾀｲﾑ", ExcelLineWriteL);
                XPOINT = 6;

                for (MyColCount = 0; MyColCount < kukanCount; MyColCount++)
                {
                    r = dataView[MyColCount].Row;
                    ExcelFile.Line(ExcelRow, XPOINT, ExcelRow + 1, XPOINT + 2, ExcelBaseClass.MyLinePosition.Fream, ExcelBaseClass.MyLineBold.B3_Medium);
                    // The middle and right columns of each slot are merged on both title rows, so
                    // the section number and name each span two cells.
                    ExcelFile.MergeCells(ExcelRow, XPOINT + 1, ExcelRow, XPOINT + 2);
                    ExcelFile.MergeCells(ExcelRow + 1, XPOINT + 1, ExcelRow + 1, XPOINT + 2);
                    ExcelFile.Write2(ExcelRow, XPOINT + 1, "第" +  MyParse.TO_Char(r["KANMONNO"])  + "区", ExcelLineWriteL);
                    ExcelFile.Write2(ExcelRow + 1, XPOINT + 1, MyParse.TO_Char(r["KANMONMEI"]), ExcelLineWriteL);
                    
                    
                    XPOINT +=3;
                }
                //見出しの枠線
                ExcelFile.Line(ExcelRow, 6, ExcelRow, 5 + kukanCount * 3);

                // Reported back as the title row for printing; the data begins two rows below the
                // first title row.
                ExcelHeaderRow = ExcelRow + 1;
                ExcelRow+=2;
                //データ部に関する処理
                DataView mSyumokuJyunList = new DataView(ValueDataSet.Tables[1]);
           
                // Runner rows come from the second DataSet table, ordered by SortKeyAddLapID.
                mSortClass.SortKeyAddLapID(mSyumokuJyunList);

                decimal Kiroku0;
                System.Collections.Generic.List<string> teamNameList = new System.Collections.Generic.List<string>();
                string teamName=string.Empty;
                // Each team takes three rows. The top row holds the kana name and runner names.
                // The middle row holds the rank, number, team name, total time and section
                // results. The bottom row holds the affiliation, comment and cumulative results.
                for (MyRowCount = 0; MyRowCount < teamCount; MyRowCount++)
                {
                    ExcelFile.Line(ExcelRow, 1, ExcelRow + 2, 5, ExcelBaseClass.MyLinePosition.Vertical);
                    ExcelFile.Line(ExcelRow, 1, ExcelRow + 2, 5, ExcelBaseClass.MyLinePosition.Fream, ExcelBaseClass.MyLineBold.B3_Medium);
                    ExcelFile.Line(ExcelRow, 5, ExcelRow + 2, 5, ExcelBaseClass.MyLinePosition.Horizontal);

                    DataRow mTeamjyuni = mJyuniList[MyRowCount].Row;

                    Int32 lane = MyParse.TO_Int(mTeamjyuni["LANE"]); ;

                    //****************************** 順位 ******************************************


                   
                    //順位
                    ExcelFile.Write(ExcelRow + 1, 1, XmlCov.JyuniDisplayCov(MyParse.TO_Int(mTeamjyuni["JYUNI"]), out KirokuCov));
                  
                    //ナンバー
                    ExcelFile.Write(ExcelRow + 1, 2, MyParse.TO_Char(MyParse.TO_Int(mTeamjyuni["TEAMNO"])));
                   

                    //所属名称
                    ExcelFile.Write(ExcelRow, 3, MyParse.TO_Char(mTeamjyuni["TEAMKANA"]));
                    ExcelFile.Write(ExcelRow + 1, 3, MyParse.TO_Char(mTeamjyuni["TEAMMEI"]));
                     // The team name is the key for matching runner rows below, where it is
                     // compared with each runner's TEAMSYOZOKUMEI value.
                     teamName = MyParse.TO_Char(mTeamjyuni["TEAMMEI"]);
                     teamNameList.Add(teamName);


                    tokikishu = string.Empty;
                    if (IniCov.Visible_Syozoku)
                    {
                        tokikishu = MyParse.TO_Char(mTeamjyuni["TEAMSYOZOKUMEI"]);
                    }
                    if (IniCov.Visible_Syozokuchi)
                    {
                        if (!string.IsNullOrEmpty(tokikishu))
                        {
                            tokikishu += "・";
                        }
                        tokikishu += MyParse.TO_Char(mTeamjyuni["TEAMSYOZOKUTIMEI"]);
                    }
                    ExcelFile.Write2(ExcelRow + 2, 3, tokikishu, mDetailWriteReje_H);
                  

                    // The event and record kind from this team's row replace the values used in
                    // the record block and format all of this team's times.
                    Syumoku = MyParse.TO_Int(mTeamjyuni["SYUMOKUKUBUN"]);
                    Kiroku = MyParse.TO_Int(mTeamjyuni["KIROKUKUBUN"]);
                    //記録
                    if (KirokuCov)
                    {
                        // The total time appears only when the team's rank conversion allowed a
                        // record. The same flag decides below whether any runner results are
                        // written for this team.
                        Kiroku0= MyParse.TO_Decimal(mTeamjyuni["SOUGOUTIME"]);
                        
                        aTokki = mConvKirokuClass.ConvertDisplay(Syumoku, Kiroku, Kiroku0);
                        ExcelFile.Write(ExcelRow + 1, 4, aTokki);
                    }
                    //コメント（略称２）
                    ExcelFile.Write2(ExcelRow + 2, 4, CommentCov.CovRyaku(MyParse.TO_Char(mTeamjyuni["COMMENT"]), KirokuCov), ExcelLineWriteL);

                    ExcelFile.Write2(ExcelRow, 5, "選手", ExcelLineWriteL);
                    ExcelFile.Write2(ExcelRow + 1, 5, "区間", ExcelLineWriteL);
                    ExcelFile.Write2(ExcelRow + 2, 5, "累計", ExcelLineWriteL);

                    //　メインブレイク部
                    ExcelFile.Line(ExcelRow, 6, ExcelRow + 2, 5 + kukanCount * 3, ExcelBaseClass.MyLinePosition.Horizontal);
                    XPOINT = 6;
                    // Draws each section slot's medium frame, plus a right border after its first
                    // column on the lower two rows that separates rank from time.
                    for (Int32 j = 0; j < kukanCount; j++)
                    {
                        ExcelFile.Line(ExcelRow + 1, XPOINT, ExcelRow + 2, XPOINT, ExcelBaseClass.MyLinePosition.Right);
                        ExcelFile.Line(ExcelRow, XPOINT, ExcelRow + 2, XPOINT + 2, ExcelBaseClass.MyLinePosition.Fream, ExcelBaseClass.MyLineBold.B3_Medium);
                        XPOINT += 3;
                    }

                    //選手記録の表示
                    if (KirokuCov)
                    {
                        // Every runner row is scanned for every team, so the work grows with teams
                        // times runner rows. Rows with another team name, or with a lap ID not
                        // among the listed sections, are skipped.
                        for (int i = 0; i < mSyumokuJyunList.Count; i++)
                        {
                            DataRow kirokuData = mSyumokuJyunList[i].Row;
                            if (teamName.CompareTo(MyParse.TO_Char(kirokuData["TEAMSYOZOKUMEI"])) == 0)
                            {

                                KanmonNo = MyParse.TO_Int(kirokuData["LAPID"]);
                                if (mKanmonNoHash.Contains(KanmonNo))
                                {
                                    Int32 kukanNoCount = MyParse.TO_Int(mKanmonNoHash[KanmonNo]);
                                    // Example: a runner whose LAPID maps to slot 2 is written from
                                    // column 12. The name goes on the top row, the section rank at
                                    // 12 and time at 13 on the middle row, and the cumulative rank
                                    // and time on the bottom row.
                                    XPOINT = 6 + kukanNoCount * 3;
                                    ExcelFile.Write2(ExcelRow, XPOINT, IniCov.Write_Shimei(MyParse.TO_Char(kirokuData["KYOGISYAMEI"]), MyParse.TO_Char(kirokuData["GAKUNEN"]), MyParse.TO_Char(kirokuData["SEINEN"])), ExcelLineWriteL);
                                    // KirokuCov is reused here. Each rank conversion resets it,
                                    // and it gates only the time written beside that rank.
                                    aTokki = XmlCov.JyuniDisplayCov(MyParse.TO_Int(kirokuData["KUKANJUNI"]), out KirokuCov);
                                    ExcelFile.Write(ExcelRow + 1, XPOINT, aTokki);
                                    if (KirokuCov)
                                    {
                                        
                                        Kiroku0 = MyParse.TO_Decimal(kirokuData["KUKANKIROKU"]);
                                        aTokki = mConvKirokuClass.ConvertDisplay(Syumoku, Kiroku, Kiroku0);
                                        ExcelFile.Write(ExcelRow + 1, XPOINT + 1, aTokki);
                                    }

                                    aTokki = XmlCov.JyuniDisplayCov(MyParse.TO_Int(kirokuData["RUIKEIJUNI"]), out KirokuCov);
                                    ExcelFile.Write(ExcelRow + 2, XPOINT, aTokki);
                                    if (KirokuCov)
                                    {

                                        Kiroku0 = MyParse.TO_Decimal(kirokuData["RUIKEIKIROKU"]);
                                        aTokki = mConvKirokuClass.ConvertDisplay(Syumoku, Kiroku, Kiroku0);
                                        ExcelFile.Write(ExcelRow + 2, XPOINT + 1, aTokki);
                                    }
                                }
                            }
                        }
                    }
                    ExcelRow += 3;
                }
                // Steps back to the last row written. With a start of row 20, two teams fill rows
                // 22 to 27 and the result is 27; with no teams it is 21, the second title row.
                if (WriteStartRow < ExcelRow)
                {
                    ExcelRow = ExcelRow - 1;
                }
                else
                {
                    ExcelRow += 2;
                }
                // Double frames group the block from the title rows down: one around columns 1 to
                // 5, one ending after every fifth section, and one around the full width.
                ExcelFile.Line(WriteStartRow, 1, ExcelRow, 5, ExcelBaseClass.MyLinePosition.Fream, ExcelBaseClass.MyLineBold.B2_Thin, ExcelBaseClass.MyLineStyle.Double);
                // With 12 sections this loop draws frames ending at columns 20 and 35, after
                // sections 5 and 10, before the final one at 41.
                for (MyColCount = 5; MyColCount < kukanCount; MyColCount += 5)
                {
                    XPOINT = 5 + MyColCount * 3;
                    ExcelFile.Line(WriteStartRow, 1, ExcelRow, XPOINT, ExcelBaseClass.MyLinePosition.Fream, ExcelBaseClass.MyLineBold.B2_Thin, ExcelBaseClass.MyLineStyle.Double);
                }
                ExcelFile.Line(WriteStartRow, 1, ExcelRow, 5 + kukanCount * 3, ExcelBaseClass.MyLinePosition.Fream, ExcelBaseClass.MyLineBold.B2_Thin, ExcelBaseClass.MyLineStyle.Double);

            
                return ExcelRow;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
