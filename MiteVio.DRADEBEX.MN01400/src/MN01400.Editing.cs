/*
 * Handles the tally screen's actions: the score edit on rDGV, and the new, change, delete and
 * Excel print buttons for the tally rows in kDGV. Each action opens a dialog through PrimaryGears
 * and swaps values with it through that dialog's shared data. Confirmed results are written
 * through the OppositionTotal SQL calls. SQL_AddSyukei writes the header, result rows and
 * competition rows under one TransactionScopeHolder, then reloads kDGV with SetKDGV before web
 * output is requested through ExtraImageRecorder. The To_ helpers turn grid and shared-data values
 * into text, int, decimal or bool, and return MinValue sentinels or defaults for blank or
 * unparsable input.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;


namespace MiteVio.DRADEBEX.MN01400
{
    public partial class MN01400 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        #region イベント処理

        /// <summary>
        /// 参加得点ボタンのクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParticipationScoreEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // At least one selected row in rDGV is required before anything is opened, but the
                // score is read from and written to rDGV.CurrentRow.
                if (rDGV.SelectedRows.Count <= 0)
                {
                    PrimaryGears.ShowWarning("MN01400_MSG09", "画面右で行を選択してください");
                    return;
                }
                // The cell is always reassigned, even when the dialog is cancelled.
                // OpenTokutenDialog then returns the old value through To_Char, so a null or
                // DBNull cell becomes an empty string.
                rDGV.CurrentRow.Cells["SankaTokuten"].Value = OpenTokutenDialog(rDGV.CurrentRow.Cells["SankaTokuten"].Value);
                // The two follow-up calls come after the assignment, so both see the new cell
                // value; SetJyuni runs after the edited row is passed to SetTotalTokutenOneRow.
                SetTotalTokutenOneRow(rDGV.CurrentRow);
                SetJyuni();
            }
            catch (Exception except)
            {
                // Failures are only logged, with no message. If the failure is in one of the
                // follow-up calls, the cell already holds the new value.
                LogSender.SendTraceLog(TraceType.TraceError, except);
            }
        }

        /// <summary>
        /// Swaps a score with the CM03600 dialog through the shared-data key TOKUTEN and returns
        /// text for the grid cell. Example: a cell of "7.5" is sent as 7.5; if the user confirms
        /// 8.125, DecimalToStriing returns "8.12". Any result other than OK, or any exception,
        /// returns the original value through To_Char.
        /// </summary>
        private String OpenTokutenDialog(object TokutenObj)
        {
            try
            {
                // 小数点あり
                decimal Tokuten = To_Decimal(TokutenObj);
                // To_Decimal returns decimal.MinValue for a blank or unparsable cell, so the
                // current score is handed to the dialog only when it is a real number; otherwise
                // the dialog opens blank, as the host drops a TOKUTEN left from an earlier edit.
                if (decimal.MinValue < Tokuten)
                {
                    SharedData sharedData = PrimaryGears.GetSharedData("CM03600");
                    sharedData.Volatilly.SetValue("TOKUTEN", Tokuten);
                }
                DialogResult dialogResult = PrimaryGears.ShowDialog("CM03600");
                switch (dialogResult)
                {
                    case DialogResult.OK:
                        SharedData newSharedData = PrimaryGears.GetSharedData("CM03600");
                        // If TOKUTEN is missing or not numeric after OK, To_Decimal yields
                        // decimal.MinValue. DecimalToStriing maps that to an empty string, so the
                        // cell is blanked rather than kept. A confirmed 0 is blanked the same way.
                        decimal newTokuten = To_Decimal(newSharedData.Volatilly["TOKUTEN"]);
                        string newTokuten_str = DecimalToStriing(newTokuten);
                        return newTokuten_str;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
            return To_Char(TokutenObj);
        }

        #region タブ

        /// <summary>
        /// Reruns SetKyogiList each time this kDGV handler fires, so what SetKyogiList fills
        /// follows the current tally row; failures are only logged.
        /// </summary>
        private void kDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                SetKyogiList();
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }

        #endregion

        #region ボタン

        /// <summary>
        /// 新規ボタンのクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The tally-settings dialog reads CM03700 shared data, not MN01400. The new-tally
                // dialog still opens empty, as the host drops what CM03700 held at its last close.
                SharedData sharedData = PrimaryGears.GetSharedData("MN01400");
                // Only the MN01400 volatile data is emptied here. buttonEdit_Click, by contrast,
                // clears the CM03700 volatile data and refills it before opening the same dialog.
                sharedData.Volatilly.Clear();

                // Passing true makes SQL_AddSyukei take a new number from GetTaikosen and insert a
                // header, and only after the dialog returns OK.
                SetSyukeiMei(true);

                // Web向けに対抗戦成績ファイル出力
                if(0 < kDGV.Rows.Count)
                {
                    // Runs whatever the dialog returned. After an OK, SetKDGV has already reloaded
                    // kDGV, so the TaikosenNo comes from the row current in the reloaded grid.
                    // Convert.ToInt32 throws on a DBNull cell, and the catch below only logs that.
                    MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.ExtraImageRecorder.RequestToCreateMHtml(
                        MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.RequestType.Taikousen, 0, 0, 0, 0, Convert.ToInt32(kDGV.CurrentRow.Cells["TaikosenNo"].Value));

                    MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.ExtraImageRecorder.RequestToCreateMHtmlIndex(
                        MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.RequestType.Taikousen);
                }


            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }

        /// <summary>
        /// 変更ボタンのクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is no current tally to change, so no dialog opens and no web
                // output is requested.
                if(kDGV.Rows.Count <= 0)
                {
                    return;
                }
                SharedData sharedData = PrimaryGears.GetSharedData("CM03700");

                // Cleared first so that only the five keys written below are present when the
                // dialog opens.
                sharedData.Volatilly.Clear();

                // 画面の対抗戦データ
                int intTaikosenNo = To_Int(kDGV.CurrentRow.Cells["TaikosenNo"].Value);
                int intHouHou = To_Int(kDGV.CurrentRow.Cells["HouHou"].Value);
                int intSentaku = To_Int(kDGV.CurrentRow.Cells["Sentaku"].Value);
                String strSyukeiMei = To_Char(kDGV.CurrentRow.Cells["TaikosenName"].Value);
                int intStatus = To_Int(kDGV.CurrentRow.Cells["StatusCode"].Value);
                    
                // The current row goes in under TaikosenNo, HouHou, Sentaku, SyukeiMei and
                // StatusCode, with int.MinValue for a blank or non-integer cell. SQL_AddSyukei
                // later reads SyukeiMei plus SyukeiHouhou, JyuniSelect and KyogiNoList. Those last
                // three are not written here, so on OK they come from what the dialog leaves.
                sharedData.Volatilly.SetValue("TaikosenNo", intTaikosenNo);
                sharedData.Volatilly.SetValue("HouHou", intHouHou);
                sharedData.Volatilly.SetValue("Sentaku", intSentaku);
                sharedData.Volatilly.SetValue("SyukeiMei", strSyukeiMei);
                sharedData.Volatilly.SetValue("StatusCode", intStatus);
                // false makes SQL_AddSyukei rebuild the current row's tally in place instead of
                // inserting a new one.
                SetSyukeiMei(false);

                // Web向けに対抗戦成績ファイル出力
                MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.ExtraImageRecorder.RequestToCreateMHtml(
                    MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.RequestType.Taikousen, 0, 0, 0, 0, Convert.ToInt32(kDGV.CurrentRow.Cells["TaikosenNo"].Value));

                // Both web requests here run whether the dialog was confirmed or cancelled, and
                // take the TaikosenNo from kDGV's current row at that moment.
                MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.ExtraImageRecorder.RequestToCreateMHtmlIndex(
                    MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.RequestType.Taikousen);

            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }

        /// <summary>
        /// Opens CM03700 and saves only on OK. NewSyukei passes through unchanged and chooses
        /// between insert and update in SQL_AddSyukei.
        /// </summary>
        private void SetSyukeiMei(bool NewSyukei)
        {
            try
            {
                DialogResult dialogResult = PrimaryGears.ShowDialog("CM03700");
                switch (dialogResult)
                {
                    case DialogResult.OK:
                        SQL_AddSyukei(NewSyukei);
                        break;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }

        private void SQL_AddSyukei(bool NewSyukei)
        {
            try
            {
                int intTaikosenNo;  // 対抗戦番号
                // The writes below, from the header down to Commit, sit inside this using block.
                // InsTaikousen and UpdTaikousen rethrow, so their failure skips Commit and
                // SetKDGV. The InsTaikouKekkaBy methods and InsSyuukeiKyougi log and swallow their
                // own errors, so a failure inside them still reaches Commit.
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    SharedData sharedData = PrimaryGears.GetSharedData("CM03700");
                    String strSyukeiMei = To_Char(sharedData.Volatilly.GetValue("SyukeiMei"));
                    int intShuukeiHouhouKB = To_Int(To_Int(sharedData.Volatilly.GetValue("SyukeiHouhou")));
                    int intJyuniCode = To_Int(sharedData.Volatilly.GetValue("JyuniSelect"));
                    // A direct cast. A value of another type throws InvalidCastException here,
                    // before any write. A null value reaches InsSyuukeiKyougi, whose foreach
                    // throws and whose own catch logs it.
                    List<int> lstKyogiList = (List<int>)sharedData.Volatilly.GetValue("KyogiNoList");

                    if(NewSyukei)
                    {
                        // For example, a highest stored number of 3 makes GetTaikosen return 4,
                        // and that becomes the new TaikosenNo.
                        intTaikosenNo = GetTaikosen(m_Taikaino);
                        InsTaikousen(m_Taikaino, intTaikosenNo, strSyukeiMei, intShuukeiHouhouKB, intJyuniCode);
                    }
                    else
                    {   
                        // Returning here leaves the using block without calling Commit and without
                        // reloading kDGV.
                        if(kDGV.Rows.Count <= 0)
                        {
                            return;
                        }
                        intTaikosenNo = To_Int(kDGV.CurrentRow.Cells["TaikosenNo"].Value);
                        
                        // The dependent rows are deleted before the header update, and the result
                        // and competition rows are then inserted again from scratch. An edit
                        // therefore replaces the earlier rows, with scores reset to 0, instead of
                        // merging with them.
                        SQL_DeleteTaikou_KobetuSyukei(m_Taikaino, intTaikosenNo);
                        SQL_DeleteTaikou_Kyogi(m_Taikaino, intTaikosenNo);
                        SQL_DeleteTaikou_Kekka(m_Taikaino, intTaikosenNo);
                        UpdTaikousen(m_Taikaino, intTaikosenNo, strSyukeiMei, intShuukeiHouhouKB, intJyuniCode);
                    }

                    // The method code read from the dialog decides where result rows come from. A
                    // code matching none of the three inserts no result rows, but the header and
                    // competition rows are still written and committed.
                    if(intShuukeiHouhouKB
                        == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code)
                    {
                        InsTaikouKekkaByShozoku(m_Taikaino, intTaikosenNo, intShuukeiHouhouKB);
                    }
                    else if (intShuukeiHouhouKB
                        == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozokuti").Code)
                    {
                        InsTaikouKekkaByShozokuchi(m_Taikaino, intTaikosenNo, intShuukeiHouhouKB);
                    }
                    else if (intShuukeiHouhouKB
                        == GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code)
                    {
                        InsTaikouKekkaByKojinShozokuchi(m_Taikaino, intTaikosenNo, intShuukeiHouhouKB);
                    }

                    InsSyuukeiKyougi(m_Taikaino, intTaikosenNo, lstKyogiList);

                    // Reached only when nothing above threw out of its own method.
                    DataAccessClient.Commit();

                }
                // Reloads kDGV only after a pass that did not throw, so the grid shows the saved
                // tally; any exception skips the reload.
                SetKDGV();
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }
        
        /// <summary>
        /// 削除ボタンのクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (kDGV.Rows.Count < 1)
                {
                    return;
                }

                int intStatus = To_Int(kDGV.CurrentRow.Cells["StatusCode"].Value);
                int intTaikosenNo = To_Int(kDGV.CurrentRow.Cells["TaikosenNo"].Value);

                //　集計者がいるかのチェック
                if (intStatus == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("NowModifing").Code
                        || intStatus == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code)
                {
                    // Status NowModifing or AllCompleted gets the message that also mentions the
                    // tallied information. Any other status, including int.MinValue from a blank
                    // cell, gets the settings-only message. Both paths continue only on Yes.
                    if (PrimaryGears.ShowQuestion(
                                "MN01400_MSG07"     // メッセージコード
                                , "対抗戦集計設定と\r\n集計された情報をデータベースから削除します"
                                , MessageBoxButtons.YesNo
                            ) != DialogResult.Yes)
                    {
                        return;
                    }

                }
                else
                {
                    if (PrimaryGears.ShowQuestion(
                                "MN01400_MSG08"     // メッセージコード
                                , "対抗戦集計設定をデータベースから削除します"
                                , MessageBoxButtons.YesNo
                            ) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Dependent tables go first and the header last, the same order SQL_AddSyukei uses
                // before its update. No TransactionScopeHolder or Commit wraps these four calls
                // here.
                SQL_DeleteTaikou_KobetuSyukei(m_Taikaino, intTaikosenNo);
                SQL_DeleteTaikou_Kyogi(m_Taikaino, intTaikosenNo);
                SQL_DeleteTaikou_Kekka(m_Taikaino, intTaikosenNo);
                SQL_DeleteTaikou(m_Taikaino, intTaikosenNo);

                // Reloaded before the web output so that the deleted tally no longer appears in
                // kDGV.
                SetKDGV();

                // Web向けに対抗戦成績リセットファイル出力
                if(0 < kDGV.Rows.Count)
                {
                    // The request uses whichever row is current after the reload, not the deleted
                    // TaikosenNo. With no rows left, no web output is requested.
                    MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.ExtraImageRecorder.RequestToCreateMHtml(
                        MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.RequestType.Taikousen, 0, 0, 0, 0, Convert.ToInt32(kDGV.CurrentRow.Cells["TaikosenNo"].Value));

                    MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.ExtraImageRecorder.RequestToCreateMHtmlIndex(
                        MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage.RequestType.Taikousen);
                }


                // Shown after the deletes even when the web requests are skipped. An exception
                // anywhere above skips this message and is only logged.
                PrimaryGears.ShowInformation(
                    "MN01400_MSG05"     // メッセージコード
                    , "集計結果を削除しました。"
                );
                
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }

        #endregion

        #endregion

        #region 共通処理
        /// <summary>
        /// Returns the next tally number for TaikaiNo from the NEWNO column of SQL_SEL1007. No row,
        /// a NEWNO of int.MinValue, or an exception all give 1; otherwise NEWNO plus 1, so NEWNO 3
        /// gives 4. The Debug.Assert checks for at most one row only in debug builds.
        /// </summary>
        private int GetTaikosen(int TaikaiNo)
        {
            try
            {
                var SQL_SEL1007Parameters = new SQL_SEL1007Parameters();
                SQL_SEL1007Parameters.TAIKAINO = TaikaiNo;
                var rs = OppositionTotal.ExecuteSQL_SEL1007(SQL_SEL1007Parameters);
                System.Diagnostics.Debug.Assert(rs.Items.Length <= 1, "rs.Items.Length <= 1");
                if(rs.Items.Length <= 0)
                {
                    return 1;
                }
                else
                {
                    int NewNo = rs.Items[0].NEWNO;
                    if(NewNo == int.MinValue)
                    {
                        return 1;
                    }
                    else
                    {
                        return NewNo + 1;
                    }
                }

            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
                return 1;
            }
        }
        
        /// <summary>
        /// True only for one or more ASCII digits. "123" passes; "", "-1", "1.5" and " 12" fail. A
        /// null value makes Regex.Match throw ArgumentNullException, which this method does not
        /// catch.
        /// </summary>
        private bool IsNumber(string value)
        {
            Regex regex = new Regex(@"^[0-9]+$");
            Match match = regex.Match(value);

            return match.Success;
        }

        /// <summary>
        /// null and DBNull both become an empty string, so To_Int, To_Decimal and To_Bool treat a
        /// database null like blank text.
        /// </summary>
        private String To_Char(Object Value)
        {
            try
            {
                if (Value == null || Value == System.DBNull.Value)
                {
                    return String.Empty;
                }
                else
                {
                    return Value.ToString();
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
                return String.Empty;
            }
        }

        /// <summary>
        /// Parses the To_Char text with int.TryParse, which accepts a sign and surrounding spaces,
        /// so " 12" gives 12. Null, blank, "1.5" and values outside the int range all give the
        /// sentinel int.MinValue.
        /// </summary>
        private int To_Int(Object Value)
        {
            try
            {
                String strValue = To_Char(Value);
                
                int intReturn;
                if (int.TryParse(strValue, out intReturn))
                {
                    return intReturn;
                }
                else
                {
                    return int.MinValue;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
                return int.MinValue;
            }
        }

        /// <summary>
        /// Same pattern with decimal.TryParse under the current culture. decimal.MinValue marks
        /// null, blank or unparsable input, and OpenTokutenDialog tests for it before sending a
        /// score.
        /// </summary>
        private decimal To_Decimal(Object Value)
        {
            try
            {
                String strValue = To_Char(Value);

                decimal decReturn;
                if (decimal.TryParse(strValue, out decReturn))
                {
                    return decReturn;
                }
                else
                {
                    return decimal.MinValue;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
                return decimal.MinValue;
            }
        }

        /// <summary>
        /// Truncates to two decimals and drops trailing zeros. 12.345 becomes 1234.5, then 1234,
        /// then "12.34"; 12.5 gives "12.50", then "12.5"; 10 gives "10.00", "10.0", then "10".
        /// Floor rounds down, so -1.234 becomes -1.24. Zero, values that floor to zero such as
        /// 0.004, and the two sentinels all return an empty string.
        /// </summary>
        private String DecimalToStriing(decimal Tokuten)
        {
            try
            {
                // decimal MinValue対応
                if (Tokuten == decimal.MinValue || Tokuten == decimal.MaxValue)
                {
                    // The sentinels are set to 0 before the multiply, because decimal.MinValue or
                    // MaxValue times 100 would overflow and throw.
                    Tokuten = 0;
                }
                Tokuten = Tokuten * 100;
                Tokuten = decimal.Floor(Tokuten);
                Tokuten = Tokuten / 100;
                if(Tokuten == 0)
                {
                    return String.Empty;
                }
                else
                {
                    String ReturnValue = Tokuten.ToString("0.00");
                    if (ReturnValue.EndsWith("0"))
                    {
                        ReturnValue = ReturnValue.Substring(0, ReturnValue.Length - 1);
                        // A second trailing 0 means the fraction was 00, so two more characters
                        // are cut, the 0 and the decimal separator, which leaves the integer part.
                        if (ReturnValue.EndsWith("0"))
                        {
                            ReturnValue = ReturnValue.Substring(0, ReturnValue.Length - 2);
                        }
                    }
                    if(ReturnValue == "0")
                    {
                        ReturnValue = String.Empty;
                    }
                    return ReturnValue;
                }
                
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
            return String.Empty;
        }

        /// <summary>
        /// Accepts only what bool.TryParse does, "True" or "False" in any letter case with optional
        /// surrounding spaces. Anything else, including null and "1", gives false.
        /// </summary>
        private bool To_Bool(Object Value)
        {
            try
            {
                String strValue = To_Char(Value);

                bool blnReturn;
                if (bool.TryParse(strValue, out blnReturn))
                {
                    return blnReturn;
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
            return false;
        }

        /// <summary>
        /// Inserts the header row through SQL_INS1001, storing intParamShuukeiHouhouKB as HOUHOU
        /// and intParamJyuniCode as SENTAKU. The exception is logged and rethrown so that
        /// SQL_AddSyukei stops before Commit.
        /// </summary>
        private void InsTaikousen(int intParamTaikaiNO , int intParamTaikosenNo, String strParamSyukeiMei, int intParamShuukeiHouhouKB, int intParamJyuniCode)
        {
            try
            {
                var SQL_INS1001Parameters = new SQL_INS1001Parameters();
                SQL_INS1001Parameters.TAIKAINO = intParamTaikaiNO;
                SQL_INS1001Parameters.TAIKOSENNO = intParamTaikosenNo;
                SQL_INS1001Parameters.SYUKEIMEI = strParamSyukeiMei;
                SQL_INS1001Parameters.HOUHOU = intParamShuukeiHouhouKB;
                SQL_INS1001Parameters.SENTAKU = intParamJyuniCode;
                OppositionTotal.ExecuteSQL_INS1001(SQL_INS1001Parameters);
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
                throw;
            }
        }

        /// <summary>
        /// Writes the same columns as InsTaikousen through SQL_UPD1001 for an existing TAIKAINO and
        /// TAIKOSENNO, and rethrows for the same reason.
        /// </summary>
        private void UpdTaikousen(int intParamTaikaiNO, int intParamTaikosenNo, String strParamSyukeiMei, int intParamShuukeiHouhouKB, int intParamJyuniCode)
        {
            try
            {
                var SQL_UPD1001Parameters = new SQL_UPD1001Parameters();
                SQL_UPD1001Parameters.TAIKAINO = intParamTaikaiNO;
                SQL_UPD1001Parameters.TAIKOSENNO = intParamTaikosenNo;
                SQL_UPD1001Parameters.SYUKEIMEI = strParamSyukeiMei;
                SQL_UPD1001Parameters.HOUHOU = intParamShuukeiHouhouKB;
                SQL_UPD1001Parameters.SENTAKU = intParamJyuniCode;
                OppositionTotal.ExecuteSQL_UPD1001(SQL_UPD1001Parameters);
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
                throw;
            }
        }

        /// <summary>
        /// Writes one SQL_INS1004 result row per SQL_SEL1002 row. SYUKEINO runs 1, 2, 3 in the
        /// order the query returns rows, and JYUNI, BONUS, SANKA and TOKUTEN all start at 0.
        /// SYOZOKU holds SYOZOKUNO as text, and intParamShuukeiHouhouKB is not read. Errors are
        /// logged and swallowed, so rows written before a failure remain.
        /// </summary>
        private void InsTaikouKekkaByShozoku(int intParamTaikaiNo, int intParamTaikosenNo,int intParamShuukeiHouhouKB)
        {
            try
            {
                // 所属ﾃﾞｰﾀを取得
                var SQL_SEL1002Parameters = new SQL_SEL1002Parameters();
                SQL_SEL1002Parameters.TAIKAINO = intParamTaikaiNo;

                SQL_SEL1002 rsSQL_SEL1002 = OppositionTotal.ExecuteSQL_SEL1002(SQL_SEL1002Parameters);
                int intNo = 1;

                foreach (SQL_SEL1002Unit item in rsSQL_SEL1002)
                {
                    var SQL_INS1004Parameters = new SQL_INS1004Parameters();
                    SQL_INS1004Parameters.TAIKAINO = intParamTaikaiNo;
                    SQL_INS1004Parameters.TAIKOSENNO = intParamTaikosenNo;
                    SQL_INS1004Parameters.SYUKEINO = intNo;
                    SQL_INS1004Parameters.SYOZOKU = item.SYOZOKUNO.ToString();
                    SQL_INS1004Parameters.JYUNI = 0;
                    SQL_INS1004Parameters.BONUS = 0;
                    SQL_INS1004Parameters.SANKA = 0;
                    SQL_INS1004Parameters.TOKUTEN = 0;
                    OppositionTotal.ExecuteSQL_INS1004(SQL_INS1004Parameters);

                    intNo = intNo + 1;

                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }

        /// <summary>
        /// Works like InsTaikouKekkaByShozoku but reads from SQL_SEL1003 and writes SYOZOKUTINO as
        /// the text in SYOZOKU.
        /// </summary>
        private void InsTaikouKekkaByShozokuchi(int intParamTaikaiNo, int intParamTaikosenNo, int intParamShuukeiHouhouKB)
        {
            
            try
            {
                //'所属地ﾃﾞｰﾀを取得
                var SQL_SEL1003Parameters = new SQL_SEL1003Parameters();
                SQL_SEL1003Parameters.TAIKAINO = intParamTaikaiNo;
                var rsSQL_SEL1003 = OppositionTotal.ExecuteSQL_SEL1003(SQL_SEL1003Parameters);
                int intNo = 1;

                foreach (SQL_SEL1003Unit item in rsSQL_SEL1003)
                {
                    var SQL_INS1004Parameters = new SQL_INS1004Parameters();
                    SQL_INS1004Parameters.TAIKAINO = intParamTaikaiNo;
                    SQL_INS1004Parameters.TAIKOSENNO = intParamTaikosenNo;
                    SQL_INS1004Parameters.SYUKEINO = intNo;
                    SQL_INS1004Parameters.SYOZOKU = item.SYOZOKUTINO.ToString();
                    SQL_INS1004Parameters.JYUNI = 0;
                    SQL_INS1004Parameters.BONUS = 0;
                    SQL_INS1004Parameters.SANKA = 0;
                    SQL_INS1004Parameters.TOKUTEN = 0;
                    OppositionTotal.ExecuteSQL_INS1004(SQL_INS1004Parameters);

                    intNo = intNo + 1;

                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }

        /// <summary>
        /// Same numbering and zeroed scores over SQL_SEL1004. Here SYOZOKU gets KOJINSYOZOKUTIMEI
        /// as it stands, not a number turned into text.
        /// </summary>
        private void InsTaikouKekkaByKojinShozokuchi(int intParamTaikaiNo, int intParamTaikosenNo, int intParamShuukeiHouhouKB)
        {
            try
            {
                // 個人所属地の集計結果一覧
                var SQL_SEL1004Parameters = new SQL_SEL1004Parameters();
                SQL_SEL1004Parameters.TAIKAINO = intParamTaikaiNo;
                var rsSQL_SEL1004Parameters = OppositionTotal.ExecuteSQL_SEL1004(SQL_SEL1004Parameters);

                int intNo = 1;

                foreach (SQL_SEL1004Unit item in rsSQL_SEL1004Parameters)
                {
                    var SQL_INS1004Parameters = new SQL_INS1004Parameters();
                    SQL_INS1004Parameters.TAIKAINO = intParamTaikaiNo;
                    SQL_INS1004Parameters.TAIKOSENNO = intParamTaikosenNo;
                    SQL_INS1004Parameters.SYUKEINO = intNo;
                    SQL_INS1004Parameters.SYOZOKU = item.KOJINSYOZOKUTIMEI;
                    SQL_INS1004Parameters.JYUNI = 0;
                    SQL_INS1004Parameters.BONUS = 0;
                    SQL_INS1004Parameters.SANKA = 0;
                    SQL_INS1004Parameters.TOKUTEN = 0;
                    OppositionTotal.ExecuteSQL_INS1004(SQL_INS1004Parameters);

                    intNo = intNo + 1;

                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }
        
        /// <summary>
        /// Writes one SQL_INS1003 row per list entry, in list order, with duplicates inserted as
        /// given. An empty list writes nothing. A null list throws at the foreach, and the catch
        /// here logs it.
        /// </summary>
        private void InsSyuukeiKyougi(int intParamTaikaiNo, int intParamTaikosenNo, List<int> lstParamKyogiList)
        {
            try
            {
                foreach (int intKyogiNo in lstParamKyogiList)
                {
                    var InsParameters = new SQL_INS1003Parameters();
                    InsParameters.TAIKAINO = intParamTaikaiNo;
                    InsParameters.TAIKOSENNO = intParamTaikosenNo;
                    InsParameters.KYOGINO = intKyogiNo;
                    OppositionTotal.ExecuteSQL_INS1003(InsParameters);
                }
            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }

        /// <summary>
        /// 帳票のExcel出力処理
        /// </summary>
        /// <param name="pfiParamPrintJoukenKB"></param>
        private void ExecExcelPrint(BaseInfo.prFlgItem pfiParamPrintJoukenKB )
        {

            try
            {

                #region 帳票別に処理分類
                if (kDGV.Rows.Count == 0)
                {
                    return;
                }

                bool fgSaiHakkou = false;
                bool fgKaitei = false;
                // Stopped while the CM01900 dialog is open; the Cancel branch and the end of a
                // completed output start it again.
                _pollingTimer.Stop();

                // Results other than OK and Cancel fall through with both flags false, so the
                // output still runs as a plain first issue.
                DialogResult dialogResult = PrimaryGears.ShowDialog("CM01900");
                switch (dialogResult)
                {
                    case DialogResult.OK:
                        SharedData sharedData = PrimaryGears.GetSharedData("CM01900");
                        // A flag is set only when its value equals 1. Convert.ToInt32 throws on a
                        // value it cannot convert, and the outer catch logs that.
                        int intReprint = Convert.ToInt32(sharedData.Volatilly["REPRINT"]);
                        int intKaitei = Convert.ToInt32(sharedData.Volatilly["REVISION"]);
                        fgSaiHakkou = (intReprint == 1);
                        fgKaitei = (intKaitei == 1);
                        
                        break;
                    case DialogResult.Cancel:
                        _pollingTimer.Start();
                        return;
                }

                if(kDGV.Rows.Count <= 0)
                {
                    return;
                }
                bool unsetTotal = false;
                // unsetTotal is true only for status Incomplete, and it is passed to
                // CreateDataForPrintObj in each of the three branches.
                if (To_Int(kDGV.CurrentRow.Cells["StatusCode"].Value)
                    == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Code)
                {
                    unsetTotal = true;
                }
                DataGridViewRow selectRow = kDGV.CurrentRow;
                int intHouHou = To_Int(selectRow.Cells["HouHou"].Value);
                //' Excel新
                MakeExcelIFClass MakeExcelIFClass = new MakeExcelIFClass();

                // The method code from the current row picks C140101, C140102 or C140103, and all
                // three are filled the same way. A code matching none writes no Excel file but
                // still restarts the timer.
                if(GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code
                                            == intHouHou)
                {
                    MiteVio.DRADEBEX.UtilityEfml.OppositionTotal.C140101 EC140101 =
                        new MiteVio.DRADEBEX.UtilityEfml.OppositionTotal.C140101();
                    //' パラメータの作成
                    EC140101.TAIKAINO = m_Taikaino;
                    EC140101.SAIHAKKOU = fgSaiHakkou;
                    EC140101.KAITEI = fgKaitei;
                    EC140101.prflg = pfiParamPrintJoukenKB;
                    // TAIKOUSENNO, set next, is read from the same kDGV current row as intHouHou.
                    EC140101.ResultSet = CreateDataForPrintObj(intHouHou , unsetTotal);
                    //--- データテーブルが縛りだから呼び手で
                    EC140101.TAIKOUSENNO = Convert.ToInt32(kDGV.CurrentRow.Cells["TaikosenNo"].Value);

                    MakeExcelIFClass.Output(EC140101);
                }
                else if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozokuti").Code
                                            == intHouHou)
                {
                    MiteVio.DRADEBEX.UtilityEfml.OppositionTotal.C140102 EC140102 =
                        new MiteVio.DRADEBEX.UtilityEfml.OppositionTotal.C140102();
                    //' パラメータの作成
                    EC140102.TAIKAINO = m_Taikaino;
                    EC140102.SAIHAKKOU = fgSaiHakkou;
                    EC140102.KAITEI = fgKaitei;
                    EC140102.prflg = pfiParamPrintJoukenKB;
                    EC140102.ResultSet = CreateDataForPrintObj(intHouHou, unsetTotal);
                    //--- データテーブルが縛りだから呼び手で
                    EC140102.TAIKOUSENNO = Convert.ToInt32(kDGV.CurrentRow.Cells["TaikosenNo"].Value);

                    MakeExcelIFClass.Output(EC140102);
                }
                else if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code
                                            == intHouHou)
                {
                    MiteVio.DRADEBEX.UtilityEfml.OppositionTotal.C140103 EC140103 =
                        new MiteVio.DRADEBEX.UtilityEfml.OppositionTotal.C140103();
                    // ' パラメータの作成
                    EC140103.TAIKAINO = m_Taikaino;
                    EC140103.SAIHAKKOU = fgSaiHakkou;
                    EC140103.KAITEI = fgKaitei;
                    EC140103.prflg = pfiParamPrintJoukenKB;
                    EC140103.ResultSet = CreateDataForPrintObj(intHouHou, unsetTotal);
                    //--- データテーブルが縛りだから呼び手で
                    EC140103.TAIKOUSENNO = Convert.ToInt32(kDGV.CurrentRow.Cells["TaikosenNo"].Value);

                    MakeExcelIFClass.Output(EC140103);
                }
                // ' Excel新
                _pollingTimer.Start();
                    #endregion

                

            }
            catch (Exception exception)
            {
                LogSender.SendTraceLog(TraceType.TraceError, exception);
            }
        }
        #endregion

    }
}
