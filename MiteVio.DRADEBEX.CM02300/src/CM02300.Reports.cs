/*
 * Builds and outputs the results report for the event shown on this page, as Excel output, print
 * preview or watch. Each of the three entry points reads the print settings, writes the sub-event
 * category into the CM01900 shared data, shows that dialog and turns its REPRINT and REVISION
 * values into flags. It then picks one of eight report builders from the event category, whether
 * the round is the final, and m_SensyutuMode. Each builder fills a numbered report object with
 * meet, event, round and heat identifiers, the flags, a sort flag and a DataSet, and passes it to
 * MakeExcelIFClass.Output. The builders read m_Data, m_List, m_SensyutuMode,
 * m_TopSensyutuShigitiList and the grid's sort column, so these must be loaded before any button
 * is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.UtilityEfml.ResultRegistration;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using MiteVio.DRADEBEX.UtilityEfml.RecordsWinds;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;
using Ini_Top8 = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.Ini_Top8;

namespace MiteVio.DRADEBEX.CM02300
{
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// Excel entry point: passes prFlgItem.None to the chosen builder, and any exception,
        /// including one from the builders or the DataSet code, is written to the trace log as
        /// Fatal and not shown to the user.
        /// </summary>
        private void OnClickButtonExcel()
        {
            try
            {
                // Print settings are read from PrintSettingsPath at the start of every click,
                // before the dialog opens and before any report is built.
                UtilityEfml.Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
                SharedData Data = PrimaryGears.GetSharedData("CM01900");
                // The value stored under the key SYUMOKUKUBUN is the page's SUBSYUMOKUKUBUN, and
                // it is written before the dialog opens.
                Data.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SUBSYUMOKUKUBUN);
                bool blnIsReprint = false, blnIsRevision = false;
                // Only OK reads the flags and only Cancel returns; any other dialog result falls
                // through with both flags false and the report is still produced.
                switch (PrimaryGears.ShowDialog("CM01900"))
                {
                    case DialogResult.OK:
                        // A flag is true only when its value converts to exactly 1; a null value
                        // converts to 0, so false, while a non-numeric string throws and ends in
                        // the catch below.
                        int intReprint = Convert.ToInt32(Data.Volatilly["REPRINT"]);
                        int intRevision = Convert.ToInt32(Data.Volatilly["REVISION"]);
                        blnIsReprint = intReprint == 1;
                        blnIsRevision = intRevision == 1;
                        break;
                    case DialogResult.Cancel:
                        return;
                }
                #region 跳躍種目
                // The three category checks run in order: jump, throw, mixed; a category that
                // matches none of them produces no report and no message.
                if (m_Data.SYUMOKUKUBUN ==
                    AthleticEventMap.GetValue("JumpOfLength").Code)
                {
                    #region 予選の決勝順に出場しない場合
                    // Any round code other than the final's is treated as a preliminary and gets
                    // the preliminary layout, whatever the selection mode.
                    if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        ChohyoTyoyakuPreliminary(prFlgItem.None, blnIsRevision, blnIsReprint);
                    }
                    #endregion
                    #region 決勝の場合
                    else
                    {
                        // Mode 2 picks the top-N builder; every other mode value, not just 0 and
                        // 1, goes to the normal builder.
                        if (m_SensyutuMode == 2) //前ラウンド上位指定
                        {
                            ChohyoTyoyaku_TopN(prFlgItem.None, blnIsRevision, blnIsReprint);         //印刷処理
                        }
                        else //通常 or 風指定
                        {
                            ChohyoTyoyaku(prFlgItem.None, blnIsRevision, blnIsReprint);         //印刷処理
                        }
                    }
                    #endregion
                }
                #endregion
                #region 投てき種目
                else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Throwing").Code)
                {
                    #region 予選の決勝順に出場しない場合
                    if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        ChohyoTotekiPreliminary(prFlgItem.None, blnIsRevision, blnIsReprint);
                    }
                    #endregion
                    #region 決勝の場合
                    else
                    {
                        if (m_SensyutuMode == 2) //前ラウンド上位指定
                        {
                            ChohyoToteki_TopN(prFlgItem.None, blnIsRevision, blnIsReprint);         //印刷処理
                        }
                        else //通常 or 風指定
                        {
                            ChohyoToteki(prFlgItem.None, blnIsRevision, blnIsReprint);         //印刷処理
                        }
                    }
                    #endregion
                }
                #endregion
                #region 混成種目
                else if (m_Data.SYUMOKUKUBUN ==
                    AthleticEventMap.GetValue("Mixed").Code)
                {
                    // For mixed events the sub category decides the layout; a sub category that is
                    // neither jump nor throw produces nothing.
                    if (m_Data.SUBSYUMOKUKUBUN ==
                        AthleticEventMap.GetValue("JumpOfLength").Code) //跳躍種目
                    {
                        ChohyoKonseiTyoyaku(prFlgItem.None, blnIsRevision, blnIsReprint);
                    }
                    else if (m_Data.SUBSYUMOKUKUBUN ==
                        AthleticEventMap.GetValue("Throwing").Code)  //投てき種目
                    {
                        ChohyoKonseiToteki(prFlgItem.None, blnIsRevision, blnIsReprint);
                    }
                }
                #endregion
            }
            catch (Exception Excep)
            {
                // Logging here ends the click quietly; the cursor is not touched in this path.
                LogSender.SendTraceLog(TraceType.Fatal, Excep);
            }
        }
        /// <summary>
        /// Same routing as the Excel entry point, but every builder receives prFlgItem.Preview.
        /// </summary>
        private void OnClickButtonPrint()
        {
            try
            {
                UtilityEfml.Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
                SharedData Data = PrimaryGears.GetSharedData("CM01900");
                Data.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SUBSYUMOKUKUBUN);

                bool blnIsReprint = false, blnIsRevision = false;
                // As in the Excel path, a result other than OK or Cancel leaves both flags false
                // and still builds the report.
                switch (PrimaryGears.ShowDialog("CM01900"))
                {
                    case DialogResult.OK:
                        int intReprint = Convert.ToInt32(Data.Volatilly["REPRINT"]);
                        int intRevision = Convert.ToInt32(Data.Volatilly["REVISION"]);
                        blnIsReprint = intReprint == 1;
                        blnIsRevision = intRevision == 1;
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                #region 跳躍種目
                if (m_Data.SYUMOKUKUBUN ==
                    AthleticEventMap.GetValue("JumpOfLength").Code)
                {
                    #region 予選の決勝順に出場しない場合
                    if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        ChohyoTyoyakuPreliminary(prFlgItem.Preview, blnIsRevision, blnIsReprint);
                    }
                    #endregion
                    #region 決勝の場合
                    else
                    {
                        if (m_SensyutuMode == 2) //前ラウンド上位指定
                        {
                            ChohyoTyoyaku_TopN(prFlgItem.Preview, blnIsRevision, blnIsReprint);         //印刷処理
                        }
                        else //通常 or 風指定
                        {
                            ChohyoTyoyaku(prFlgItem.Preview, blnIsRevision, blnIsReprint);         //印刷処理
                        }
                    }
                    #endregion
                }
                #endregion
                #region 投てき種目
                else if (m_Data.SYUMOKUKUBUN ==
                    AthleticEventMap.GetValue("Throwing").Code)
                {
                    #region 予選の決勝順に出場しない場合
                    if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                    {
                        ChohyoTotekiPreliminary(prFlgItem.Preview, blnIsRevision, blnIsReprint);
                    }
                    #endregion
                    #region 決勝の場合
                    else
                    {
                        if (m_SensyutuMode == 2) //前ラウンド上位指定
                        {
                            ChohyoToteki_TopN(prFlgItem.Preview, blnIsRevision, blnIsReprint);         //印刷処理
                        }
                        else //通常 or 風指定
                        {
                            ChohyoToteki(prFlgItem.Preview, blnIsRevision, blnIsReprint);         //印刷処理
                        }
                    }
                    #endregion
                }
                #endregion
                #region 混成種目
                else if (m_Data.SYUMOKUKUBUN ==
                    AthleticEventMap.GetValue("Mixed").Code)
                {
                    if (m_Data.SUBSYUMOKUKUBUN ==
                        AthleticEventMap.GetValue("JumpOfLength").Code) //跳躍種目
                    {
                        ChohyoKonseiTyoyaku(prFlgItem.Preview, blnIsRevision, blnIsReprint);
                    }
                    else if (m_Data.SUBSYUMOKUKUBUN ==
                        AthleticEventMap.GetValue("Throwing").Code)  //投てき種目
                    {
                        ChohyoKonseiToteki(prFlgItem.Preview, blnIsRevision, blnIsReprint);
                    }
                }
                #endregion
            }
            catch (Exception Excep)
            {
                // Exceptions end the preview click here after being logged as Fatal.
                LogSender.SendTraceLog(TraceType.Fatal, Excep);
            }
        }
        /// <summary>
        /// Watch entry point: passes prFlgItem.Watch, which forces sort flag 2 in every builder,
        /// and has no try/catch, so an exception goes to the caller.
        /// </summary>
        private void ExecutePrintWatch()
        {
            UtilityEfml.Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            SharedData Data = PrimaryGears.GetSharedData("CM01900");
            Data.Volatilly.SetValue("SYUMOKUKUBUN", m_Data.SUBSYUMOKUKUBUN);

            bool blnIsReprint = false, blnIsRevision = false;
            DialogResult dlgResult = PrimaryGears.ShowDialog("CM01900");

            // This runs before the dialog result is checked, so a Top8 view mode is reset to the
            // first item even when the user cancels; setting SelectedIndex can raise the combo's
            // selection-changed handlers.
            if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8)
            {
                comboBoxViewMode.SelectedIndex = 0;
            }

            switch (dlgResult)
            {
                case DialogResult.OK:
                    int intReprint = Convert.ToInt32(Data.Volatilly["REPRINT"]);
                    int intRevision = Convert.ToInt32(Data.Volatilly["REVISION"]);
                    blnIsReprint = intReprint == 1;
                    blnIsRevision = intRevision == 1;
                    break;
                case DialogResult.Cancel:
                    return;
            }

            // The wait cursor is set only after the dialog has been accepted, so a Cancel leaves
            // the cursor as it was.
            this.Cursor = Cursors.WaitCursor;

            #region 跳躍種目
            if (m_Data.SYUMOKUKUBUN ==
                AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                #region 予選の決勝順に出場しない場合
                if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                {
                    ChohyoTyoyakuPreliminary(prFlgItem.Watch, blnIsRevision, blnIsReprint);
                }
                #endregion
                #region 決勝の場合
                else
                {
                    if (m_SensyutuMode == 2) //前ラウンド上位指定
                    {
                        ChohyoTyoyaku_TopN(prFlgItem.Watch, blnIsRevision, blnIsReprint);         //印刷処理
                    }
                    else //通常 or 風指定
                    {
                        ChohyoTyoyaku(prFlgItem.Watch, blnIsRevision, blnIsReprint);              //印刷処理
                    }
                }
                #endregion
            }
            #endregion
            #region 投てき種目
            else if (m_Data.SYUMOKUKUBUN ==
                AthleticEventMap.GetValue("Throwing").Code)
            {
                #region 予選の決勝順に出場しない場合
                if (m_Data.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
                {
                    ChohyoTotekiPreliminary(prFlgItem.Watch, blnIsRevision, blnIsReprint);
                }
                #endregion
                #region 決勝の場合
                else
                {
                    if (m_SensyutuMode == 2) //前ラウンド上位指定
                    {
                        ChohyoToteki_TopN(prFlgItem.Watch, blnIsRevision, blnIsReprint);         //印刷処理
                    }
                    else //通常 or 風指定
                    {
                        ChohyoToteki(prFlgItem.Watch, blnIsRevision, blnIsReprint);              //印刷処理
                    }
                }
                #endregion
            }
            #endregion
            #region 混成種目
            else if (m_Data.SYUMOKUKUBUN ==
                AthleticEventMap.GetValue("Mixed").Code)
            {
                if (m_Data.SUBSYUMOKUKUBUN ==
                    AthleticEventMap.GetValue("JumpOfLength").Code) //跳躍種目
                {
                    ChohyoKonseiTyoyaku(prFlgItem.Watch, blnIsRevision, blnIsReprint);
                }
                else if (m_Data.SUBSYUMOKUKUBUN ==
                    AthleticEventMap.GetValue("Throwing").Code)  //投てき種目
                {
                    ChohyoKonseiToteki(prFlgItem.Watch, blnIsRevision, blnIsReprint);
                }
            }
            #endregion

            // The default cursor comes back once the chosen builder has returned, including when
            // no category matched.
            this.Cursor = Cursors.Default;
        }

        #region 帳票プログラム

        #region 跳躍種目
        #region 跳躍予選の決勝順に出場しない場合
        /// <summary>
        /// Preliminary jump report C090301: copies the identifiers and flags, builds its DataSet
        /// from m_List and hands the object to the Excel writer.
        /// </summary>
        private void ChohyoTyoyakuPreliminary(prFlgItem prfParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            C090301 r = new C090301();
            r.prflg = prfParamPrintFlag;
            r.TAIKAINO = this.m_Taikaino;
            r.KYOGINO = m_Data.KYOGINO;
            r.SUBNO = m_Data.SUBNO;
            r.ROUNDNO = m_Data.ROUNDNO;
            r.KAITEI = blnParamIsRevision;
            r.SAIHAKKOU = blnParamIsReprint;
            r.KUMI = m_Data.KUMINO;
            // Sort flag: Watch always gives 2; otherwise a grid sorted on column index 1 gives 1
            // and any other column gives 2. For example Preview with column 1 sorted gives 1,
            // Excel with column 3 sorted gives 2. Outside Watch the grid needs a sorted column.
            r.SortFlg = (prfParamPrintFlag == prFlgItem.Watch)
                ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2);
            r.ResultSet = CreateDataSetTyoyakuPreliminary();

            MakeExcelIFClass ClsExcel = new MakeExcelIFClass();
            ClsExcel.Output(r);
        }
        #endregion
        #region 跳躍決勝の場合 通常 or 風指定
        /// <summary>
        /// Final jump report C090302 for the normal and wind modes; it takes the same fields as the
        /// preliminary one plus the Top8 setting below.
        /// </summary>
        private void ChohyoTyoyaku(prFlgItem prfParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            C090302 r = new C090302();
            r.prflg = prfParamPrintFlag;
            r.TAIKAINO = this.m_Taikaino;
            r.KYOGINO = m_Data.KYOGINO;
            r.SUBNO = m_Data.SUBNO;
            r.ROUNDNO = m_Data.ROUNDNO;
            r.KAITEI = blnParamIsRevision;
            r.SAIHAKKOU = blnParamIsReprint;
            r.KUMI = m_Data.KUMINO;
            r.SortFlg = (prfParamPrintFlag == prFlgItem.Watch)
                ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2);
            r.ResultSet = CreateDataSetTyoyaku();

            // Mode 0 disables and mode 1 enables Top8DistanceResult; any other mode leaves the
            // object's own default.
            if (m_SensyutuMode == 0)
            {
                r.Top8DistanceResult = Ini_Top8.Disable;
            }
            else if (m_SensyutuMode == 1)
            {
                r.Top8DistanceResult = Ini_Top8.Enable;
            }

            MakeExcelIFClass ClsExcel = new MakeExcelIFClass();
            ClsExcel.Output(r);
        }
        #endregion
        #region 決勝の場合 前ラウンド上位指定モード
        /// <summary>
        /// Final jump report C090305 for the mode that selects top finishers of the previous round;
        /// it sets no Top8 value.
        /// </summary>
        private void ChohyoTyoyaku_TopN(prFlgItem prfParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            C090305 r = new C090305();
            r.prflg = prfParamPrintFlag;
            r.TAIKAINO = this.m_Taikaino;
            r.KYOGINO = m_Data.KYOGINO;
            r.SUBNO = m_Data.SUBNO;
            r.ROUNDNO = m_Data.ROUNDNO;
            r.KUMI = m_Data.KUMINO;
            r.KAITEI = blnParamIsRevision;
            r.SAIHAKKOU = blnParamIsReprint;
            r.SortFlg = (prfParamPrintFlag == prFlgItem.Watch)
                ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2);
            // The list object itself is assigned, not a copy, so later changes to
            // m_TopSensyutuShigitiList are seen by the report object.
            r.TopSensyutuShigiList = m_TopSensyutuShigitiList;
            r.ResultSet = CreateDataSetTyoyakuTopN();

            MakeExcelIFClass ClsExcel = new MakeExcelIFClass();
            ClsExcel.Output(r);
        }
        #endregion
        #endregion
        #region 投てき種目
        #region 投擲予選の決勝順に出場しない場合
        /// <summary>
        /// Preliminary throw report C090401, filled the same way as the preliminary jump report but
        /// with the throw DataSet.
        /// </summary>
        private void ChohyoTotekiPreliminary(prFlgItem prfParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            C090401 r = new C090401();
            r.prflg = prfParamPrintFlag;
            r.TAIKAINO = this.m_Taikaino;
            r.KYOGINO = m_Data.KYOGINO;
            r.SUBNO = m_Data.SUBNO;
            r.ROUNDNO = m_Data.ROUNDNO;
            r.KAITEI = blnParamIsRevision;
            r.SAIHAKKOU = blnParamIsReprint;
            r.KUMI = m_Data.KUMINO;
            r.SortFlg = (prfParamPrintFlag == prFlgItem.Watch)
                ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2);
            r.ResultSet = CreateDataSetTotekiPreliminary();

            MakeExcelIFClass ClsExcel = new MakeExcelIFClass();
            ClsExcel.Output(r);
        }
        #endregion
        #region 投擲決勝の場合 通常 or 風指定
        /// <summary>
        /// Final throw report C090402 for the normal and wind modes.
        /// </summary>
        private void ChohyoToteki(prFlgItem prfParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            C090402 r = new C090402();
            r.prflg = prfParamPrintFlag;
            r.TAIKAINO = this.m_Taikaino;
            r.KYOGINO = m_Data.KYOGINO;
            r.SUBNO = m_Data.SUBNO;
            r.ROUNDNO = m_Data.ROUNDNO;
            r.KAITEI = blnParamIsRevision;
            r.SAIHAKKOU = blnParamIsReprint;
            r.KUMI = m_Data.KUMINO;
            r.SortFlg = (prfParamPrintFlag == prFlgItem.Watch)
                ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2);
            r.ResultSet = CreateDataSetToteki();

            // Mode 0 disables and mode 1 enables Top8ThrowResult; other modes leave the default.
            if (m_SensyutuMode == 0)
            {
                r.Top8ThrowResult = Ini_Top8.Disable;
            }
            else if (m_SensyutuMode == 1)
            {
                r.Top8ThrowResult = Ini_Top8.Enable;
            }

            MakeExcelIFClass ClsExcel = new MakeExcelIFClass();
            ClsExcel.Output(r);
        }
        #endregion
        #region 決勝の場合 前ラウンド上位指定モード
        /// <summary>
        /// Final throw report C090405 for the previous-round top-N mode, receiving the same top-N
        /// list as the jump version.
        /// </summary>
        private void ChohyoToteki_TopN(prFlgItem prfParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            C090405 r = new C090405();
            r.prflg = prfParamPrintFlag;
            r.TAIKAINO = this.m_Taikaino;
            r.KYOGINO = m_Data.KYOGINO;
            r.SUBNO = m_Data.SUBNO;
            r.ROUNDNO = m_Data.ROUNDNO;
            r.KUMI = m_Data.KUMINO;
            r.KAITEI = blnParamIsRevision;
            r.SAIHAKKOU = blnParamIsReprint;
            r.SortFlg = (prfParamPrintFlag == prFlgItem.Watch)
                ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2);
            r.TopSensyutuShigiList = m_TopSensyutuShigitiList;
            r.ResultSet = CreateDataSetTotekiTopN();

            MakeExcelIFClass ClsExcel = new MakeExcelIFClass();
            ClsExcel.Output(r);
        }
        #endregion
        #endregion
        #region 混成種目
        #region 混成跳躍種目
        /// <summary>
        /// Mixed-event jump report C090503; selection mode and round do not affect it.
        /// </summary>
        private void ChohyoKonseiTyoyaku(prFlgItem prfParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            C090503 r = new C090503();
            r.prflg = prfParamPrintFlag;
            r.TAIKAINO = this.m_Taikaino;
            r.KYOGINO = m_Data.KYOGINO;
            r.SUBNO = m_Data.SUBNO;
            r.ROUNDNO = m_Data.ROUNDNO;
            r.KAITEI = blnParamIsRevision;
            r.SAIHAKKOU = blnParamIsReprint;
            r.KUMI = m_Data.KUMINO;
            r.SortFlg = (prfParamPrintFlag == prFlgItem.Watch)
                ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2);
            r.ResultSet = CreateDataSetKonseiTyoyaku();

            MakeExcelIFClass ClsExcel = new MakeExcelIFClass();
            ClsExcel.Output(r);
        }
        #endregion
        #region 混成投げ種目
        /// <summary>
        /// Mixed-event throw report C090504; like the mixed jump report it ignores selection mode.
        /// </summary>
        private void ChohyoKonseiToteki(prFlgItem prfParamPrintFlag, bool blnParamIsRevision, bool blnParamIsReprint)
        {
            C090504 r = new C090504();
            r.prflg = prfParamPrintFlag;
            r.TAIKAINO = this.m_Taikaino;
            r.KYOGINO = m_Data.KYOGINO;
            r.SUBNO = m_Data.SUBNO;
            r.ROUNDNO = m_Data.ROUNDNO;
            r.KAITEI = blnParamIsRevision;
            r.SAIHAKKOU = blnParamIsReprint;
            r.KUMI = m_Data.KUMINO;
            r.SortFlg = (prfParamPrintFlag == prFlgItem.Watch)
                ? 2 : ((dataGridMain.SortedColumn.Index == 1) ? 1 : 2);
            r.ResultSet = CreateDataSetKonseiToteki();

            MakeExcelIFClass ClsExcel = new MakeExcelIFClass();
            ClsExcel.Output(r);
        }
        #endregion
        #endregion

        #region 予選の決勝順に出場しない場合 -- 跳躍帳票
        /// <summary>
        /// Builds two tables: a main table with one row per competitor in m_List, and an attempts
        /// table with three rows per competitor. Values are added by position, so their order must
        /// match the columns created by CreateDataTableTyoyakuPreliminary and
        /// CreateDataTableTyoyakuSigiPreliminary.
        /// </summary>
        private DataSet CreateDataSetTyoyakuPreliminary()
        {
            DataSet MyDataSet = new DataSet();
            DataTable dataTableMain = this.CreateDataTableTyoyakuPreliminary();

            for (int i = 0; i < m_List.Count; i++)
            {
                List<object> lstRetRows = new List<object>();
                int intHyoujiRank;

                // Display rank uses values above any real rank so an ascending sort puts unranked
                // entrants last: absent gets int.MaxValue, open entry with no mark MaxValue-1,
                // regular entry with no mark MaxValue-2, open entry with a mark MaxValue-3.
                // Absence is checked first, so an absent open entrant still gets MaxValue. An open
                // entrant with a 5.20 mark gets 2147483644.
                if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    intHyoujiRank = int.MaxValue;
                }
                else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU == 0)
                {
                    intHyoujiRank = int.MaxValue - 1;
                }
                else if (m_List[i].OPENFLG == 0 && m_List[i].KIROKU == 0)
                {
                    intHyoujiRank = int.MaxValue - 2;
                }
                else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU > 0)
                {
                    intHyoujiRank = int.MaxValue - 3;
                }
                else
                {
                    // Regular entrants with a mark keep JYUNI; so do entrants whose OPENFLG is
                    // neither 0 nor 1.
                    intHyoujiRank = m_List[i].JYUNI;
                }

                lstRetRows.Add(m_Data.KUMINO);
                lstRetRows.Add(intHyoujiRank);
                lstRetRows.Add(m_List[i].LANE);
                // The number is the two parts joined as text, because the right side is a string:
                // 12 and 3 give "123", not 15.
                lstRetRows.Add(m_List[i].NUMBER1 + m_List[i].NUMBER2.ToString());
                lstRetRows.Add(m_List[i].KYOGISYAMEI);
                lstRetRows.Add(m_List[i].GAKUNEN);
                lstRetRows.Add(m_List[i].SEINEN);
                lstRetRows.Add(m_List[i].KYOGISYAKANA);
                lstRetRows.Add(m_List[i].KOJINSYOZOKUTIMEI);
                lstRetRows.Add(m_List[i].SYOZOKUMEI);
                lstRetRows.Add(m_List[i].KIROKU);
                lstRetRows.Add(m_List[i].KAZE);
                lstRetRows.Add(m_Data.SYUMOKUKUBUN);
                lstRetRows.Add(m_Data.KIROKUKUBUN);
                lstRetRows.Add(0);
                lstRetRows.Add(m_Data.TUKAKIROKU);
                lstRetRows.Add(m_List[i].PLUS);
                lstRetRows.Add(m_List[i].COMMENT);
                lstRetRows.Add(m_List[i].SYOZOKUKANA);

                // Each competitor's comment is written to the trace listeners as the row is built.
                Trace.WriteLine("跳躍：　" + m_List[i].COMMENT);

                // Rows.Add fills columns by position; more values than columns raises an
                // ArgumentException.
                dataTableMain.Rows.Add(lstRetRows.ToArray());
            }

            // An empty m_List still yields one placeholder row carrying the heat, category, record
            // category and qualifying mark, with rank, lane and mark set to 0.
            if (dataTableMain.Rows.Count == 0)
            {
                dataTableMain.Rows.Add(new object[] { 
                m_Data.KUMINO, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, 
                string.Empty, string.Empty, string.Empty, 0, string.Empty, m_Data.SYUMOKUKUBUN, 
                m_Data.KIROKUKUBUN, 0, m_Data.TUKAKIROKU, 0, string.Empty, string.Empty });
            }

            MyDataSet.Tables.Add(dataTableMain);
            DataTable dataTableSigi = CreateDataTableTyoyakuSigiPreliminary();

            // Exactly three attempts are taken per competitor from SIGILIST indices 0 to 2, so
            // each list must hold at least three entries and any later ones are left out. Lane is
            // the only competitor key in these rows.
            for (int i = 0; i < m_List.Count; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    List<object> lstRetRows = new List<object>();

                    lstRetRows.Add(m_Data.ROUNDMEI);
                    lstRetRows.Add(m_List[i].LANE);
                    lstRetRows.Add(m_List[i].SIGILIST[j].SIGINO);
                    lstRetRows.Add(m_List[i].SIGILIST[j].KIROKU);
                    lstRetRows.Add(m_List[i].SIGILIST[j].KAZE);

                    dataTableSigi.Rows.Add(lstRetRows.ToArray());
                }
            }

            // With no competitors the attempts table also gets one placeholder row holding only
            // the round name.
            if (dataTableSigi.Rows.Count == 0)
            {
                dataTableSigi.Rows.Add(new object[] { m_Data.ROUNDMEI, 0, 0, 0, string.Empty });
            }

            MyDataSet.Tables.Add(dataTableSigi);

            // The main table is added first and the attempts table second, so their index order in
            // the DataSet is fixed.
            return MyDataSet;
        }
        #endregion
        #endregion
    }
}
