/*
 * Prints the 090511 result list, one sheet per heat, with a reaction-time column, reusing the
 * printing helpers of C090101EXECUTE with KonseiFLG set. Execute writes the title area first.
 * MainList then writes the heat and wind line, the column headings and one row per result,
 * optionally followed by a lap table that can move the last row and column. The comment legend
 * goes into the left footer only after MainList, because CovRyaku marks exactly the comments
 * written in the list. On any exception the workbook is disposed and the exception is rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;

using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
    /// <summary>
    /// 090511帳票の印刷
    /// </summary>
    internal class C090511EXECUTE : C090101EXECUTE
    {
        internal C090511EXECUTE()
        {
            // Sets the inherited KonseiFLG on every instance before Execute can run.
            KonseiFLG = true;
        }

        internal void Execute()
        {
            ExcelExClass ExcelFile = null;
            try
            {
                string TempletePath = GetTempletePath("\\ResultRegistration\\090511リザルトリスト（混成トラック１列RT）.xls");
                string CreatePath = GetOutPath("\\ResultRegistration\\090511リザルトリスト（混成トラック１列RT）.xls");

                ExcelFile = new ExcelExClass(ValueOutputFlg, TempletePath, CreatePath);
                ExcelFile.OutputHtmlFileName = ValueHtmlOutputPath;  // 印刷画面の HTML出力先 (指定のない印刷は HTML を出力しません)
                ExcelFile.OutputBackUpFileName = ValueCyohyoBackUpName;
                ExcelFile.PrinterNames = ValuePrinterNames;

                ExcelFile.Open();
                
                int ExcelRow;       //縦
                int ExcelCol;       //横
                int EndRow;

                //タイトルエリアへの出力

                ExcelCol = 21;							//固定値

                // Column 21 is the last list column. Output_Header3 fills the title area to that
                // width and returns the row the list is placed after.
                ExcelRow = Output_Header3(ExcelCol, ExcelFile);

                //後半取得情報
                EndRow = MainList(ExcelRow + 1, ref ExcelCol, ExcelFile);

                // FooterText must follow MainList, since it lists only the comments marked while
                // the rows were written.
                ExcelFile.PageLeftFooder(CommentCov.FooterText());
                ExcelFile.AutoFitRow();
                ExcelFile.SetSheetMei("{0}組", new string[] { ValueKumiNo.ToString() });
                // The print area runs from the title row to EndRow and out to ExcelCol, which
                // CreateLapHyo may have moved beyond 21.
                ExcelFile.SetPrintArea(1, ExcelRow, ExcelRow + 1, 1, EndRow, ExcelCol);
                ExcelFile.EndJob(ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO, ValueSubNo, ValueRoundNO, ValueKumiNo);
                //後始末
                ExcelFile = null;
            }
            catch (Exception e)
            {
                if (ExcelFile != null)
                    ExcelFile.Dispose();
                ExcelFile = null;

                throw e;
            }
        }

        /// <summary>
        /// メイン部分
        /// </summary>
        /// <param name="ExcelRow">縦座標</param>
        /// <param name="ExcelCol">横座標</param>
        /// <param name="ExcelFile">出力先</param>
        private int MainList(int ExcelRow, ref int ExcelCol, ExcelExClass ExcelFile)
        {
            ExcelSubClass ExcelSub = null;

            try
            {
                AdvancingType ATitem = new AdvancingType();			//晋出記号取得用

                bool OKIFLG;		            //処理継続フラグ
                int typSyumokuKbn;
                int SEARCHROW;					//検索一致行
                decimal Record;
                ResultSort ResultSort = new ResultSort(ValueSortID);

                DataView DataView = ResultSort.JyuniAfterSort(mSyumokuKbn, ValueDataSet.Tables[0], ValueSortFlg);
                DataRow DataRow;				//検索したデータ

                string CovLean = string.Empty;
                // int.MinValue marks an empty result set: the header is still written with an
                // empty wind value, and the early return after the loop skips the lap table.
                typSyumokuKbn = int.MinValue;
                if (0 < DataView.Count)
                {
                    typSyumokuKbn = MyParse.TO_Int(DataView[0].Row["SYUMOKUKUBUN"]);
                    // The wind in the heading is taken from the first sorted row only.
                    CovLean = MyParse.TO_Char(DataView[0].Row["KAZE"]);
                }
                // ListHeader returns the headings row, so data starts one row below it.
                ExcelRow = ListHeader(ExcelRow, ExcelFile, typSyumokuKbn, CovLean);
                ExcelRow++;

                for (SEARCHROW = 0; SEARCHROW < DataView.Count; SEARCHROW++)
                {
                    DataRow = DataView[SEARCHROW].Row;
                    // JyuniDisplayCov gives the place text and sets OKIFLG. OKIFLG decides whether
                    // the record and score are written and whether the DNS abbreviation is put
                    // before the comment.
                    ExcelFile.Write(ExcelRow, 1, XmlCov.JyuniDisplayCov(MyParse.TO_Int(DataRow["JYUNI"]), out OKIFLG));
                    ExcelFile.Write(ExcelRow, 3, MyParse.TO_Char(DataRow["LANE"]));
                    ExcelFile.Write(ExcelRow, 5, MyParse.TO_Char(DataRow["NUMBER"]));
                    ExcelFile.Write(ExcelRow, 7, IniCov.Write_Shimei(MyParse.TO_Char(DataRow["KYOGISYAMEI"]), MyParse.TO_Char(DataRow["GAKUNEN"]), MyParse.TO_Char(DataRow["SEINEN"])));
                    ExcelFile.Write(ExcelRow, 9, MyParse.TO_Char(DataRow["KYOGISYAKANA"]));
                    if (IniCov.Visible_Syozokuchi)
                    {
                        ExcelFile.Write(ExcelRow, 11, MyParse.TO_Char(DataRow["SYOZOKUTIMEI"]));
                    }
                    if (IniCov.Visible_Syozoku)
                    {
                        ExcelFile.Write(ExcelRow, 13, MyParse.TO_Char(DataRow["SYOZOKUMEI"]));
                    }

                    string rt = MyParse.TO_Char(DataRow["REACTIONTIME"]);

                    // The reaction time is cut at the first '[', so "0.152[1]" prints as "0.152";
                    // text without a bracket prints unchanged.
                    if (rt.Contains("["))
                        rt = rt.Remove(rt.IndexOf('['));

                    ExcelFile.Write4(ExcelRow, 15, rt, Excel.XlHAlign.xlHAlignRight);
                    // typSyumokuKbn is updated per row, so after the loop it holds the last row's
                    // event code, which drives the lap check.
                    typSyumokuKbn = MyParse.TO_Int(DataRow["SYUMOKUKUBUN"]);
                    int mtypKiroku_Kbn = MyParse.TO_Int(DataRow["KIROKUKUBUN"]);

                    int mtypKiroku_Flg = MyParse.TO_Int(DataRow["KIROKUFLG"]);
                    if (OKIFLG)
                    {
                        Record = MyParse.TO_Decimal(DataView[SEARCHROW]["KIROKU"]);
                        ExcelFile.Write(ExcelRow, 17, XmlCov.Write_Kiroku(mtypKiroku_Kbn, typSyumokuKbn, Record, mtypKiroku_Flg));
                        ExcelFile.Write(ExcelRow, 19, MyParse.TO_Char(DataRow["TOKUTEN"]));
                    }
                    // OKIFLG is passed as JyuniFLG, so rows where it is false get the DNS
                    // abbreviation first, and the DNS comment is marked for the footer legend.
                    ExcelFile.Write(ExcelRow, 21, CommentCov.CovRyaku(MyParse.TO_Char(DataRow["COMMENT"]), OKIFLG));

                    ExcelRow++;
                }
                // With no rows, this returns the row just below the headings.
                if (typSyumokuKbn == int.MinValue)
                    return ExcelRow;

                AthleticEvents AthletiCev = new AthleticEvents();
                DataView lapDv;
                // The lap table needs an event that allows laps, the lap option switched on, and a
                // second table with at least one row. CreateLapHyo may advance ExcelRow and
                // ExcelCol, and both changes reach Execute through the ref parameter.
                if (AthletiCev.TrackLapVisible(typSyumokuKbn) && IniCov.Visible_LapHyo)
                {
                    if (1 < ValueDataSet.Tables.Count)
                    {
                        if (ValueDataSet.Tables[1] != null)
                        {
                            lapDv = new DataView(ValueDataSet.Tables[1]);
                            if (0 < lapDv.Count)
                            {
                                CreateLapHyo(lapDv, ExcelFile, ref ExcelRow, ref ExcelCol);
                            }
                        }
                    }
                }

                // Returns the row after the last list row, or wherever CreateLapHyo left it.
                return ExcelRow;
            }
            catch (Exception e)
            {
                if (ExcelSub != null)
                    ExcelSub.Dispose();
                ExcelSub = null;

                throw e;
            }
        }

        /// <summary>
        /// スプレッド表ヘッダー部出力
        /// </summary>
        /// <param name="ExcelRow">縦座標</param>
        /// <param name="excelFile">出力先</param>
        private int ListHeader(int ExcelRow, ExcelExClass ExcelFile, int SyumokuKbn, string KAZE)
        {
            try
            {
                ExcelWriteFormat format1 = new ExcelWriteFormat();
                format1.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;
                ExcelWriteFormat format2 = new ExcelWriteFormat();
                format2.SetYokoIchi = Excel.XlHAlign.xlHAlignRight;
                // The heat number goes in column 1. For events that show wind, "風:" and the value
                // go in column 17 of the same row.
                OutputKumi(ValueKumiNo, ExcelRow, 1, ExcelFile);
                AthleticEvents AthletiCev = new AthleticEvents();
                if (AthletiCev.GetKazeVisible(SyumokuKbn))
                {
                    ExcelFile.Write2(ExcelRow, 17, "風:  " + KAZE, format2);
                }
                ExcelRow++;

                // Heading columns 1 to 21 match the ones MainList writes, including the
                // conditional affiliation columns.
                ExcelFile.Write2(ExcelRow, 1, "順位", format2);
                ExcelFile.Write2(ExcelRow, 3, XmlCov.LeanTitle(), format2);
                ExcelFile.Write2(ExcelRow, 5, "ﾅﾝﾊﾞｰ", format2);
                ExcelFile.Write2(ExcelRow, 7, IniCov.Write_ShimeiTitle(), format1);
                ExcelFile.Write2(ExcelRow, 9, "ｶﾅ", format1);
                if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write2(ExcelRow, 11, "所属地", format1);
                }
                if (IniCov.Visible_Syozoku)
                {
                    ExcelFile.Write2(ExcelRow, 13, "所属", format1);
                }
                ExcelFile.Write4(ExcelRow, 15, "RT", Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write2(ExcelRow, 17, "記録", format2);
                ExcelFile.Write2(ExcelRow, 19, "得点", format2);
                ExcelFile.Write2(ExcelRow, 21, "ｺﾒﾝﾄ", format1);
                ExcelFile.Line(ExcelRow, 1, ExcelRow, 21);

                return ExcelRow;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
