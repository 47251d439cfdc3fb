/*
 * Handles the CM05100 page's lap and group status updates in the result database, its
 * correction-value lookups, CSV export and import, result-service CSV logging, and Excel or print
 * output. Every query is keyed by m_taikaino and by the KYOGINO, SUBNO, ROUNDNO and KUMINO of
 * m_sData, so those must be set before any of these methods run. The status updaters raise a lap's
 * state to ExistsResult and move the group's state from Default to UnderDiscussion once results
 * exist. The print, Excel and watch handlers show the CM01900 settings dialog and pass its REPRINT
 * and REVISION answers to ExecuteExcel. ExecuteExcel picks the report from whichever panel is
 * visible and fills it from m_integrateList or from CreateSectionDataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.CSV;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using MiteVio.DRADEBEX.UtilityEfml.ResultRegistration;
using ResultRegistration = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration;

namespace MiteVio.DRADEBEX.CM05100
{
    // ページ
    public partial class CM05100 : UserControl, IPage, IHostFunctionClient
    {
        // 決められた組選手分の指定タイムレースのデータを取得する
        private SQL_SEL063fUnit[] GetResultSigiList(int lane, int id)
        {
            // Keys the query to the current group, plus the given lane and the id passed as LAPNO.
            // The result is the Items array, which may be empty, or null when the query call
            // itself returns null, so callers must handle both cases.
            SQL_SEL063fParameters param = new SQL_SEL063fParameters();
            param.TAIKAINO = m_taikaino;
            param.KYOGINO = m_sData.KYOGINO;
            param.SUBNO = m_sData.SUBNO;
            param.ROUNDNO = m_sData.ROUNDNO;
            param.KUMINO = m_sData.KUMINO;
            param.LANE = lane;
            param.LAPNO = id;
            SQL_SEL063f sql = ResultRegistration.ExecuteSQL_SEL063f(param);
            if (sql == null)
            {
                return null;
            }
            return sql.Items;
        }

        // 決められた組のレースが存在するか確認する
        private bool HasRecordResultSigi(int laneNo)
        {
            // Starts as false, so a lane with no rows, or only rows with zero time and empty or
            // zero ranks, counts as having no race. For example, a row with TUKATIME 0 and
            // TUKAJUNI "3" makes the method return true.
            bool retVal = false;

            SQL_SEL0637Parameters param = new SQL_SEL0637Parameters();
            param.TAIKAINO = m_taikaino;
            param.KYOGINO = m_sData.KYOGINO;
            param.SUBNO = m_sData.SUBNO;
            param.ROUNDNO = m_sData.ROUNDNO;
            param.KUMINO = m_sData.KUMINO;
            param.LANE = laneNo;

            // Filters by lane but not by lap, so every recorded lap of that lane is scanned.
            SQL_SEL0637 sql = ResultRegistration.ExecuteSQL_SEL0637(param);
            if (sql == null)
            {
                return retVal;
            }

            foreach (SQL_SEL0637Unit item in sql)
            {
                // Empty rank strings are skipped before conversion. A non-empty string that is not
                // an integer makes Convert.ToInt32 throw a FormatException, which reaches the
                // caller.
                if (item.TUKATIME > 0M ||
                    (!string.IsNullOrEmpty(item.TUKAJUNI) && Convert.ToInt32(item.TUKAJUNI) > 0) ||
                    (!string.IsNullOrEmpty(item.KUKANJYUNI) && Convert.ToInt32(item.KUKANJYUNI) > 0) ||
                    (!string.IsNullOrEmpty(item.TUKAKIROKUJYUNI) && Convert.ToInt32(item.TUKAKIROKUJYUNI) > 0))
                {
                    // 通過タイムか通過順位か区間記録順位か通過記録順位が記録済みの場合はレースが存在する
                    retVal = true;
                    // One recorded row is enough, so the scan stops at the first match.
                    break;
                }
            }
            return retVal;
        }

        // レーン 区間記録・通過記録状態の更新
        private void UpdateLapSectionStatus_Any(int lapNo, int status)
        {
            // Writes the caller's value into KYOGIFLG2 without reading the current state first, so
            // any state, including Modified, is overwritten.
            SQL_UPD061fParameters param = new SQL_UPD061fParameters();
            param.TAIKAINO = m_taikaino;
            param.KYOGINO = m_sData.KYOGINO;
            param.SUBNO = m_sData.SUBNO;
            param.ROUNDNO = m_sData.ROUNDNO;
            param.KUMINO = m_sData.KUMINO;
            param.LAPNO = lapNo;
            param.KYOGIFLG2 = status; // 区間記録・通過記録状態を任意の値に変更

            ResultRegistration.ExecuteSQL_UPD061f(param);
        }

        // 組 進行状態の更新
        private void UpdateKumiStatus_Any(int status)
        {
            // Unconditionally sets the group's KYOGIFLG to the caller's value. Unlike
            // UpdateLapStatus, it does not check whether the group is still in the Default state.
            SQL_UPD062eParameters param = new SQL_UPD062eParameters();
            param.TAIKAINO = m_taikaino;
            param.KYOGINO = m_sData.KYOGINO;
            param.SUBNO = m_sData.SUBNO;
            param.ROUNDNO = m_sData.ROUNDNO;
            param.KUMINO = m_sData.KUMINO;
            param.KYOGIFLG = status; // 進行状態を任意に変更

            ResultRegistration.ExecuteSQL_UPD062e(param);
        }

        // レーン 競技状態＆区間記録・通過記録状態の更新
        private void UpdateLapStatus(int lapNo)
        {
            // 変更対象のLAPNOで記録済みのコードを探す
            SQL_SEL0634Parameters param = new SQL_SEL0634Parameters();
            param.TAIKAINO = m_taikaino;
            param.KYOGINO = m_sData.KYOGINO;
            param.SUBNO = m_sData.SUBNO;
            param.ROUNDNO = m_sData.ROUNDNO;
            param.KUMINO = m_sData.KUMINO;
            param.LAPNO = lapNo;

            // When the lap has no rows, nothing is updated at all: not the lap state, not
            // KYOGIFLG2 and not the group state.
            SQL_SEL0634 sql = ResultRegistration.ExecuteSQL_SEL0634(param);
            if (sql.Items.Length > 0)
            {
                // Only the first row's KYOGIFLG is checked. A lap already marked Modified keeps
                // that state rather than being lowered to ExistsResult.
                if (sql[0].KYOGIFLG != GenericCodeMap.GroupOf("LapState")["Modified"].Code) // 変更済みでない場合
                {
                    // レーン重視順位情報テーブルの競技状態を更新
                    SQL_UPD061eParameters param2 = new SQL_UPD061eParameters();
                    param2.TAIKAINO = m_taikaino;
                    param2.KYOGINO = m_sData.KYOGINO;
                    param2.SUBNO = m_sData.SUBNO;
                    param2.ROUNDNO = m_sData.ROUNDNO;
                    param2.KUMINO = m_sData.KUMINO;
                    param2.LAPNO = lapNo;
                    param2.KYOGIFLG = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code; // 記録あり

                    ResultRegistration.ExecuteSQL_UPD061e(param2);
                }

                // レーン区間重視順位情報テーブルの区間記録・通過記録を更新
                SQL_UPD061fParameters param3 = new SQL_UPD061fParameters();
                param3.TAIKAINO = m_taikaino;
                param3.KYOGINO = m_sData.KYOGINO;
                param3.SUBNO = m_sData.SUBNO;
                param3.ROUNDNO = m_sData.ROUNDNO;
                param3.KUMINO = m_sData.KUMINO;
                param3.LAPNO = lapNo;
                param3.KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code; // 記録あり

                ResultRegistration.ExecuteSQL_UPD061f(param3);

                {
                    // 組結果情報テーブルの進行状態が「募集中」なら変更
                    SQL_SEL063aParameters param2 = new SQL_SEL063aParameters();
                    param2.TAIKAINO = m_taikaino;
                    param2.KYOGINO = m_sData.KYOGINO;
                    param2.SUBNO = m_sData.SUBNO;
                    param2.ROUNDNO = m_sData.ROUNDNO;
                    param2.KUMINO = m_sData.KUMINO;

                    // The group state changes only from Default to UnderDiscussion. Any other
                    // state is left as it is, so repeated calls do not move the group further.
                    SQL_SEL063a sql2 = ResultRegistration.ExecuteSQL_SEL063a(param2);
                    if (sql2.Items.Length > 0)
                    {
                        if (sql2[0].KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Default"].Code) // 募集中の場合
                        {
                            SQL_UPD062eParameters param4 = new SQL_UPD062eParameters();
                            param4.TAIKAINO = m_taikaino;
                            param4.KYOGINO = m_sData.KYOGINO;
                            param4.SUBNO = m_sData.SUBNO;
                            param4.ROUNDNO = m_sData.ROUNDNO;
                            param4.KUMINO = m_sData.KUMINO;
                            param4.KYOGIFLG = GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code; // 協議中

                            ResultRegistration.ExecuteSQL_UPD062e(param4);
                        }
                    }
                }
            }
        }

        // レーン 競技状態＆区間記録・通過記録状態の更新(上昇用)
        private void UpdateLapStatus_Advance(int lapNo, int preLapNo)
        {
            // A negative preLapNo skips the previous-lap step, for example on the first lap. This
            // variant never changes the current lap's KYOGIFLG, only its KYOGIFLG2.
            if (preLapNo >= 0)
            {
                // 変更対象の前LAPNOで変更済みでない場合は記録ありにする
                SQL_SEL0634Parameters param = new SQL_SEL0634Parameters();
                param.TAIKAINO = m_taikaino;
                param.KYOGINO = m_sData.KYOGINO;
                param.SUBNO = m_sData.SUBNO;
                param.ROUNDNO = m_sData.ROUNDNO;
                param.KUMINO = m_sData.KUMINO;
                param.LAPNO = preLapNo;

                SQL_SEL0634 sql = ResultRegistration.ExecuteSQL_SEL0634(param);
                // The length test runs first, so an empty result is never indexed. The previous
                // lap's KYOGIFLG is raised to ExistsResult unless it is already Modified.
                if (sql.Items.Length > 0 && sql[0].KYOGIFLG != GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                {
                    SQL_UPD061eParameters param2 = new SQL_UPD061eParameters();
                    param2.TAIKAINO = m_taikaino;
                    param2.KYOGINO = m_sData.KYOGINO;
                    param2.SUBNO = m_sData.SUBNO;
                    param2.ROUNDNO = m_sData.ROUNDNO;
                    param2.KUMINO = m_sData.KUMINO;
                    param2.LAPNO = preLapNo;
                    param2.KYOGIFLG = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code;

                    ResultRegistration.ExecuteSQL_UPD061e(param2);
                }
            }

            {
                // 変更対象のLAPNOで記録済みに変更
                SQL_UPD061fParameters param = new SQL_UPD061fParameters();
                // Unlike UpdateLapStatus, this update does not depend on the lap having rows, so
                // it runs on every call.
                param.TAIKAINO = m_taikaino;
                param.KYOGINO = m_sData.KYOGINO;
                param.SUBNO = m_sData.SUBNO;
                param.ROUNDNO = m_sData.ROUNDNO;
                param.KUMINO = m_sData.KUMINO;
                param.LAPNO = lapNo;
                param.KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code;

                ResultRegistration.ExecuteSQL_UPD061f(param);
            }

            {
                // 組結果情報テーブルの進行状態が「募集中」なら変更
                SQL_SEL063aParameters param = new SQL_SEL063aParameters();
                // This group-state step also runs on every call, whatever the lap queries found.
                // It follows the same Default-to-UnderDiscussion rule as UpdateLapStatus.
                param.TAIKAINO = m_taikaino;
                param.KYOGINO = m_sData.KYOGINO;
                param.SUBNO = m_sData.SUBNO;
                param.ROUNDNO = m_sData.ROUNDNO;
                param.KUMINO = m_sData.KUMINO;

                SQL_SEL063a sql = ResultRegistration.ExecuteSQL_SEL063a(param);
                if (sql.Items.Length > 0)
                {
                    if (sql[0].KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Default"].Code)
                    {
                        SQL_UPD062eParameters param2 = new SQL_UPD062eParameters();
                        param2.TAIKAINO = m_taikaino;
                        param2.KYOGINO = m_sData.KYOGINO;
                        param2.SUBNO = m_sData.SUBNO;
                        param2.ROUNDNO = m_sData.ROUNDNO;
                        param2.KUMINO = m_sData.KUMINO;
                        param2.KYOGIFLG = GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code;

                        ResultRegistration.ExecuteSQL_UPD062e(param2);
                    }
                }
            }
        }

        // VFPのGetHoseiDataByPK()をそのままコピーしたメソッド
        private SQL_SEL0644Unit GetHoseiDataByPK(int intParamTAIKAINO, int intParamKYOGINO)
        {
            // Returns the first row matching the tournament and event numbers, or null when the
            // query finds no rows.
            SQL_SEL0644 dt = null;
            SQL_SEL0644Parameters param = new SQL_SEL0644Parameters();

            try
            {
                param.TAIKAINO = intParamTAIKAINO;
                param.KYOGINO = intParamKYOGINO;

                dt = ResultRegistration.ExecuteSQL_SEL0644(param);
                if (dt.Items.Length == 0) { dt = null; }
            }
            finally
            {
                param = null;
            }

            if (dt == null) { return null; }
            return dt.Items[0];
        }

        // VFPのUpdateHoseiDataByPK()をそのままコピーしたメソッド
        private int UpdateHoseiDataByPK(int intParamTAIKAINO, int intParamKYOGINO, decimal dcmParamHoseiValue)
        {
            // Returns the value that ExecuteSQL_UPD0644 returns. If that call throws, the
            // exception reaches the caller after the finally block runs.
            int intRetVal = 0;
            SQL_UPD0644Parameters param = new SQL_UPD0644Parameters();

            try
            {
                param.TAIKAINO = intParamTAIKAINO;
                param.KYOGINO = intParamKYOGINO;
                param.HOSEI = dcmParamHoseiValue;

                intRetVal = ResultRegistration.ExecuteSQL_UPD0644(param);
            }
            finally
            {
                param = null;
            }

            return intRetVal;
        }

        // VFPのExistsTBL_KIROKU_HOSEI()をそのままコピーしたメソッド
        private bool ExistsTBL_KIROKU_HOSEI()
        {
            bool blnRetVal = false;
            SQL_SEL0645 dt = null;

            // The result is true only when at least one row comes back and the first row's
            // TBL_EXISTS_FLAG is positive. An empty result gives false.
            dt = ResultRegistration.ExecuteSQL_SEL0645();
            if (dt.Items.Length == 0) { dt = null; }
            if (dt != null && dt.Items[0].TBL_EXISTS_FLAG > 0) { blnRetVal = true; }

            return blnRetVal;
        }

        // CSV出力
        private void OnClickHostFunctionOutputCsv()
        {
            // Any exception is only written to the trace log. It is not rethrown and no message is
            // shown, so a failed export looks the same as doing nothing.
            try
            {
                // In view mode 0, each lap status entry adds two condition numbers, LAPNO and
                // LAPNO*2. Laps 1 and 2 give [1, 2, 2, 4]; repeated numbers are passed on as they
                // are, and the lap argument is 0.
                if (comboBoxViewMode.SelectedIndex == 0)
                {
                    List<int> jyoken = new List<int>();

                    foreach (SQL_SEL0633Unit item in m_lapStatusList)
                    {
                        jyoken.Add(item.LAPNO);
                        jyoken.Add(item.LAPNO * 2);
                    }

                    CSVDataAccess.OutputResult(AppendixResultKind.TimeAndRecordOrder, m_taikaino, m_sData.KYOGINO, m_sData.SUBNO, m_sData.ROUNDNO, m_sData.KUMINO, 0, jyoken.ToArray());
                }
                else if (comboBoxViewMode.SelectedIndex == 1)
                {
                    // Section view needs a selected lap row. A missing grid row or a missing lap
                    // status both show the same not-selected message and export nothing.
                    if (dataGridLap.CurrentRow == null)
                    {
                        CommonMessage.ShowMessageNotSelectSection();
                        return;
                    }

                    SQL_SEL0633Unit item = GetCurrentLapStatus(dataGridLap.CurrentRow.Index);
                    if (item == null)
                    {
                        CommonMessage.ShowMessageNotSelectSection();
                        return;
                    }

                    // Sends the selected lap's LAPNO together with the pair ID*2-1 and ID*2; for
                    // example, ID 3 gives [5, 6].
                    CSVDataAccess.OutputResult(AppendixResultKind.SectionTimeAndRecordOrder, m_taikaino, m_sData.KYOGINO, m_sData.SUBNO, m_sData.ROUNDNO, m_sData.KUMINO, item.LAPNO, new int[] { item.ID * 2 - 1, item.ID * 2 });
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Exception, e);
            }
        }

        // CSV取込
        private void OnClickHostFunctionInputCsv()
        {
            // Imports the file first and then refreshes only the view that is showing. Mode 0 is
            // reset and rebuilt, mode 1 reloads all sections, and any other index is not
            // refreshed.
            try
            {
                // CSVファイルの取り込み
                CSVDataAccess.InputResult(m_taikaino, m_sData.KYOGINO, m_sData.SUBNO, m_sData.ROUNDNO, m_sData.KUMINO, m_sData.SYUMOKUKUBUN);

                // 一覧の更新
                if (comboBoxViewMode.SelectedIndex == 0)
                {
                    // ResetIntegrate is called before UpdateIntegrate, so the integrated list is
                    // cleared before it is rebuilt from the imported data.
                    ResetIntegrate();
                    UpdateIntegrate();
                }
                else if (comboBoxViewMode.SelectedIndex == 1)
                {
                    UpdateSectionAll();
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Exception, e);
            }
        }

        // リザルトサービス用CSVデータ取得
        private List<ResultCSV_TeamInformationUnit> GetResultCSVDataUnitList(int taikaino, int kyogino, int subno, int roundno, int kumino)
        {
            // Builds one unit for each team row, in query order, and returns an empty list when
            // there are none. The section list uses m_sData.STARTTIME rather than the parameters,
            // so the start time always comes from the page's current group.
            List<ResultCSV_TeamInformationUnit> resultCSVList = new List<ResultCSV_TeamInformationUnit>();

            SQL_SEL063eParameters param = new SQL_SEL063eParameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            param.SUBNO = subno;
            param.ROUNDNO = roundno;
            param.KUMINO = kumino;

            SQL_SEL063e sql = ResultRegistration.ExecuteSQL_SEL063e(param);
            foreach (SQL_SEL063eUnit team in sql)
            {
                ResultCSV_TeamInformationUnit value = new ResultCSV_TeamInformationUnit(team);
                value.UpdateSectionList(m_sData.STARTTIME);
                resultCSVList.Add(value);
            }
            return resultCSVList;
        }

        // リザルトサービス用CSVログ送信
        private void SendLog_ResultCSVData(int taikaino, int kyogino, int subno, int roundno, int kumino)
        {
            // Each team unit sends its own log entry, in the order the query returned the teams.
            List<ResultCSV_TeamInformationUnit> resultCSVList = GetResultCSVDataUnitList(taikaino, kyogino, subno, roundno, kumino);
            foreach (ResultCSV_TeamInformationUnit unit in resultCSVList)
            {
                unit.SendLog_Information();
            }
        }

        // 印刷(受信)
        private void OnClickHostFunctionPrint()
        {
            // Reads the print settings file before the shared data for CM01900 is prepared and the
            // dialog opens.
            try
            {
                // 初期設定情報編集画面パラメータ情報の読込(DAT)
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);

                // 初期設定情報編集画面を呼ぶ
                SharedData cdoSendData = PrimaryGears.GetSharedData("CM01900");

                // Only this receive-print handler stores 2 under "//" before opening the dialog.
                // The Excel and watch handlers skip this step.
                cdoSendData.Volatilly.SetValue("//", 2);

                cdoSendData.Volatilly.SetValue("SYUMOKUKUBUN", m_sData.SUBSYUMOKUKUBUN);

                int reprint = 0;
                int revision = 0;
                DialogResult result = PrimaryGears.ShowDialog("CM01900");
                // OK reads REPRINT and REVISION, and Cancel ends the handler. Any other result
                // continues with both values 0, which prints with no revision and no reprint.
                switch (result)
                {
                    case DialogResult.OK:
                        reprint = Convert.ToInt32(cdoSendData.Volatilly["REPRINT"]);
                        revision = Convert.ToInt32(cdoSendData.Volatilly["REVISION"]);
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                // エクセル出力
                ExecuteExcel(BaseInfo.prFlgItem.Receive, revision == 1, reprint == 1);
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Exception, e);
            }
        }

        // エクセル帳票(受信)
        private void OnClickHostFunctionExcel()
        {
            // Same flow as OnClickHostFunctionPrint, but without the "//" value, and it passes the
            // Excel flag to ExecuteExcel.
            try
            {
                // 初期設定情報編集画面パラメータ情報の読込(DAT)
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);

                // 初期設定情報編集画面を呼ぶ
                SharedData cdoSendData = PrimaryGears.GetSharedData("CM01900");

                cdoSendData.Volatilly.SetValue("SYUMOKUKUBUN", m_sData.SUBSYUMOKUKUBUN);

                int reprint = 0;
                int revision = 0;
                // A result other than OK or Cancel continues with reprint and revision left at 0.
                DialogResult result = PrimaryGears.ShowDialog("CM01900");
                switch (result)
                {
                    case DialogResult.OK:
                        reprint = Convert.ToInt32(cdoSendData.Volatilly["REPRINT"]);
                        revision = Convert.ToInt32(cdoSendData.Volatilly["REVISION"]);
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                // エクセル出力
                ExecuteExcel(BaseInfo.prFlgItem.Excel, revision == 1, reprint == 1);
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Exception, e);
            }
        }

        // 印刷ウォッチ
        private void PrintWatch()
        {
            // Same dialog flow with the Watch flag. This handler also shows a wait cursor around
            // the Excel output.
            try
            {
                // 初期設定情報編集画面パラメータ情報の読込(DAT)
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);

                // 初期設定情報編集画面を呼ぶ
                SharedData cdoSendData = PrimaryGears.GetSharedData("CM01900");

                cdoSendData.Volatilly.SetValue("SYUMOKUKUBUN", m_sData.SUBSYUMOKUKUBUN);

                int reprint = 0;
                int revision = 0;
                // Cancel returns before the cursor changes. Any result other than OK or Cancel
                // still continues, with both flags false.
                DialogResult result = PrimaryGears.ShowDialog("CM01900");
                switch (result)
                {
                    case DialogResult.OK:
                        reprint = Convert.ToInt32(cdoSendData.Volatilly["REPRINT"]);
                        revision = Convert.ToInt32(cdoSendData.Volatilly["REVISION"]);
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                // エクセル出力
                this.Cursor = Cursors.WaitCursor;
                // The cursor goes back to Default only when ExecuteExcel returns normally.
                ExecuteExcel(BaseInfo.prFlgItem.Watch, revision == 1, reprint == 1);
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Exception, e);
            }
        }

        /// <summary>
        ///  エクセル出力を行います。
        /// </summary>
        private void ExecuteExcel(BaseInfo.prFlgItem prFlg, bool kaitei, bool saihakkou)
        {
            // The integrated panel is checked first. If neither panel is visible, the method
            // returns without any output.
            DataSet dsResult = new DataSet();

            if (panelIntegrate.Visible == true)
            {
                C090702 baseInfo = new C090702();
                baseInfo.KAITEI = kaitei; // 修正(True:有-再発行使用,False:無-再発行不使用)
                baseInfo.KUMI = m_sData.KUMINO;
                baseInfo.KYOGINO = m_sData.KYOGINO;
                baseInfo.prflg = prFlg;
                baseInfo.ROUNDNO = m_sData.ROUNDNO;
                baseInfo.SAIHAKKOU = saihakkou;
                baseInfo.SUBNO = m_sData.SUBNO;
                baseInfo.TAIKAINO = m_taikaino;

                // Table order matters: index 0 holds the team rows and index 1 the section rows,
                // as built by CreateIntegrateDataTable.
                dsResult.Tables.AddRange(CreateIntegrateDataTable());

                // 印刷に渡すデータクラスに帳票出力に使用する「印刷実行ウィンドウから入力されたデータ」を設定する

                baseInfo.ResultSet = dsResult;

                // 帳票出力
                MakeExcelIFClass excelMaker = new MakeExcelIFClass();

                try
                {
                    // Output failures are logged here and not rethrown, so the calling handler
                    // still completes normally.
                    excelMaker.Output(baseInfo);
                }
                catch (Exception e)
                {
                    LogSender.SendTraceLog(TraceType.Exception, e);
                }
            }
            else if (panelSection.Visible == true)
            {
                // Section output needs a saved lap. When FindSaveLapIndexStatus returns null, the
                // method returns without creating a report or showing a message.
                SQL_SEL0633Unit lap = FindSaveLapIndexStatus();

                if (lap == null)
                {
                    return;
                }

                C090703 baseInfo = new C090703();
                baseInfo.KAITEI = kaitei;
                baseInfo.KUMI = m_sData.KUMINO;
                baseInfo.KYOGINO = m_sData.KYOGINO;
                // Both the lap's ID and its LAPNO are passed, so the section report knows the
                // selected lap by both values.
                baseInfo.LAPID = lap.ID;
                baseInfo.LAPNO = lap.LAPNO;
                baseInfo.prflg = prFlg;
                baseInfo.ROUNDNO = m_sData.ROUNDNO;
                baseInfo.SAIHAKKOU = saihakkou;
                baseInfo.SUBNO = m_sData.SUBNO;
                baseInfo.TAIKAINO = m_taikaino;

                dsResult.Tables.Add(CreateSectionDataTable());

                // 印刷に渡すデータクラスに帳票出力に使用する「印刷実行ウィンドウから入力されたデータ」を設定する

                baseInfo.ResultSet = dsResult;

                // 帳票出力
                MakeExcelIFClass excelMaker = new MakeExcelIFClass();

                try
                {
                    excelMaker.Output(baseInfo);
                }
                catch (Exception e)
                {
                    LogSender.SendTraceLog(TraceType.Exception, e);
                }
            }
        }

        // エクセル出力データ作成(総合記録登録)
        private DataTable[] CreateIntegrateDataTable()
        {
            // Only LANE, JYUNI and LAPID are typed Int32. Columns added without a type default to
            // string, so the times, ranks and codes in the other columns are stored as strings.
            DataTable[] dataTable = { new DataTable(), new DataTable() };

            dataTable[0].Columns.Add("LANE", Type.GetType("System.Int32"));
            dataTable[0].Columns.Add("JYUNI", Type.GetType("System.Int32"));
            dataTable[0].Columns.Add("TEAMNO");
            dataTable[0].Columns.Add("TEAMMEI");
            dataTable[0].Columns.Add("TEAMKANA");
            dataTable[0].Columns.Add("TEAMSYOZOKUMEI");
            dataTable[0].Columns.Add("TEAMSYOZOKUTIMEI");
            dataTable[0].Columns.Add("SOUGOUTIME");
            dataTable[0].Columns.Add("SYUMOKUKUBUN");
            dataTable[0].Columns.Add("KIROKUKUBUN");
            dataTable[0].Columns.Add("COMMENT");

            dataTable[1].Columns.Add("LANE", Type.GetType("System.Int32"));
            dataTable[1].Columns.Add("LAPID", Type.GetType("System.Int32"));
            dataTable[1].Columns.Add("LAPMEI");
            dataTable[1].Columns.Add("BIKO");
            dataTable[1].Columns.Add("TEAMSYOZOKUMEI");
            dataTable[1].Columns.Add("TEAMSYOZOKUTIMEI");
            dataTable[1].Columns.Add("KYOGISYAMEI");
            dataTable[1].Columns.Add("GAKUNEN");
            dataTable[1].Columns.Add("SEINEN");
            dataTable[1].Columns.Add("KUKANJUNI");
            dataTable[1].Columns.Add("KUKANKIROKU");
            dataTable[1].Columns.Add("KUKANKIGOU");
            dataTable[1].Columns.Add("RUIKEIJUNI");
            dataTable[1].Columns.Add("RUIKEIKIROKU");
            dataTable[1].Columns.Add("COMMENT");

            // One team row per entry in m_integrateList. Missing places get large placeholder
            // values: absent gives int.MaxValue (2147483647); OPENFLG 1 with no record gives
            // 2147483646; OPENFLG 0 with no record gives 2147483645; OPENFLG 1 with a record gives
            // 2147483644. An ascending sort therefore lists real places first. For example,
            // OPENFLG 0, KIROKU 125.3 and JYUNI 2 keeps 2.
            foreach (IntegrateDataUnit item in m_integrateList)
            {
                int jyuni; // 順位
                // Absence is checked before OPENFLG and KIROKU, so an absent team always sorts
                // last, whatever its record.
                if (item.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) // 欠選の場合
                {
                    jyuni = int.MaxValue;
                }
                else
                {
                    if ((item.OPENFLG == 1) && (item.KIROKU == 0M))
                    {
                        jyuni = 2147483646;
                    }
                    else if ((item.OPENFLG == 0) && (item.KIROKU == 0M))
                    {
                        jyuni = 2147483645;
                    }
                    else if ((item.OPENFLG == 1) && (item.KIROKU > 0M))
                    {
                        jyuni = 2147483644;
                    }
                    else
                    {
                        // This branch also catches OPENFLG values other than 0 and 1, and OPENFLG
                        // 1 with a negative KIROKU; both keep the stored JYUNI.
                        jyuni = item.JYUNI;
                    }
                }

                List<object> int1 = new List<object>();

                // Values are positional and must follow the column order of table 0: eleven values
                // for eleven columns.
                int1.Add(item.LANE);
                int1.Add(jyuni);
                int1.Add(item.TEAMNO);
                int1.Add(item.TEAMMEI);
                int1.Add(item.TEAMKANA);
                int1.Add(item.SYOZOKUMEI);
                int1.Add(item.SYOZOKUTIMEI);
                int1.Add(item.KIROKU);
                int1.Add(m_sData.SYUMOKUKUBUN);
                int1.Add(m_sData.KIROKUKUBUN);
                int1.Add(item.COMMENT);

                dataTable[0].Rows.Add(int1.ToArray());

                // Each section of the team becomes one row in table 1, in the order of
                // SECTION_LIST.
                foreach (SectionDataUnit section in item.SECTION_LIST)
                {
                    // Uses the same placeholder scheme as the team place, applied to KUKANJYUNI.
                    // An absent runner gets int.MaxValue whatever the value of OPENFLG.
                    int kukanjuni;
                    if (section.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) // 欠選の場合
                    {
                        kukanjuni = int.MaxValue;
                    }
                    else if (section.OPENFLG == 1 && section.KUKANJYUNI == 0)
                    {
                        kukanjuni = 2147483646;
                    }
                    else if (section.OPENFLG == 0 && section.KUKANJYUNI == 0)
                    {
                        kukanjuni = 2147483645;
                    }
                    else if (section.OPENFLG == 1 && section.KUKANJYUNI > 0)
                    {
                        kukanjuni = 2147483644;
                    }
                    else
                    {
                        kukanjuni = section.KUKANJYUNI;
                    }

                    // Applies the same scheme to TUKAKIROKUJYUNI, which fills the RUIKEIJUNI
                    // column.
                    int ruikeijuni;
                    if (section.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) // 欠選の場合
                    {
                        ruikeijuni = int.MaxValue;
                    }
                    else if (section.OPENFLG == 1 && section.TUKAKIROKUJYUNI == 0)
                    {
                        ruikeijuni = 2147483646;
                    }
                    else if (section.OPENFLG == 0 && section.TUKAKIROKUJYUNI == 0)
                    {
                        ruikeijuni = 2147483645;
                    }
                    else if (section.OPENFLG == 1 && section.TUKAKIROKUJYUNI > 0)
                    {
                        ruikeijuni = 2147483644;
                    }
                    else
                    {
                        ruikeijuni = section.TUKAKIROKUJYUNI;
                    }

                    List<object> int2 = new List<object>();

                    // Fifteen positional values for the fifteen columns of table 1. The LAPMEI,
                    // BIKO and KUKANKIGOU positions are filled with empty strings.
                    int2.Add(section.LANE);
                    int2.Add(section.LAPID);
                    int2.Add(""); // lapMei
                    int2.Add(""); // bIko
                    int2.Add(item.TEAMMEI);
                    int2.Add(item.TEAMKANA);
                    int2.Add(section.KYOGISYAMEI);
                    int2.Add(section.GAKUNEN);
                    int2.Add(section.SEINEN);
                    int2.Add(kukanjuni);
                    // Rounds the section record up to a whole value, so 123.4 becomes 124. The
                    // pass record two values later is rounded the same way.
                    int2.Add(Math.Ceiling(section.KUKANKIROKU));
                    int2.Add(""); // kigo1
                    int2.Add(ruikeijuni);
                    int2.Add(Math.Ceiling(section.TUKAKIROKU));
                    int2.Add(section.COMMENT);

                    dataTable[1].Rows.Add(int2.ToArray());
                }
            }

            return dataTable;
        }
    }
}
