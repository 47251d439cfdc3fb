/*
 * Builds the all-teams list (050503) as an Excel workbook opened from its template. Execute
 * creates the shared mRecordingUnits and mAdvancingType fields, opens the workbook and loads the
 * competition name. It then calls MainDataSet, which sorts the result table, adds team members and
 * comments, and hands everything to ExcelDisplay. Execute ends the job and releases the shared
 * fields on both success and failure.
 */
using System;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    internal class C050503EXECUTE : C050501EXECUTE
    {
        #region　パブリック　処理

        /// <summary>
        /// 処理実施本体
        /// </summary>
        internal void Execute()
        {
            ExcelExClass ExcelFile = null;
            try
            {
                // These must be set before MainDataSet runs, because it reads
                // mRecordingUnits.SortOrder to sort the result table.
                mRecordingUnits = new RecordingUnits();
                mAdvancingType = new AdvancingType();

                // コンストラクタ
                ExcelFile = new ExcelExClass(ValueOutputFlg,
                    GetTempletePath("\\ProgramOrganization\\050503全チーム一覧.xls"),
                    GetOutPath("\\ProgramOrganization\\050503全チーム一覧.xls"));

                ExcelFile.OutputBackUpFileName = ValueCyohyoBackUpName;
                ExcelFile.PrinterNames = ValuePrinterNames;
                // Excelオープン
                ExcelFile.Open();

                // 競技名称取得
                SQL_Kyogimei();

                // 表本体を取得
                MainDataSet(ExcelFile);
                ExcelFile.EndJob(ValueCyohyoID);
                // Cleared right after EndJob. Only a failure before or inside EndJob reaches the
                // catch block with a live file, and that file is then disposed.
                ExcelFile = null;
                mAdvancingType = null;
                mRecordingUnits = null;
            }
            catch (Exception ex)
            {
                // The check is needed because the ExcelExClass constructor itself may be what
                // failed, leaving nothing to dispose.
                if (ExcelFile != null)
                {
                    ExcelFile.Dispose();
                }
                ExcelFile = null;
                mAdvancingType = null;
                mRecordingUnits = null;
                throw ex ;
            }
        }

        #endregion

        #region private 処理


        /// <summary>
        /// 表本体を取得
        /// </summary>
        /// <param name="ExcelFile">
        /// Ｅｘｃｅｌアクセスフォーマット
        /// </param>
        private void MainDataSet(ExcelExClass ExcelFile)
        {
            try
            {
                ResultSort ResultSort = new ResultSort(ValueSortID);

                // Only the first table of ValueDataSet is used, ordered by the record kind's sort
                // order.
                System.Data.DataView MainView =
                    ResultSort.ProgramOGCyohyoShinsyutu(ValueDataSet.Tables[0],
                          mRecordingUnits.SortOrder(KirokuKbn));
                RankConv(MainView);

                System.Data.DataView TeamSosikiView = SQL_TeamMember();

                // The comment-merged view replaces MainView, so the sort set below applies to that
                // new view.
                MainView = MyComment_InPut(MainView, false);

                AthleticEvents AthleticSort = new AthleticEvents();
                // Event types not listed in this switch keep whatever Sort the view already has.
                switch (AthleticSort.GetSortType(SyumokuKbn))
                {
                    case AthleticEvents.SortType.Track:
                    case AthleticEvents.SortType.RoadRaceOrWalkingRace:
                    case AthleticEvents.SortType.LongRelayRace:
                        MainView.Sort = ResultSort.ProgramOGZenKyogisyaSort(KirokuKbn);
                        break;

                    case AthleticEvents.SortType.JumpOfHeight:
                    case AthleticEvents.SortType.ThrowingOrJumpOfLength:
                        MainView.Sort = ResultSort.ProgramOGZenKyogisyaFieldSort(KirokuKbn);
                        break;
                }

                ExcelDisplay(MainView, TeamSosikiView, ExcelFile);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
