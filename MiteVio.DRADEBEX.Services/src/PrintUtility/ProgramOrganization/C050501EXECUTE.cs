/*
 * Builds a two-sheet Excel report of advancing teams from the first table of ValueDataSet. Execute
 * sorts the rows and runs RankConv, then SheetSinsyutu and SheetAlfaer each select their sheet,
 * filter the same DataView by its PLUS code, set a sort and hand the view to ExcelDisplay.
 * ExcelDisplay writes the title, a label row from TitleHeader and one row per entry, and sets the
 * print area. mAdvancingType is created first because the filters and the pass column read it, and
 * EndJob runs only after both sheets are filled.
 */
using System;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Data;
using Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    class C050501EXECUTE : BaseExecute
    {
        internal void Execute()
        {
            ExcelExClass excelFile = null;

            try
            {
                //設定値
                this.mAdvancingType = new AdvancingType();
                this.mRecordingUnits = new RecordingUnits();

                ////テンプレートのパス
                excelFile = new ExcelExClass(
                    this.ValueOutputFlg,
                    this.GetTempletePath(@"\ProgramOrganization\050501進出チーム一覧.xls"),
                    this.GetOutPath(@"\ProgramOrganization\050501進出チーム一覧.xls"));

                excelFile.OutputBackUpFileName = this.ValueCyohyoBackUpName;
                excelFile.PrinterNames = this.ValuePrinterNames;

                ////エクセルオブジェクトの初期化
                excelFile.Open();

                //SQL 競技名の取得
                this.SQL_Kyogimei();

                //データソートと順位付け
                ResultSort ConvSort = new ResultSort(ValueSortID);
                DataView _DataView = ConvSort.ProgramOGCyohyoShinsyutu(this.ValueDataSet.Tables[0], this.mRecordingUnits.SortOrder(this.KirokuKbn));
                // RankConv works on the sorted, unfiltered view; both sheet methods later receive
                // this same view and each sets its own RowFilter on it, the second replacing the
                // first.
                this.RankConv(_DataView);

                //SQL 競技名の取得
                this.SQL_Kyogimei();

                //SQL チームメンバーの取得
                DataView _TeamView = this.SQL_TeamMember();

                //進出チーム一覧
                this.SheetSinsyutu(_DataView, _TeamView, excelFile);

                //敗者救済敗者復活を連結
                this.SheetAlfaer(_DataView, _TeamView, excelFile);

                ////共通情報の作成
                excelFile.AllSheetPrintOn();

                ////終了処理
                excelFile.EndJob(this.ValueCyohyoID, this.ValueTAIKAINO, this.ValueKYOGINO, this.ValueSubNo, this.ValueRoundNO);

                // On success the references are only dropped after EndJob; Dispose is called only
                // on the failure path below.
                excelFile = null;
                this.mAdvancingType = null;
                this.mRecordingUnits = null;
            }
            catch (System.Exception e)
            {
                ////エクセルオブジェクトの破棄
                if (excelFile != null)
                {
                    // Any failure after the wrapper was built releases the Excel object here
                    // before the exception is thrown again.
                    excelFile.Dispose();
                }
                excelFile = null;

                throw e;
            }
        }

        /// <summary>
        /// Fills the 進出チーム一覧 sheet with entries whose PLUS is the RankedByOrder, RankedByRecord or
        /// Salvage code.
        /// </summary>
        private void SheetSinsyutu(DataView DataView, DataView TeamView, ExcelExClass ExcelFile)
        {
            try
            {
                //ワークシートの設定
                ExcelFile.SheetsSelect("進出チーム一覧");

                //データのフィルター
                DataView.RowFilter = "(PLUS = " + mAdvancingType.GetCode("RankedByOrder") + ") OR (PLUS = " + mAdvancingType.GetCode("RankedByRecord") + ") OR (PLUS = " + mAdvancingType.GetCode("Salvage") + ")";
                // MyComment_InPut gets false here and true on the +α sheet; its result replaces
                // the local view used for sorting and display.
                DataView = this.MyComment_InPut(DataView, false);

                //データソートと順位付け
                ResultSort ConvSort = new ResultSort(ValueSortID);
                AthleticEvents objAthleticEvents = new AthleticEvents();

                // Track, road or walking and long relay events use ProgramOGZenKyogisyaSort;
                // height jumps and throws or length jumps use the field variant; any other sort
                // type leaves the view's Sort as it was.
                switch (objAthleticEvents.GetSortType(this.SyumokuKbn))
                {
                    case AthleticEvents.SortType.Track:
                    case AthleticEvents.SortType.RoadRaceOrWalkingRace:
                    case AthleticEvents.SortType.LongRelayRace:
                        DataView.Sort = ConvSort.ProgramOGZenKyogisyaSort(this.KirokuKbn);
                        break;
                    case AthleticEvents.SortType.JumpOfHeight:
                    case AthleticEvents.SortType.ThrowingOrJumpOfLength:
                        DataView.Sort = ConvSort.ProgramOGZenKyogisyaFieldSort(this.KirokuKbn);
                        break;
                }

                //タイトルと表示
                this.ExcelDisplay(DataView, TeamView, ExcelFile);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Fills the +αチーム一覧 sheet with only the RankedByRecord and Salvage entries, leaving out
        /// RankedByOrder, sorted by ProgramOGPlusASort whatever the event type.
        /// </summary>
        private void SheetAlfaer(DataView DataView, DataView TeamView, ExcelExClass ExcelFile)
        {
            try
            {
                //ワークシートの設定
                ExcelFile.SheetsSelect("+αチーム一覧");

                //データのフィルター
                DataView.RowFilter = "(PLUS = " + mAdvancingType.GetCode("RankedByRecord") + ") OR (PLUS = " + mAdvancingType.GetCode("Salvage") + ")";
                DataView = this.MyComment_InPut(DataView, true);

                //データソートと順位付け
                ResultSort ConvSort = new ResultSort(ValueSortID);
                DataView.Sort = ConvSort.ProgramOGPlusASort(this.KirokuKbn);

                //タイトルと表示
                this.ExcelDisplay(DataView, TeamView, ExcelFile);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Writes one sheet: the title across 19 columns, the label row two rows below the row
        /// KyogiTitle returns, then one row per entry of the view in its current filter and sort.
        /// </summary>
        protected void ExcelDisplay(DataView DataView, DataView TeamView, ExcelExClass ExcelFile)
        {
            try
            {
                // タイトル
                int _RowKyogiTitle;
                int _RowBase = this.KyogiTitle(19, ExcelFile, out _RowKyogiTitle);

                //競技者数の確保
                int _kyogiSuu = DataView.Count;
                int maxKumiNo = 0;
                if (0 < _kyogiSuu)
                {
                    maxKumiNo = MyParse.TO_Int(DataView[0]["KUMINO"]);
                }

                _RowBase = _RowBase + 2; //インデックスの0と1が余計
                TitleHeader(_RowBase, ExcelFile);
                _RowBase = _RowBase + 1; //競技者の始まりにインクリメント


                 // メインリスト
                int _Jyuni;
                int _Rank;
                int _KirokuFlg;
                decimal _Kiroku;

                string excelStrJyuni;
                string excelStrRank;
                string excelStrKiroku;

                ////データの書き込み
                foreach (DataRowView Row in DataView)
                {
                    // Each value goes through MyParse before JyuniDisplay turns them into the
                    // strings for the JYUNI, rank and record columns.
                    _Jyuni = MyParse.TO_Int(Row["JYUNI"]);
                    _Rank = MyParse.TO_Int(Row["RANK"]);
                    _KirokuFlg = MyParse.TO_Int(Row["KIROKUFLG"]);
                    _Kiroku = MyParse.TO_Decimal(Row["KIROKU"]);

                    JyuniDisplay(_Jyuni, _Rank, _KirokuFlg, _Kiroku, out excelStrJyuni, out excelStrRank, out excelStrKiroku);

                    ExcelFile.Write4(_RowBase, COL_RANK, excelStrRank, XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(_RowBase, COL_KIROKU, excelStrKiroku, XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(_RowBase, COL_KUMI, MyParse.TO_Char(Row["KUMINO"]), XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(_RowBase, COL_LANE, MyParse.TO_Char(Row["LANE"]), XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(_RowBase, COL_JYUNI, excelStrJyuni, XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(_RowBase, COL_SHIMEI, MyParse.TO_Char(Row["KYOGISYAMEI"]), XlHAlign.xlHAlignLeft);
                    ExcelFile.Write4(_RowBase, COL_NAME, MyParse.TO_Char(Row["KYOGISYAKANA"]), XlHAlign.xlHAlignLeft);

                    //IniCov
                    if (IniCov.Visible_Syozokuchi)//所属地表示
                    {
                        ExcelFile.Write4(_RowBase, COL_SYOZOKUCHI, MyParse.TO_Char(Row["SYOZOKUTIMEI"]), XlHAlign.xlHAlignLeft);
                    }

                    if (IniCov.Visible_Syozoku)//所属名
                    {
                        ExcelFile.Write4(_RowBase, COL_SYOZOKU, MyParse.TO_Char(Row["SYOZOKUMEI"]), XlHAlign.xlHAlignLeft);
                    }

                    // The pass cell, made from the PLUS code by mAdvancingType.TitleSelect, is
                    // written only when XmlCov.LastRoundCheck says this is not the last round,
                    // matching the 通過 label in TitleHeader.
                    if (!XmlCov.LastRoundCheck(ValueRoundNO))
                    {
                        ExcelFile.Write4(_RowBase, COL_TUKA, mAdvancingType.TitleSelect(MyParse.TO_Int(Row["PLUS"])), XlHAlign.xlHAlignCenter);
                    }

                    _RowBase++;
                }
                // _RowBase is moved back from the next free row to the last written row; with an
                // empty view it ends on the label row.
                _RowBase--;

                //印刷イメージ
                _RowKyogiTitle = _RowKyogiTitle + 4;
                // The title row is shifted down four before it is passed, with the row below it,
                // to SetPrintArea, which ends at the last written row and column 19.
                ExcelFile.SetPrintArea(1, _RowKyogiTitle, _RowKyogiTitle + 1, 1, _RowBase, 19);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Writes the label row with the same column constants the data rows use and draws a line
        /// on that row from column 1 to LAST_COL_NO.
        /// </summary>
        private void TitleHeader(int ExcelRow, ExcelExClass ExcelFile)
        {
            ExcelFile.Write4(ExcelRow, COL_RANK, LABEL_RANK, XlHAlign.xlHAlignRight);
            ExcelFile.Write4(ExcelRow, COL_KIROKU, LABEL_KIROKU, XlHAlign.xlHAlignRight);
            ExcelFile.Write4(ExcelRow, COL_KUMI, LABEL_KUMI, XlHAlign.xlHAlignRight);
            ExcelFile.Write4(ExcelRow, COL_LANE, LABEL_LANE, XlHAlign.xlHAlignRight);
            ExcelFile.Write4(ExcelRow, COL_JYUNI, LABEL_JYUNI, XlHAlign.xlHAlignRight);
            ExcelFile.Write4(ExcelRow, COL_SHIMEI, LABEL_SHIMEI, XlHAlign.xlHAlignLeft);
            ExcelFile.Write4(ExcelRow, COL_NAME, LABEL_NAME, XlHAlign.xlHAlignLeft);

            //IniCov
            if (IniCov.Visible_Syozokuchi)//所属地表示
            {
                ExcelFile.Write4(ExcelRow, COL_SYOZOKUCHI, "所属地", XlHAlign.xlHAlignLeft);
            }

            if (IniCov.Visible_Syozoku)//所属名
            {
                ExcelFile.Write4(ExcelRow, COL_SYOZOKU, "所属", XlHAlign.xlHAlignLeft);
            }

            // The last round has no pass column, so its label is left out.
            if (XmlCov.LastRoundCheck(ValueRoundNO))
            {
            }
            else
            {
                ExcelFile.Write4(ExcelRow, COL_TUKA, "通過", XlHAlign.xlHAlignCenter);
            }

            ExcelFile.Line(ExcelRow, 1, ExcelRow, LAST_COL_NO);
        }

        /// <summary>
        /// Draws a line on each odd column from 1 to 19 on the given row, one cell at a time,
        /// matching the columns of the COL_ constants.
        /// </summary>
        private void LowLine(int ExcelRow, ExcelExClass ExcelFile)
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
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// ＳＱＬの記載（汎用SQLの引数を使用する）
        /// </summary>
        protected DataView SQL_TeamMember()
        {
            try
            {
                // The query is keyed by ValueTAIKAINO, ValueKYOGINO, ValueSubNo and ValueRoundNO,
                // the same values passed to EndJob.
                SQL_SELa211Parameters objSQL_SELa211Parameters = new SQL_SELa211Parameters();

                objSQL_SELa211Parameters.TAIKAINO = ValueTAIKAINO;
                objSQL_SELa211Parameters.KYOGINO = ValueKYOGINO;
                objSQL_SELa211Parameters.SUBNO = ValueSubNo;
                objSQL_SELa211Parameters.ROUNDNO = ValueRoundNO;

                SQL_SELa211 objSQL_SELa211 = PrintForProgramOrganization.ExecuteSQL_SELa211(objSQL_SELa211Parameters);

                //データセットを受け取る
                DataView resultView = new DataView(objSQL_SELa211.ResultSet.Tables[0]);

                // Only the first table of the result set is returned, wrapped in a new DataView
                // with no filter or sort.
                return resultView;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #region メンバ変数              ////

        //コラム番号
        private const int COL_RANK = 1;
        /// <summary>
        /// Columns step by two in sheet order: rank 1, previous record 3, group 5, lane 7, JYUNI 9,
        /// team 11, kana 13, location 15, affiliation 17, pass 19.
        /// </summary>
        private const int COL_KIROKU = 3;
        private const int COL_JYUNI = 9;
        private const int COL_KUMI = 5;
        private const int COL_LANE = 7;
        private const int COL_SHIMEI = 11;
        private const int COL_NAME = 13;
        private const int COL_SYOZOKUCHI = 15;
        private const int COL_SYOZOKU = 17;
        private const int COL_TUKA = 19;

        //ラベル
        private const string LABEL_RANK = "Rnk";
        /// <summary>
        /// Labels for the fixed columns; the location, affiliation and pass labels are written
        /// directly in TitleHeader because they depend on settings.
        /// </summary>
        private const string LABEL_KIROKU = "前記録";
        private const string LABEL_JYUNI = "順位";
        private const string LABEL_KUMI = "組";
        private const string LABEL_LANE = "ﾚｰﾝ";
        private const string LABEL_SHIMEI = "ﾁｰﾑ";
        private const string LABEL_NAME = "ｶﾅ";

        /// <summary>
        /// LAST_COL_NO equals COL_TUKA and the width given to KyogiTitle and SetPrintArea, so the
        /// header line reaches the pass column.
        /// </summary>
        private const int LAST_COL_NO = 19;
        #endregion
    }
}
