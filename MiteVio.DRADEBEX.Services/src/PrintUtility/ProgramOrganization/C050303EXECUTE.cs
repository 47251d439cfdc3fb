/*
 * Produces report 050303, the list of all competitors. It opens an Excel template and copies it to
 * an output path, loads the event name, and sorts the supplied result table. It then applies
 * comment input and rank conversion, and re-sorts the rows by event type. Finally it writes the
 * rows through ExcelDisplay and finishes the job. This class reuses members and helpers inherited
 * from C050301EXECUTE, and Execute creates the shared mAdvancingType and mRecordingUnits objects
 * that those helpers read.
 */
using System;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    internal class C050303EXECUTE : C050301EXECUTE
    {
        internal void Execute()
        {
            ExcelExClass ExcelFile = null;
            try
            {
                // Both shared objects are created fresh on every run and set back to null on both
                // the success path and the failure path. Any inherited helper that uses them must
                // therefore be called inside Execute.
                mAdvancingType = new AdvancingType();
                mRecordingUnits = new RecordingUnits();

                ExcelFile = new ExcelExClass(ValueOutputFlg, GetTempletePath("\\ProgramOrganization\\050303全競技者一覧.xls"),
                                                             GetOutPath("\\ProgramOrganization\\050303全競技者一覧.xls"));

                ExcelFile.OutputBackUpFileName = this.ValueCyohyoBackUpName;
                ExcelFile.PrinterNames  = this.ValuePrinterNames;
                ExcelFile.Open();

                // The event name must be loaded before sorting, because the sort and the switch
                // below read KirokuKbn and SyumokuKbn.
                this.SQL_Kyogimei();

                ResultSort Sort = new ResultSort(ValueSortID); //リザルトリスト作成用のデータソート（ソート順「2」）
                // The view is built from the first table of the supplied DataSet, using the sort
                // order that matches the record type.
                DataView noRankingView = Sort.ProgramOGCyohyoShinsyutu(ValueDataSet.Tables[0], mRecordingUnits.SortOrder(KirokuKbn));

                // The helper can return a different view, so the variable is reassigned and every
                // later step works on that result.
                noRankingView = MyComment_InPut(noRankingView, false);
                
                RankConv(noRankingView);
                AthleticEvents events = new AthleticEvents();
                // Track, road and walking, and long relay events get one sort, while height,
                // distance and throwing events get the field sort. For any other sort type, the
                // view's Sort is left as it is.
                switch (events.GetSortType(SyumokuKbn))
                {
                    case AthleticEvents.SortType.Track:
                    case AthleticEvents.SortType.RoadRaceOrWalkingRace:
                    case AthleticEvents.SortType.LongRelayRace:
                        noRankingView.Sort = Sort.ProgramOGZenKyogisyaSort(KirokuKbn);
                        break;
                    case AthleticEvents.SortType.JumpOfHeight:
                    case AthleticEvents.SortType.ThrowingOrJumpOfLength:
                        noRankingView.Sort = Sort.ProgramOGZenKyogisyaFieldSort(KirokuKbn);
                        break;
                }

                ExcelDisplay(noRankingView, ExcelFile);
                //EndJob：<カスタム拡張> [1].リソース開放とページ設定を実施する。
                ExcelFile.EndJob(ValueCyohyoID);

                // After EndJob the reference is cleared, so the catch block cannot dispose a file
                // that has already been finished.
                ExcelFile = null;

                mAdvancingType = null;
                mRecordingUnits = null;
            }
            catch (Exception ex)
            {
                // On failure, the Excel object is disposed only if it was created, the shared
                // objects are cleared, and the exception is passed on.
                if (ExcelFile != null) { ExcelFile.Dispose(); }
                //EXCEL開放
                ExcelFile = null;

                mAdvancingType = null;
                mRecordingUnits = null;
                throw ex;
            }
        }        
    }
}
