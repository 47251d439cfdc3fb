/*
 * Fills a Word template's "$*$" placeholders from database records for one competition, round and
 * group, then prints the document and saves a backup copy. Execute opens the template and collects
 * its placeholder keywords. ExecuteReplace maps each keyword to a value drawn in turn from
 * competition, condition, category, athlete and long-relay order data. Execute then prints, saves
 * and quits. The request values read from inherited Value* members must be set before Execute
 * runs: the competition, event, sub, round, group and leg numbers, the template and backup paths,
 * and the printer name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.DataUnit;
using MiteVio.DRADEBEX.Services;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.word;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.Services.PrintUtility.FinishCertificate
{
    internal class F010101EXECUTE : BaseWordInfo
	{

        #region コンストラクタ

        internal void Execute()
        {
            try
            {
                using (WordManager manager = new WordManager())
                {
                    // Opens the template and returns each keyword matching the "$*$" pattern found
                    // in it; only keywords returned here are ever replaced.
                    List<string> keywordList = manager.NewOpen(ValueTemplatePath, "$*$");

                    this.ExecuteReplace(manager, keywordList, ValueViewResultData);

                    // Printing comes before saving, so the backup file holds the same replaced
                    // content that went to the printer. The using block disposes the manager even
                    // when a step throws.
                    manager.PrintOut(ValuePrinterName);
                    manager.SaveAs(Path.Combine(ValueOutputBackUpFilePath, ValueBackUpName));
                    manager.Quit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ExecuteReplace(WordManager manager, List<string> keywordList, ViewResultData data)
        {
            // Every keyword starts out mapped to an empty string, so a placeholder that no data
            // fills is blanked instead of printed as-is.
            Dictionary<string, string> replaceMap = new Dictionary<string, string>();
            foreach (string keyword in keywordList)
            {
                replaceMap.Add(keyword, "");
            }

            StringBuilder debugText = new StringBuilder();
            //conpetition detail
            {
                // If the competition record is missing, replacement ends with nothing written, and
                // Execute still prints and saves the template with its placeholders unchanged. The
                // same holds for the condition and round lookups below.
                var recordLabel = DBAccesser.SelectCompetitionDetailInfo(this.ValueTAIKAINO);
                if (recordLabel == null)
                {
                    return;
                }

                // Only keys already found in the template are filled, and pairs for placeholders
                // the template lacks are dropped. Later blocks overwrite a key set here, so the
                // order of the blocks decides which value wins.
                foreach (var mapItem in WordTemplates.GetCompetitionReplaceSet(recordLabel))
                {
                    if (replaceMap.ContainsKey(mapItem.Key))
                    {
                        replaceMap[mapItem.Key] = mapItem.Value;
                    }
                }
            }

            //condition detail
            {
                var recordLabel = DBAccesser.SelectConditionDetailInfo(this.ValueTAIKAINO);
                if (recordLabel == null)
                {
                    return;
                }
                // Condition items are applied in order, so when two items yield the same key the
                // last item's value is kept.
                foreach (var conditionLabel in recordLabel.Items)
                {
                    foreach (var mapItem in WordTemplates.GetConditionReplaceSet(conditionLabel, conditionLabel.ID))
                    {
                        if (replaceMap.ContainsKey(mapItem.Key))
                        {
                            replaceMap[mapItem.Key] = mapItem.Value;
                        }
                    }
                }

                // Category values are applied only when the view data carries a non-empty category
                // name.
                if (!string.IsNullOrEmpty(data.CATEGORYMEI))
                {
                    foreach (var mapItem in WordTemplates.GetCategoryMeiReplaceSet(data.CATEGORYMEI))
                    {
                        if (replaceMap.ContainsKey(mapItem.Key))
                        {
                            replaceMap[mapItem.Key] = mapItem.Value;
                        }
                    }
                }
            }

            //round detail
            {
                var viewRoundData = DBAccesser.SelectRoundData(this.ValueTAIKAINO, this.ValueKYOGINO, this.ValueSUBNO,
                       this.ValueROUNDNO, this.ValueKUMINO);
                if (viewRoundData == null)
                {
                    return;
                }
                // LAPNO is set from the leg (section) number of the request before building
                // athlete values, as read_result_data sets it.
                viewRoundData.LAPNO = this.ValueKUKANNO;

                // Athlete values are built from the round data with LAPNO already set, together
                // with the view result data passed in from Execute.
                foreach (var mapItem in WordTemplates.GetAthleteReplaceSet(viewRoundData, data))
                {
                    if (replaceMap.ContainsKey(mapItem.Key))
                    {
                        replaceMap[mapItem.Key] = mapItem.Value;
                    }
                }

                // Relay order placeholders are filled only for the long relay event kind when
                // LAPID is 0. order_no numbers the returned entries from 1, so the third entry
                // builds its keys with order 3.
                if (viewRoundData.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code && viewRoundData.LAPID == 0)
                {
                    int order_no = 1;
                    var longRelayDetailRecord = DBAccesser.SelectLongRelayRaceOrderDetailInfo(this.ValueTAIKAINO, viewRoundData, data);
                    foreach (var info in longRelayDetailRecord)
                    {
                        foreach (var mapItem in WordTemplates.GetOrderReplaceSet(viewRoundData, info, order_no))
                        {
                            if (replaceMap.ContainsKey(mapItem.Key))
                            {
                                replaceMap[mapItem.Key] = mapItem.Value;
                            }
                        }
                        order_no++;
                    }
                }

                // Each keyword is searched for and replaced repeatedly until no occurrence is
                // left, so a placeholder that appears several times in the template is filled
                // everywhere.
                foreach (var pair in replaceMap)
                {
                    while (manager.Find(pair.Key))
                    {
                        manager.Replace(pair.Value, pair.Key);
                        debugText.AppendLine(pair.Key + " = " + pair.Value);
                    }
                }
            }
        }

        #endregion



    }
}
