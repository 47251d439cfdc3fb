/*
 * Prints the 050301 advancing-competitors report into a two-sheet Excel template. Execute creates
 * the shared code helpers, opens the workbook, loads event names, and sorts the result rows into
 * one DataView. It passes that view to RankConv, then hands the same view to SheetSinsyutu and
 * SheetAlfaer. Each sheet method replaces the view's RowFilter and Sort before ExcelDisplay writes
 * the title, the header row and one row per competitor, then sets the print area. On any exception
 * the workbook is disposed, the helper fields are cleared and the exception is rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;

using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    /// <summary>
    /// 050301帳票の印刷
    /// </summary>
    internal class C050301EXECUTE : BaseExecute
    {
        /// <summary>
        /// 印刷実行
        /// </summary>
        internal void Execute()
        {
            ExcelExClass ExcelFile = null;
            try
            {
                // These inherited fields must be set before the sheet methods run, since
                // ExcelDisplay and ExcelEditListHeader read mAthleticEvents and mAdvancingType
                // directly.
                mRecordingUnits = new RecordingUnits();
                mAdvancingType = new AdvancingType();
                mAthleticEvents = new AthleticEvents();
                string TempletePath = GetTempletePath("\\ProgramOrganization\\050301進出競技者一覧.xls");
                string CreatePath = GetOutPath("\\ProgramOrganization\\050301進出競技者一覧.xls");

                ExcelFile = new ExcelExClass(ValueOutputFlg, TempletePath, CreatePath);
                ExcelFile.OutputBackUpFileName = ValueCyohyoBackUpName;
                ExcelFile.PrinterNames = ValuePrinterNames;

                ExcelFile.Open();

                SQL_Kyogimei();

                ResultSort RSort = new ResultSort(ValueSortID);
                // Rows are ordered using mRecordingUnits' sort order for KirokuKbn. RankConv
                // receives this view before either sheet reads it.
                DataView Datas = RSort.ProgramOGCyohyoShinsyutu(ValueDataSet.Tables[0], mRecordingUnits.SortOrder(KirokuKbn));
                RankConv(Datas);

                // Both sheet calls reuse Datas, so the second call overwrites the filter and sort
                // left by the first.
                SheetSinsyutu(Datas, ExcelFile);

                SheetAlfaer(Datas, ExcelFile);

                ExcelFile.AllSheetPrintOn();//シートに出力完了なのでシートをアクティブに
                ExcelFile.EndJob(ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO, ValueSubNo, ValueRoundNO);
                //後始末
                ExcelFile = null;
                mAdvancingType = null;
                mRecordingUnits = null;
                mAthleticEvents = null;
            }
            catch (Exception e)
            {
                if (ExcelFile != null)
                    ExcelFile.Dispose();
                ExcelFile = null;
                mAdvancingType = null;
                mRecordingUnits = null;
                mAthleticEvents = null;
                throw e;
            }
        }

        /// <summary>
        /// 進出競技者シート編集
        /// </summary>
        private void SheetSinsyutu(DataView DataView, ExcelExClass ExcelFile)
        {
            try
            {
                ExcelFile.SheetsSelect("進出競技者一覧");
                // The advancing sheet keeps rows whose PLUS code is RankedByOrder, RankedByRecord
                // or Salvage. SheetAlfaer keeps only the last two.
                AdvancingType Advan = new AdvancingType();
                /// <summary>進出抽出</summary>
                DataView.RowFilter = "(PLUS = " + Advan.GetCode("RankedByOrder") + ") OR "
                    + "(PLUS = " + Advan.GetCode("RankedByRecord") + ") OR "
                    + "(PLUS = " + Advan.GetCode("Salvage") + ")";
                // The view returned here, not the one passed in, receives the sort and is written
                // out.
                DataView = MyComment_InPut(DataView, false);
                ResultSort RSort = new ResultSort(ValueSortID);
                AthleticEvents AthletiCev = new AthleticEvents();
                // Track, road or walking, and long relay events use the running sort, while height
                // and length field events use the field sort. Any other type leaves the Sort as
                // MyComment_InPut returned it.
                switch (AthletiCev.GetSortType(SyumokuKbn))
                {
                    case AthleticEvents.SortType.Track:
                    case AthleticEvents.SortType.RoadRaceOrWalkingRace:
                    case AthleticEvents.SortType.LongRelayRace:
                        DataView.Sort = RSort.ProgramOGZenKyogisyaSort(KirokuKbn);
                        break;
                    case AthleticEvents.SortType.JumpOfHeight:
                    case AthleticEvents.SortType.ThrowingOrJumpOfLength:
                        DataView.Sort = RSort.ProgramOGZenKyogisyaFieldSort(KirokuKbn); //フィールド競技
                        break;
                }
                ExcelDisplay(DataView, ExcelFile);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ＋α競技者シート編集
        /// </summary>
        private void SheetAlfaer(DataView DataView, ExcelExClass ExcelFile)
        {
            try
            {
                ExcelFile.SheetsSelect("＋α競技者");
                AdvancingType Advan = new AdvancingType();
                /// <summary>＋α抽出</summary>
                DataView.RowFilter = "(PLUS = " + Advan.GetCode("RankedByRecord") + ") OR "
                    + "(PLUS = " + Advan.GetCode("Salvage") + ")";
                DataView = MyComment_InPut(DataView, true);
                ResultSort RSort = new ResultSort(ValueSortID);
                // The extra-competitors sheet uses the plus-alpha sort whatever the event type.
                DataView.Sort = RSort.ProgramOGPlusASort(KirokuKbn);
                ExcelDisplay(DataView, ExcelFile);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        protected void ExcelDisplay(DataView DataView, ExcelExClass ExcelFile)
        {
            try
            {
                int bunsin;

                // KyogiTitle writes the title area for a 23-column width, returns the row to
                // continue from and sets bunsin, which later feeds the print area.
                int ExcelRow = KyogiTitle(23, ExcelFile, out bunsin);

                // One blank row is left before the header. If KyogiTitle returns 5, the header
                // goes on row 7 and data starts on row 8.
                ExcelRow += 2;
                //ヘッダー出力
                ExcelEditListHeader(ExcelRow, ExcelFile);
                ExcelRow++;

                int typJyuni;
                int typRank;	//RANK
                int typKirokuFlg;
                decimal typKiroku;

                string strJyuni;
                string strJyuni2;
                string strJyuni3;

                foreach (DataRowView DataRow in DataView)
                {
                    typJyuni = MyParse.TO_Int(DataRow["JYUNI"]);
                    typRank = MyParse.TO_Int(DataRow["RANK"]);
                    typKirokuFlg = MyParse.TO_Int(DataRow["KIROKUFLG"]);
                    typKiroku = MyParse.TO_Decimal(DataRow["KIROKU"]);
                    // JyuniDisplay turns place, rank, record flag and record into three texts:
                    // strJyuni2 goes under "Rnk", strJyuni3 under "前記録" and strJyuni under "順位".
                    JyuniDisplay(typJyuni, typRank, typKirokuFlg, typKiroku, out strJyuni, out strJyuni2, out strJyuni3);

                    ExcelFile.Write4(ExcelRow, 1, strJyuni2, Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 3, strJyuni3, Excel.XlHAlign.xlHAlignRight);

                    // The wind, affiliation and pass columns use the same conditions as
                    // ExcelEditListHeader, so a heading and its data appear together; change both
                    // places at once.
                    if (mAthleticEvents.GetKazeVisible(SyumokuKbn)) ExcelFile.Write4(ExcelRow, 5, MyParse.TO_Char(DataRow["KAZE"]), Excel.XlHAlign.xlHAlignRight);

                    ExcelFile.Write4(ExcelRow, 7, MyParse.TO_Char(DataRow["KUMINO"]), Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 9, MyParse.TO_Char(DataRow["LANE"]), Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 11, strJyuni, Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 13, MyParse.TO_Char(DataRow["NUMBER"]), Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 15, IniCov.Write_Shimei(MyParse.TO_Char(DataRow["KYOGISYAMEI"]), MyParse.TO_Char(DataRow.Row["GAKUNEN"]), MyParse.TO_Char(DataRow["SEINEN"])), Excel.XlHAlign.xlHAlignLeft);
                    ExcelFile.Write4(ExcelRow, 17, MyParse.TO_Char(DataRow["KYOGISYAKANA"]), Excel.XlHAlign.xlHAlignLeft);
                    if (IniCov.Visible_Syozokuchi)
                    {
                        ExcelFile.Write4(ExcelRow, 19, MyParse.TO_Char(DataRow["KOJINSYOZOKUTIMEI"]), Excel.XlHAlign.xlHAlignLeft);
                    }
                    if (IniCov.Visible_Syozoku)
                    {
                        ExcelFile.Write4(ExcelRow, 21, MyParse.TO_Char(DataRow["SYOZOKUMEI"]), Excel.XlHAlign.xlHAlignLeft);
                    }
                    // The pass column is filled only when the round is not the last one.
                    if (!XmlCov.LastRoundCheck(ValueRoundNO))
                    {
                        ExcelFile.Write4(ExcelRow, 23, mAdvancingType.TitleSelect(MyParse.TO_Int(DataRow["PLUS"])), Excel.XlHAlign.xlHAlignCenter);
                    }
                    ExcelRow++;
                }
                // Steps back to the last written row. For example, three competitors on rows 8 to
                // 10 end at 10, and an empty view ends on the header row.
                ExcelRow--;
                // bunsin is offset by 4 and, together with the following row, passed as the
                // leading rows of the print area, which spans columns 1 to 23.
                bunsin += 4;
                ExcelFile.SetPrintArea(1, bunsin, bunsin + 1, 1, ExcelRow, 23);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// スプレッド表ヘッダー部
        /// </summary>
        /// <param name="ExcelRow">縦座標</param>
        /// <param name="ExcelFile">出力先</param>
        private void ExcelEditListHeader(int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                // Every heading advances two columns whether or not it is written, so headings
                // stay on the same odd columns 1 to 23 as the data rows.
                int ExcelCol = 1;
                ExcelFile.Write4(ExcelRow, ExcelCol, "Rnk", Excel.XlHAlign.xlHAlignRight);
                ExcelCol += 2;
                ExcelFile.Write4(ExcelRow, ExcelCol, "前記録", Excel.XlHAlign.xlHAlignRight);
                ExcelCol += 2;
                if (mAthleticEvents.GetKazeVisible(SyumokuKbn)) ExcelFile.Write4(ExcelRow, ExcelCol, "風", Excel.XlHAlign.xlHAlignRight);
                ExcelCol += 2;
                ExcelFile.Write4(ExcelRow, ExcelCol, "組", Excel.XlHAlign.xlHAlignRight);
                ExcelCol += 2;
                ExcelFile.Write4(ExcelRow, ExcelCol, XmlCov.LeanTitle(), Excel.XlHAlign.xlHAlignRight);
                ExcelCol += 2;
                ExcelFile.Write4(ExcelRow, ExcelCol, "順位", Excel.XlHAlign.xlHAlignRight);
                ExcelCol += 2;
                ExcelFile.Write4(ExcelRow, ExcelCol, "ﾅﾝﾊﾞｰ", Excel.XlHAlign.xlHAlignRight);
                ExcelCol += 2;
                ExcelFile.Write4(ExcelRow, ExcelCol, IniCov.Write_ShimeiTitle(), Excel.XlHAlign.xlHAlignLeft);
                ExcelCol += 2;
                ExcelFile.Write4(ExcelRow, ExcelCol, "ｶﾅ", Excel.XlHAlign.xlHAlignLeft);
                ExcelCol += 2;
                if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write4(ExcelRow, ExcelCol, "所属地", Excel.XlHAlign.xlHAlignLeft);
                }
                ExcelCol += 2;
                if (IniCov.Visible_Syozoku)
                {
                    ExcelFile.Write4(ExcelRow, ExcelCol, "所属", Excel.XlHAlign.xlHAlignLeft);
                }
                ExcelCol += 2;
                if (!XmlCov.LastRoundCheck(ValueRoundNO))
                {
                    ExcelFile.Write4(ExcelRow, ExcelCol, "通過", Excel.XlHAlign.xlHAlignCenter);
                }
                // The rule under the header spans all 23 columns.
                ExcelFile.Line(ExcelRow, 1, ExcelRow, 23);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
