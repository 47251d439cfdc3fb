/*
 * Builds the mobile weather-conditions HTML page for one competition. It loads the competition
 * header, reads the weather records for that competition number, and fills a template's data slot
 * with the header and one staged row per record. The materialized document is then handed to
 * FrmMain.OutputMHtml as Condition.html. Success and failure go back through the ContextDataDetail
 * passed in: exceptions are caught, stored and logged rather than thrown.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.Services.HtmlForMobile
{
    public static class ConditionGenerator
    {
        /// <summary>
        /// The name under which FrmMain.OutputMHtml writes the generated page.
        /// </summary>
        private const string outputFileName = "Condition.html";     // 出力ファイル名
        /// <summary>
        /// Key passed to DocumentFactories.GetFactoryOf to select the template.
        /// </summary>
        private const string templateId = "Condition";              // テンプレート名

        /// <summary>
        /// 気象情報HTMLファイル作成（今大会分）
        /// </summary>
        /// <param name="data">印刷コンテキスト情報</param>
        public static void CreateCondition(ContextDataDetail data)
        {
            // 大会情報の取得
            Competition reference = CompetitionBundler.GetCompetitionOf(data.CompetitionNo);

            // When the competition is not valid the method returns without touching data, so
            // neither Succeeded nor OccurredException is set.
            if (reference.IsValid)
            {
                try
                {
                    //// テーブルより気象情報の取得
                    SQL_SELf138 commandRecord = new SQL_SELf138(new SQL_SELf138Parameters());
                    // Restricts the query to rows of this competition number.
                    commandRecord.Parameters.TAIKAINO = data.CompetitionNo;
                    DataAccessClient.Evaluate(commandRecord);

                    // With no weather rows no file is written, yet Succeeded is still set to true
                    // below.
                    if (commandRecord.Items.Length > 0)
                    {

                        //ドキュメントファクトリの取得
                        DocumentFactory documentFactory = DocumentFactories.GetFactoryOf(templateId);
                        // Setup is called with an empty parameter array, before CreateDataSlot is
                        // used.
                        documentFactory.Setup(new SetupParameter[] { });

                        //出力データスロットの設定
                        DataHolderSlot printSlot = documentFactory.CreateDataSlot();

                        // ヘッダの設定パート
                        printSlot["TAIKAIMEI"] = reference.Title;
                        printSlot["KYOGIJOUMEI"] = reference.StadiumName;
                        // Dates go into the slot as year, month and day key values rather than as
                        // a DateTime; the end date below has the same shape.
                        printSlot["TAIKAIKAISI"] = new KeyValue[]{ 
                                                                   new KeyValue("year", reference.StartPeriod.Year),
                                                                   new KeyValue("month", reference.StartPeriod.Month),
                                                                   new KeyValue("day", reference.StartPeriod.Day) };
                        printSlot["TAIKAISYURYO"] = new KeyValue[] { 
                                                                   new KeyValue("year", reference.EndPeriod.Year),
                                                                   new KeyValue("month", reference.EndPeriod.Month),
                                                                   new KeyValue("day", reference.EndPeriod.Day) };
                        DataHolderSlot calcPrintSlot;
                        DateTime tempDateTime;

                        // テーブルパート
                        calcPrintSlot = printSlot.FindDataSlot("COND_LIST");
                        // Each query row becomes one staged row of the COND_LIST slot, in the
                        // order the query returns them.
                        foreach (SQL_SELf138Unit item in commandRecord)
                        {
                            // HIDUKE is parsed exactly against yyyy/MM/dd, so "2015/05/03" gives
                            // year 2015, month 5, day 3; a value of another shape throws, and the
                            // catch below records that as a failure.
                            tempDateTime = DateTime.ParseExact(item.HIDUKE, "yyyy/MM/dd", null);
                            calcPrintSlot["COND_HIDUKE"] = new KeyValue[]{ 
                                                                   new KeyValue("year", tempDateTime.Year),
                                                                   new KeyValue("month", tempDateTime.Month),
                                                                   new KeyValue("day", tempDateTime.Day) };
                            calcPrintSlot["COND_JIKOKU"] = item.JIKOKU;
                            calcPrintSlot["COND_TENKI"] = item.TENKI;
                            calcPrintSlot["COND_FUKO"] = item.FUKO;
                            calcPrintSlot["COND_BASYO"] = item.BASYO;

                            // Each of the four measured values is written as is when present; a
                            // null or empty value is replaced by IgnoreFormat.By(string.Empty), so
                            // the cell receives an empty string wrapped by IgnoreFormat instead.
                            if (String.IsNullOrEmpty(item.KION))
                            {
                                calcPrintSlot["COND_KION"] = IgnoreFormat.By(string.Empty);
                            }
                            else
                            {
                                calcPrintSlot["COND_KION"] = item.KION;
                            }
                            if (String.IsNullOrEmpty(item.FUSOKU))
                            {
                                calcPrintSlot["COND_FUSOKU"] = IgnoreFormat.By(string.Empty);
                            }
                            else
                            {
                                calcPrintSlot["COND_FUSOKU"] = item.FUSOKU;
                            }
                            if (String.IsNullOrEmpty(item.SITUDO))
                            {
                                calcPrintSlot["COND_SITUDO"] = IgnoreFormat.By(string.Empty);
                            }
                            else
                            {
                                calcPrintSlot["COND_SITUDO"] = item.SITUDO;
                            }
                            if (String.IsNullOrEmpty(item.KIATU))
                            {
                                calcPrintSlot["COND_KIATU"] = IgnoreFormat.By(string.Empty);
                            }
                            else
                            {
                                calcPrintSlot["COND_KIATU"] = item.KIATU;
                            }
                            // Commits the values just set as one row, so the next item fills the
                            // same COND_ keys for a fresh row.
                            calcPrintSlot.CommitStage();
                        }

                        //貼付け対象ファイルへの出力
                        FrmMain.OutputMHtml(outputFileName, documentFactory.Materialize(printSlot));
                    }

                    // Reached after a normal run, including the case where no rows were found.
                    data.Succeeded = true;
                }
                catch (Exception ex)
                {
                    // An exception from the query, date parsing, template or output is stored on
                    // data and logged, and the method returns without setting Succeeded.
                    data.OccurredException = ex;
                    LogSender.SendTraceLog(TraceType.Error, "印刷監視エラー", ex);

                    return;
                }
            }
        }
    }
}
