/*
 * Builds the road-walk pass-time result list as an Excel sheet from a template. Execute opens the
 * workbook and writes the heading block through Output_Header. It then writes the ranked list one
 * row below that block through Output_MainList, and sets footers, print area and sheet name before
 * EndJob. Both helpers use one column layout that ends at column 15. Output flag, file names,
 * printers and the DataSet are read from inherited Value fields.
 */
using System;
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
    /// 帳票ID:C160101 ロード集計：リザルトリスト（ロード通過リスト）
    /// </summary>
    class C160101EXECUTE : BaseExecute
    {
        #region Constructor
        /// <summary>
        /// Chooses the ResultSort rule that Output_MainList uses to order the rows; this report
        /// uses the C090601 rule.
        /// </summary>
        internal C160101EXECUTE()
        {
            ValueSortID = BaseExcelInfo.SortID.C090601;
        }
        #endregion

        #region Output to Excel
        internal void Execute()
        {
            // Declared outside the try so that the catch can dispose a workbook that was created
            // but not finished.
            ExcelExClass mExcelFile = null;
            try
            {
                Int32 MyExcelHeaderRow;
                Int32 MyExcelRow;
                // Rightmost used column: the list writes odd columns 1 to 15, and the same value
                // bounds the header and the print area.
                int PC_E_MagisnLay_Row = 15;

                // Template and output share one relative file name, resolved by GetTempletePath
                // and GetOutPath respectively.
                mExcelFile = new ExcelExClass(
                              ValueOutputFlg
                            , GetTempletePath(@"\RoadSyukei\160101リザルトリスト（ロード競歩通過リスト）.xls")
                            , GetOutPath(@"\RoadSyukei\160101リザルトリスト（ロード競歩通過リスト）.xls")
                            );

                mExcelFile.OutputHtmlFileName = ValueHtmlName;

                mExcelFile.OutputBackUpFileName = ValueCyohyoBackUpName;
                mExcelFile.PrinterNames = ValuePrinterNames;
                mExcelFile.Open();

                //*****************************************　エクセルファイル見出し出力 *****************************************
                MyExcelHeaderRow = Output_Header(PC_E_MagisnLay_Row, mExcelFile);

                //****************************************** メイン一覧出力（記録・コメントあり） ******************************************
                MyExcelRow = Output_MainList(MyExcelHeaderRow + 1, mExcelFile);

                //ページ下部出力
                mExcelFile.PageLeftFooder(CommentCov.FooterText());
                mExcelFile.PageRightFooder();

                // After this step the value is the row holding the column titles. For example, a
                // header ending on row 10 puts the titles on row 11 and the data from row 12, so
                // SetPrintArea receives 11 and 12.
                MyExcelHeaderRow = MyExcelHeaderRow + 1;
                //印刷範囲設定
                mExcelFile.SetPrintArea(1, MyExcelHeaderRow, MyExcelHeaderRow + 1, 1, MyExcelRow, PC_E_MagisnLay_Row);

                // The sheet is named after the group number; group 3 gives "3組".
                mExcelFile.SetSheetMei("{0}組", new string[] { MyParse.TO_Char(ValueKumiNo) });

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

        protected override int Output_Header(int ExcelRightEndCol, ExcelExClass ExcelFile)
        {
            try
            {
                // AfterRow is fixed at 8 for this report before the shared road header is written.
                mTaikaiBox.AfterRow = 8;
                int reValue = base.Output_Header_RoadSyukei(ExcelRightEndCol, ExcelFile);

                string wk_LapName; 
                string wk_RoundNoName; 
                string wk_SubName; 
                int mMaxKoteiKaiSu; 
                
                //戻り値変数取得
                this.SQL_Lap_RoadSyukei(out wk_LapName, out  wk_RoundNoName, out  wk_SubName, out  mMaxKoteiKaiSu);

                //通過タイム
                int aXPosition = IniCov.Visible_TaikaiSyosai ? 7 : 3;
                // Labels the pass time with the lap name in column 1. It goes on row 7 when the
                // meet detail block is visible and on row 3 otherwise. The returned row count is
                // still the one from the base header call.
                ExcelFile.Write(aXPosition, 1, "通過ﾀｲﾑ(" + wk_LapName + ")", 12, true);

                return reValue;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        private Int32 Output_MainList(Int32 ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                Boolean KirokuCov;
                // Orders the rows of the first DataSet table by the rule chosen in the
                // constructor, using mSyumokuKbn and ValueSortFlg.
                ResultSort mSortClass = new ResultSort(ValueSortID);

                DataView mJyuniList = mSortClass.JyuniAfterSort(mSyumokuKbn, ValueDataSet.Tables[0], ValueSortFlg);

                RecordingUnits mConvKirokuClass = new RecordingUnits();

                //メインレイアウトの出力処理
                ExcelFile.Write4(ExcelRow, 1, "順位", XlHAlign.xlHAlignRight);
                // Column titles sit on the starting row in odd columns only. The titles at columns
                // 9 and 11 are left out when hidden, but those columns stay reserved, so the
                // others keep their positions.
                ExcelFile.Write4(ExcelRow, 3, "ﾅﾝﾊﾞｰ", XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 5, IniCov.Write_ShimeiTitle(), XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, 7, "ｶﾅ", XlHAlign.xlHAlignLeft);
                if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write4(ExcelRow, 9, "所属地", XlHAlign.xlHAlignLeft);
                }
                if (IniCov.Visible_Syozoku)
                {
                    ExcelFile.Write4(ExcelRow, 11, "所属", XlHAlign.xlHAlignLeft);
                }
                ExcelFile.Write4(ExcelRow, 13, "通過ﾀｲﾑ", XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 15, "ｺﾒﾝﾄ", XlHAlign.xlHAlignLeft);
                
                // Underlines the title row across the full width, columns 1 to 15.
                ExcelFile.Line(ExcelRow, 1, ExcelRow, 15);

                //データ部分表示
                for (Int32 ListCount = 0; ListCount < mJyuniList.Count; ListCount++)
                {
                    // JyuniDisplayCov, used for the rank below, formats the rank and also sets
                    // KirokuCov. That flag then decides whether a time is printed and how the
                    // comment is shortened.
                    DataRow aKirokuData = mJyuniList[ListCount].Row;   //順位データ

                    // Advanced before writing, so the first record lands one row below the titles
                    // and ExcelRow ends on the last row written. With no records, the title row is
                    // returned.
                    ExcelRow++;
                    //順位
                    ExcelFile.Write4(ExcelRow, 1, XmlCov.JyuniDisplayCov(MyParse.TO_Int(aKirokuData["JYUNI"]), out KirokuCov), XlHAlign.xlHAlignRight);

                    //ナンバー
                    ExcelFile.Write4(ExcelRow, 3, MyParse.TO_Char(aKirokuData["NUMBER"]), XlHAlign.xlHAlignRight);

                    //競技者名
                    ExcelFile.Write4(ExcelRow, 5, IniCov.Write_Shimei(MyParse.TO_Char(aKirokuData["KYOGISYAMEI"]), MyParse.TO_Char(aKirokuData["GAKUNEN"]), MyParse.TO_Char(aKirokuData["SEINEN"])), XlHAlign.xlHAlignLeft);

                    //競技者名（かな）
                    ExcelFile.Write4(ExcelRow, 7, MyParse.TO_Char(aKirokuData["KYOGISYAKANA"]), XlHAlign.xlHAlignLeft);

                    //所属地名称
                    if (IniCov.Visible_Syozokuchi)
                    {
                        ExcelFile.Write4(ExcelRow, 9, MyParse.TO_Char(aKirokuData["SYOZOKUTIMEI"]), XlHAlign.xlHAlignLeft);
                    }
                    //所属名称
                    if (IniCov.Visible_Syozoku)
                    {
                        ExcelFile.Write4(ExcelRow, 11, MyParse.TO_Char(aKirokuData["SYOZOKUMEI"]), XlHAlign.xlHAlignLeft);
                    }
                    Int32 Syumoku = MyParse.TO_Int(aKirokuData["SYUMOKUKUBUN"]);
                    Int32 Kiroku = MyParse.TO_Int(aKirokuData["KIROKUKUBUN"]);
                    //記録
                    if (KirokuCov)
                    {
                        // The pass time is written only when the rank conversion allowed a record;
                        // otherwise column 13 stays blank.
                        decimal tukaKiroku = MyParse.TO_Decimal(aKirokuData["TUKAKIROKU"]);
                        //表示タイム
                        string aStrHyoji = mConvKirokuClass.ConvertDisplay(Syumoku, Kiroku, tukaKiroku);
                        ExcelFile.Write4(ExcelRow, 13, mConvKirokuClass.ConvertDisplay(Syumoku, Kiroku, tukaKiroku), XlHAlign.xlHAlignRight);
                    }
                    //コメント（略称２）
                    ExcelFile.Write4(ExcelRow, 15, CommentCov.CovRyaku(MyParse.TO_Char(aKirokuData["COMMENT"]), KirokuCov), XlHAlign.xlHAlignLeft);
                }
                //戻り値変数取得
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
