/*
 * Serves the athlete registration screen's output buttons, keyboard handling and grid handling,
 * and routes each action by the active tab. The print, CSV import and CSV export handlers branch
 * on mainTabControl.SelectedIndex, and on a sub-tab index where one applies, to pick a report
 * class or CSV data kind. Report handlers fill a parameter object scoped to m_Taikaino and pass it
 * to a new MakeExcelIFClass for output. Enter keys and double-clicks on grids both lead to
 * ClickEditButton, with GetActiveDataGridViewSelectRowIndex supplying the row for Enter. The
 * per-tab helpers map a tab index to the matching insert, update, delete or reload routine.
 */
#region using 宣言
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.Competition;
using MiteVio.DRADEBEX.ClientUtilities.CSV;
using System.Linq;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;

#endregion

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary>
    /// 競技者登録画面クラス
    /// </summary>
    // ページ定義は MN00400.cs にあります（部分クラスに同じ属性は一度だけ付けられるため）
    //[PageDefinition(PageType.MainPage, "MN00400")]
    //[PageLinkage("CM00900", "CM01100", "CM01200", "CM01300", "CM01400", "CM01500")]
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {

        #region イベント定義

        #region 各種ボタンイベント

        #region 印刷ボタン
        /// <summary>
        /// 印刷処理
        /// </summary>
        private void ClickPrintButton()
        {
            // Any exception raised while building or outputting a report is sent to the trace log
            // and not shown to the user, and the method then returns normally.
            try
            {

                // If the selected index matches none of the tab constants tested here, nothing is
                // printed.
                if (mainTabControl.SelectedIndex == CS_TAB_INDEX_KYOUGI)
                {
                    // 競技タブ
                    C040101 c040101 = new C040101();

                    // Every report built in this method is scoped to the meet number held in
                    // m_Taikaino.
                    c040101.TaikaiNO = m_Taikaino;
                    // Each branch of this method asks for Excel output; the two stand-alone list
                    // buttons further down ask for print instead.
                    c040101.prflg = C040101.prFlgItem.excel;

                    // A new MakeExcelIFClass is created for each output and receives the filled
                    // parameter object.
                    MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                    makeExcelIf.Output(c040101);


                }
                else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_REKIDAI)
                {
                    // 競技者タブ
                    if (sortKirokuRadioButton.Checked == true)
                    {
                        //記録順ラジオボタン
                        C040201 c040201 = new C040201();

                        // Record-order variant of the records and qualifications report, chosen by
                        // sortKirokuRadioButton.
                        c040201.TaikaiNo = m_Taikaino;
                        c040201.prflg = C040201.prFlgItem.excel;

                        MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                        makeExcelIf.Output(c040201);
                    }
                    else if (sortKyogiRadioButton.Checked == true)
                    {

                        //競技順ラジオボタン
                        C040202 c040202 = new C040202();

                        // Event-order variant; if neither sort radio button is checked, neither
                        // branch runs and nothing is output.
                        c040202.TaikaiNo = m_Taikaino;
                        c040202.prflg = C040202.prFlgItem.excel;

                        MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                        makeExcelIf.Output(c040202);
                    }
                }
                else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_SHOZOKU)
                {
                    // 種目別エントリー
                    C040301 c040301 = new C040301();

                    // The entry report needs only the meet number and no grid selection.
                    c040301.TaikaiNo = m_Taikaino;
                    c040301.prflg = C040301.prFlgItem.excel;

                    MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                    makeExcelIf.Output(c040301);

                }

                #region 種目上の競技者

                else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_KYOUGISHA)
                {
                    // 種目上の競技者タブ
                    if (kyogishaTabControl.SelectedIndex == 0)
                    {

                        // 選択行があるかチェックする
                        if (kyogisyaSSDataGrid.SelectedRows.Count == 0)
                        {
                            // Nothing is printed when no affiliation row is selected; with
                            // multiple selection only the first selected row is used.
                            return;
                        }
                        // The affiliation code comes from the first selected row; a null cell
                        // converts to 0.
                        int intSelectSyozokuCode = Convert.ToInt32(kyogisyaSSDataGrid.SelectedRows[0].Cells["colKyogisyaS1Code"].Value);

                        // Affiliation-scoped athlete report for the first sub-tab.
                        C040401 c040401 = new C040401();

                        // The meet number and the affiliation code together select the rows the
                        // report shows.
                        c040401.TAIKAINO = m_Taikaino;
                        c040401.SYOZOKU = intSelectSyozokuCode;
                        c040401.prflg = C040401.prFlgItem.excel;

                        // Output runs only after the selection check above has passed.
                        MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                        makeExcelIf.Output(c040401);

                    }
                    else if (kyogishaTabControl.SelectedIndex == 1)
                    {

                        // This branch warns on an empty selection, while the other sub-tabs return
                        // silently.
                        if (0 == kyogisyaKKyogiDataGrid.SelectedRows.Count)
                        {
                            // The message id and default text are passed together to the shared
                            // warning helper.
                            PrimaryGears.ShowWarning("MN00400_MSG00", "競技が選択されていません");
                            return;
                        }

                        // Collects every selected event number for a single multi-event report.
                        List<int> intKyogiNoList = new List<int>();

                        // Walks every row instead of SelectedRows so the event numbers come out in
                        // grid row order, not selection order.
                        for (int i = 0; i < kyogisyaKKyogiDataGrid.Rows.Count; i++)
                        {
                            // Testing Selected on each row keeps the order of Rows, which is the
                            // grid's display order.
                            if (true == kyogisyaKKyogiDataGrid.Rows[i].Selected)
                            {
                                // A null event cell converts to 0 and is still added to the list.
                                int intKyogino = Convert.ToInt32(kyogisyaKKyogiDataGrid.Rows[i].Cells["colKyogisyaK1Code"].Value);

                                intKyogiNoList.Add(intKyogino);
                            }
                        }

                        // The empty-selection check above guarantees at least one row is selected,
                        // so this list is never empty here.
                        C040402 c040402 = new C040402();

                        c040402.TAIKAINO = m_Taikaino;
                        // The whole list is handed over, so one report covers all the selected
                        // events.
                        c040402.KYOGINO_LIST = intKyogiNoList;

                        c040402.prflg = C040402.prFlgItem.excel;

                        MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                        makeExcelIf.Output(c040402);
                    }
                    else if (kyogishaTabControl.SelectedIndex == 2)
                    {
                        // This sub-tab has no selection check; output proceeds with whatever
                        // m_saveSearchKyogisyaDataSet currently holds.
                        C040403 c040403 = new C040403();

                        c040403.TAIKAINO = m_Taikaino;
                        // Prints the last saved search result set, so the output reflects the most
                        // recent search, not the current input fields.
                        c040403.ResultSet = m_saveSearchKyogisyaDataSet;

                        // Excel output, as in the other sub-tabs.
                        c040403.prflg = C040403.prFlgItem.excel;

                        MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                        makeExcelIf.Output(c040403);
                    }
                }

                #endregion

                #region チーム上の競技者

                else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_TEAM)
                {
                    // チーム上の競技者タブ
                    if (teamTabControl.SelectedIndex == 0)
                    {

                        // 選択行があるかチェックする
                        if (teamSSDataGrid.SelectedRows.Count == 0)
                        {
                            // No row selected on the team affiliation grid means a silent return
                            // with no report and no warning.
                            return;
                        }
                        // Only the first selected team affiliation row is used, and a null cell
                        // converts to 0.
                        int intSelectSyozokuCode = Convert.ToInt32(teamSSDataGrid.SelectedRows[0].Cells["colTeamS1Code"].Value);

                        C040501 c040501 = new C040501();

                        // The team report is scoped by meet and affiliation, the same way as the
                        // individual affiliation report.
                        c040501.TAIKAINO = m_Taikaino;
                        c040501.SYOZOKU = intSelectSyozokuCode;

                        c040501.prflg = C040501.prFlgItem.excel;

                        MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                        makeExcelIf.Output(c040501);
                    }
                    else if (teamTabControl.SelectedIndex == 1)
                    {
                        // 選択行があるかチェックする
                        if (teamKKyogiDataGrid.SelectedRows.Count == 0)
                        {
                            // Silent return when no event row is selected, unlike the warning
                            // shown on the individual event sub-tab.
                            return;
                        }
                        // Only the first selected event row is printed, even if several are
                        // selected.
                        int intKnrCode = Convert.ToInt32(teamKKyogiDataGrid.SelectedRows[0].Cells["colTeamK1Code"].Value);

                        C040502 c040502 = new C040502();

                        // A single event number is sent here, not a list as in the individual
                        // event branch.
                        c040502.TAIKAINO = m_Taikaino;
                        c040502.KYOGINO = intKnrCode;

                        c040502.prflg = C040502.prFlgItem.excel;

                        MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                        makeExcelIf.Output(c040502);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The log call is the only reaction to a failure; any partial output already
                // produced is left as it is.
                LogSender.SendTraceLog(TraceType.Exception, ex);

            }

        }
        #endregion

        #region CSV入力処理
        /// <summary>
        /// CSV入力処理
        /// </summary>
        private void ClickCSVInButton()
        {
            // There is no try/catch in this method, so exceptions from the query or from
            // CSVDataAccess reach the caller.
            if (mainTabControl.SelectedIndex == CS_TAB_INDEX_KYOUGI)
            {
                // 競技タブ
                // 法人戦などの競技合体の登録が行われているかチェックする
                SQL_SEL0269Parameters parameters = new SQL_SEL0269Parameters();
                // The combined-event check is limited to the current meet.
                parameters.TAIKAINO = m_Taikaino;
                // Column1 of the first returned row holds the registration state described below.
                SQL_SEL0269 items = CompetitionManagement.ExecuteSQL_SEL0269(parameters);

                //合体競技登録状態                       0:競技合体の登録がない まだ1件もない
                //                                      1:競技合体の登録がある 少なくても1件はある
                if ((0 < items.Items[0].Column1))
                {
                    // The warning and return block the athlete CSV import whenever any
                    // combined-event registration exists for the meet.
                    PrimaryGears.ShowWarning("MN00400_MSG19", "競技合体の登録があるため、競技者CSVの入力は行えません。\r\n合体解除を行ってください。");

                    return;
                }

                // Reached only when no combined-event registration exists for this meet.
                CSVDataAccess.Input(DataKind.KyogishaBasa, CompetitionBundler.Current.Number);

            }
            else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_REKIDAI)
            {
                // 競技者記録・資格タブの場合、複数CSVの入力を呼ぶ
                CSVDataAccess.InputMultiple(DataKind.KyogishaKirokuShikaku, CompetitionBundler.Current.Number);
            }
            else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_SHOZOKU)
            {
                // 種目別エントリー
                CSVDataAccess.Input(DataKind.SyubetuEntory, CompetitionBundler.Current.Number);

            }
            else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_KYOUGISHA)
            {
                // 種目上の競技者タブ
                CSVDataAccess.Input(DataKind.SyubetuKyogisya , CompetitionBundler.Current.Number);

                // 選手のCSVを入力した時点で、内訳競技種別が登録されている混成種目も競技者CSVに登録されているかチェックする
                SQL_SELb807Parameters kekkakensaLoadParameter = new SQL_SELb807Parameters();
                // The combined-event athlete count is queried for the current meet, right after
                // the import has run.
                kekkakensaLoadParameter.TAIKAINO = m_Taikaino;

                // 混成種目選手数の取得
                SQL_SELb807 kkoCnt = CompetitionManagement.ExecuteSQL_SELb807(kekkakensaLoadParameter);
                // Starts at 0, so an empty result counts as no combined-event athletes.
                int cnt = 0;
                // Only the last row's CNT is kept; if the query returns no rows cnt stays 0 and
                // the follow-up prompt is skipped.
                foreach (SQL_SELb807Unit kkoCntCnt in kkoCnt)
                {
                    // The count column is converted on each row, and later rows overwrite earlier
                    // ones.
                    cnt = Convert.ToInt32(kkoCntCnt.CNT);
                }

                // A positive count means combined-event athletes exist, so the user is offered a
                // second CSV import for their breakdown qualification records right after the
                // athlete import.
                if (0 < cnt)
                {
                    // Only a Yes answer triggers the second import; No ends the handler with just
                    // the athlete CSV imported.
                    if (DialogResult.Yes == PrimaryGears.ShowQuestion("MN00400_MSG18", "引き続き、混成内訳競技資格記録CSVを入力しますか？", MessageBoxButtons.YesNo))
                    {
                        // The breakdown qualification import uses the same competition number as
                        // the first import.
                        CSVDataAccess.Input(DataKind.KonseiUtiwakeKyogisyaShikaku, CompetitionBundler.Current.Number);
                    }
                }

            }
            else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_TEAM)
            {
                // チーム上の競技者タブ
                CSVDataAccess.Input(DataKind.TeamKyogisha , CompetitionBundler.Current.Number);
            }
        }
        #endregion

        #region CSV出力処理
        /// <summary>
        /// CSV出力処理
        /// </summary>
        private void ClickCSVOutButton()
        {
            // Export mirrors import by tab, but no combined-event registration check comes before
            // the athlete export here.
            if (mainTabControl.SelectedIndex == CS_TAB_INDEX_KYOUGI)
            {
                // 競技タブ
                CSVDataAccess.Output(DataKind.KyogishaBasa, CompetitionBundler.Current.Number);

            }
            else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_REKIDAI)
            {
                // 競技者記録・資格タブの場合、複数CSVの出力を呼ぶ
                CSVDataAccess.OutputMultiple(DataKind.KyogishaKirokuShikaku, CompetitionBundler.Current.Number);
            }
            else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_SHOZOKU)
            {
                // 種目別エントリー
                CSVDataAccess.Output(DataKind.SyubetuEntory, CompetitionBundler.Current.Number);

            }
            else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_KYOUGISHA)
            {
                // 種目上の競技者タブ
                CSVDataAccess.Output(DataKind.SyubetuKyogisya, CompetitionBundler.Current.Number);

                // 種目上の競技者CSVを出力した時点で、内訳競技種別が登録されている混成種目も競技者CSVに登録されているかチェックする
                SQL_SELb807Parameters kekkakensaLoadParameter = new SQL_SELb807Parameters();
                // The count query runs after the export, with the same meet scope as on import.
                kekkakensaLoadParameter.TAIKAINO = m_Taikaino;

                // 混成種目選手数の取得
                SQL_SELb807 kkoCnt = CompetitionManagement.ExecuteSQL_SELb807(kekkakensaLoadParameter);
                // An empty query result leaves 0 and skips the breakdown export.
                int cnt = 0;
                // Same rule as on import: only the last row's CNT counts, and no rows means no
                // follow-up export.
                foreach (SQL_SELb807Unit kkoCntCnt in kkoCnt)
                {
                    // Overwritten on every row, so only the final row's count decides.
                    cnt = Convert.ToInt32(kkoCntCnt.CNT);
                }

                // Unlike import, the breakdown CSV export is not optional; the user is only
                // informed and the second export always follows.
                if (0 < cnt)
                {
                    // The information message only tells the user what follows; it cannot cancel
                    // the export.
                    PrimaryGears.ShowInformation("MN00400_MSG17", "引き続き、混成内訳競技資格記録CSVを出力します。");

                    // Second export for the breakdown qualification records, under the same
                    // competition number.
                    CSVDataAccess.Output(DataKind.KonseiUtiwakeKyogisyaShikaku, CompetitionBundler.Current.Number);
                }

            }
            else if (mainTabControl.SelectedIndex == CS_TAB_INDEX_TEAM)
            {
                // チーム上の競技者タブ
                CSVDataAccess.Output(DataKind.TeamKyogisha, CompetitionBundler.Current.Number);
            }
        }
        #endregion

        #region 項目別競技者名簿出力ボタン
        /// <summary>
        /// 項目別競技者名簿出力ボタンのClickイベント
        /// </summary>
        private void btnAllKyogisyaList_Click(object sender, EventArgs e)
        {
            // Failures are logged and otherwise ignored, the same as in the print handler.
            try
            {
                // This list covers the whole meet and does not depend on the selected tab or on
                // any grid selection.
                C040601 c040601 = new C040601();

                c040601.TAIKAINO = m_Taikaino;
                // Requests print output, where the tab-based print handler always requests Excel.
                c040601.prflg = C040601.prFlgItem.print;

                MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                // A new output helper is created per click.
                makeExcelIf.Output(c040601);
            }
            catch (Exception ex)
            {
                // Exceptions stop here and do not reach the button's caller.
                LogSender.SendTraceLog(TraceType.Exception, ex);

            }
        }
        #endregion

        #region 都道府県別出場者一覧出力ボタン

        /// <summary>
        /// 都道府県別出場者一覧出力ボタンのClickイベント
        /// </summary>
        private void btnTodouhukenList_Click(object sender, EventArgs e)
        {
            // Declared outside the try so it keeps a value even if the settings read throws.
            int intTaikaiMode = 0;

            // A missing setting, a non-numeric mode, a dialog error or a folder-creation error all
            // end in the catch below.
            try
            {
                // 印刷に必要な大会情報を設定ファイルから取得する
                intTaikaiMode = Convert.ToInt32(PrimaryGears.MissionSettings["TaikaiMode"]["Mode"].Value);

                // 大会モードにより処理を切り替える
                if (intTaikaiMode == 0)
                {
                    /************************************************
                     * 標準仕様用処理（従来の処理になります）
                    ************************************************/

                    C040602 c040602 = new C040602();

                    // Mode 0 gives a single report for the whole meet, with no dialog and no
                    // explicit save path.
                    c040602.TAIKAINO = m_Taikaino;
                    // The mode 0 report is requested as print output, and no ExcelOutputSavePath
                    // is set on it.
                    c040602.prflg = C040602.prFlgItem.print;

                    // Output is the only call needed on the mode 0 path.
                    MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                    makeExcelIf.Output(c040602);
                }
                else
                {
                    /*************************************************
                     * 種別ごとに帳票を出力する版（新サイト仕様）
                     *************************************************/
                    //// 種目別に帳票単位で出力するということで
                    //// 全種目別の帳票オブジェクトを作成する
                    TaikaiInfoReg frmTaikaiInfoReg = new TaikaiInfoReg();

                    //// 大会毎の帳票情報と種別ごとに情報を取るので
                    List<TaikaiInfoReg.TAIKAI_INFO> pList = new List<TaikaiInfoReg.TAIKAI_INFO>();
                    // This first instance is replaced before any entry is added, so each list
                    // entry is a separate object.
                    TaikaiInfoReg.TAIKAI_INFO pItem = new TaikaiInfoReg.TAIKAI_INFO();

                    SQL_SEL0c07Parameters parameters = new SQL_SEL0c07Parameters();
                    // The print targets are read only for the current meet.
                    parameters.TAIKAINO = m_Taikaino;
                    // The fully qualified Printing class holds the query that lists the categories
                    // this meet prints.
                    SQL_SEL0c07 items = MiteVio.DRADEBEX.CoreGadgets.DataAccess.Printing.ExecuteSQL_SEL0c07(parameters);

                    //// 可能性のある種別の一覧取得
                    SQL_SEL0106 kindOfSelectors = MasterMaintenance.ExecuteSQL_SEL0106();
                    // Reset for each master category before the inner scan.
                    bool blnFlg = false;
                    // Keeps only master categories whose name also appears among this meet's print
                    // targets, so the dialog lists master categories actually configured for the
                    // meet, in master order.
                    foreach (SQL_SEL0106Unit item in kindOfSelectors)
                    {
                        // Each master category starts out as not matched.
                        blnFlg = false;

                        //// 対象大会設定有り種別一覧
                        foreach (SQL_SEL0c07Unit target in items)
                        {
                            // Categories are matched by name, not number; an exact ordinal-style
                            // string comparison decides the match.
                            if (item.SYUBETUMEI.CompareTo(target.SYUBETUMEI) == 0)
                            {
                                // A single matching print-target name is enough to keep this
                                // category.
                                blnFlg = true;
                                // Stops scanning targets once a match is found, so duplicate
                                // target names add only one entry.
                                break;
                            }
                        }

                        // Categories with no matching print target are left out of the dialog.
                        if (blnFlg == false)
                        {
                            // Skips building an entry for an unmatched category.
                            continue;
                        }

                        // The previous reference is already stored in pList, so clearing it here
                        // does not affect the entries already added.
                        if (pItem != null)
                        {
                            // Dropping the local reference only; the list still holds the object.
                            pItem = null;
                        }

                        // A new object per matched category keeps the list entries independent of
                        // each other.
                        pItem = new TaikaiInfoReg.TAIKAI_INFO();
                        // The category number and name are copied from the master row; the meet
                        // fields stay unset until the dialog fills them.
                        pItem.SYUBETU_NO = item.SYUBETUNO;
                        pItem.SYUBETU_MEI = item.SYUBETUMEI;

                        // Appended in master order, which is the order the dialog shows.
                        pList.Add(pItem);

                    }

                    // The dialog reads and edits this list; after OK the same property is read
                    // back as the set of reports to produce.
                    frmTaikaiInfoReg.TAIKAI_INFO_LIST = pList;

                    // 帳票出力対象取得
                    if (frmTaikaiInfoReg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        // Cancelling returns before the output folder is resolved, so no folder is
                        // created and no file is written.
                        return;
                    }


                    // Resolved once before the loop, so the meet-named folder is created at most
                    // once; an empty setting yields an empty path.
                    string strPath = AdjustPath(PrimaryGears.PrintSettings["Print"]["ExcelDir"].Value);

                    // Each entry remaining in the list after OK produces one report file.
                    foreach (TaikaiInfoReg.TAIKAI_INFO item in frmTaikaiInfoReg.TAIKAI_INFO_LIST)
                    {
                        // The file name is rebuilt for every entry.
                        string strFileName = string.Empty;
                        string strTaikaimei = string.Empty;
                        // Fixed suffix that makes each file name end in .xls.
                        string strXlsLastName = "_都道府県・種目別 出場者一覧.xls";
                        // The clock is read once per entry, so entries processed in different
                        // seconds get different prefixes.
                        DateTime sysDateTime = System.DateTime.Now;
                        // The second-resolution timestamp prefixes each file name; files made
                        // within the same second differ only by the title part, so two entries
                        // with the same title and second collide.
                        string strDateTime = sysDateTime.ToString("yyyyMMddHHmmss");

                        // ファイル名定義
                        if (string.IsNullOrEmpty(item.TAIKAI_MEI))
                        {
                            // If no meet name was entered in the dialog, the category name becomes
                            // the title part of the file name.
                            strTaikaimei = item.SYUBETU_MEI;
                        }
                        else
                        {
                            // A meet name entered in the dialog takes priority over the category
                            // name.
                            strTaikaimei = item.TAIKAI_MEI;
                        }

                        // The result has the form fourteen-digit timestamp, underscore, title,
                        // then the fixed suffix.
                        strFileName = strDateTime + "_" + strTaikaimei + strXlsLastName;

                        // With an empty strPath, Combine returns the bare file name, which is then
                        // relative to the current directory.
                        string strSavePath = System.IO.Path.Combine(strPath, strFileName);

                        // A separate report object is built per category so each one carries its
                        // own save path.
                        C040602 c040602 = new C040602();

                        // The meet number is shared by every file in this loop.
                        c040602.TAIKAINO = m_Taikaino;

                        // 帳票付加情報
                        c040602.SYUBETUNO = item.SYUBETU_NO;
                        // The category name and number limit the report to this category.
                        c040602.SYUBETUMEI = item.SYUBETU_MEI;
                        // Meet name and code come from the dialog entry and are passed on as extra
                        // report information.
                        c040602.TAIKAIMEI = item.TAIKAI_MEI;
                        // TAIKAI_CODE is copied into KYOGIKAICODE unchanged.
                        c040602.KYOGIKAICODE = item.TAIKAI_CODE;

                        // An explicit save path is set only on this branch; mode 0 leaves it
                        // unset.
                        c040602.ExcelOutputSavePath = strSavePath;


                        MakeExcelIFClass makeExcelIf = new MakeExcelIFClass();
                        // One Output call per category, all in the same click.
                        makeExcelIf.Output(c040602);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception in any iteration ends the loop, and categories not yet processed
                // are not output.
                LogSender.SendTraceLog(TraceType.Exception, ex);

            }


        }

        #endregion

        #endregion

        #region キー押下イベント

        /// <summary>
        /// KeyDownイベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyEventArgs</param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Key handling errors are logged and do not interrupt input.
            try
            {
                // どの入力用項目からきているか
                if (sender is DataGridView)
                {
                    // With no rows there is nothing to edit, so Enter is ignored.
                    if (((DataGridView)sender).RowCount <= 0)
                    {
                        // 行数０なんで処理を抜ける
                        return;
                    }

                    // Both operands test the same key, so this fires only for Return; Enter on a
                    // grid opens the edit of the selected row, the same path as a double-click.
                    if (e.KeyCode == Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return)
                    {
                        // エンターキーイベント
                        int SelectRowIndex = GetActiveDataGridViewSelectRowIndex();

                        // -1 means the active grid has no selected row, so no edit is opened.
                        if (SelectRowIndex != -1)
                        {
                            // Opens the edit for the row index reported by the active grid, which
                            // may not be the grid that raised the event.
                            ClickEditButton(SelectRowIndex);
                        }
                    }
                }
                else if (sender is System.Windows.Forms.TextBox)
                {
                    // テキストボックスからならフォーカス移動処理ができるから
                    if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                    {
                        // エンターキーイベント
                        // フォーカス移動
                        if (sender.Equals(inputNumberPrefix))
                        {
                            // Enter moves focus in a fixed chain: number prefix, range start,
                            // range end, athlete name, affiliation name, then the search button.
                            inputNumberBegin.Focus();
                        }
                        else if (sender.Equals(inputNumberBegin))
                        {
                            // From the start of the number range to its end.
                            inputNumberEnd.Focus();
                        }
                        else if (sender.Equals(inputNumberEnd))
                        {
                            // From the end of the number range to the athlete name field.
                            inputKyogisyamei.Focus();
                        }
                        else if (sender.Equals(inputKyogisyamei))
                        {
                            // From the athlete name field to the affiliation name field.
                            inputSyozokumei.Focus();
                        }
                        else if (sender.Equals(inputSyozokumei))
                        {
                            // Focus ends on the search button; an Enter there is not handled by
                            // this branch.
                            searchButton.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged.
                LogSender.SendTraceLog(TraceType.Exception, ex);

            }

        }
        #endregion

        #region KeyPressイベント
        /// <summary>
        /// KeyPressイベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            // This handler does nothing other than swallow the carriage return.
            try
            {

                // Swallowing the carriage return stops the default Enter handling (the beep or
                // dialog-button activation), since OnKeyDown already acts on Enter.
                if (e.KeyChar == '\r' || e.KeyChar == '\r')
                {

                    // Marking the key handled stops the control from processing the carriage
                    // return any further.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // Logged only.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }

        }
        #endregion

        #region DataGridViewに関するイベント
        /// <summary>
        /// DataGridViewのダブルクリックイベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void OnCellContentDoubleClickDataGridView(object sender, DataGridViewCellEventArgs e)
        {
            // Errors while opening the edit are logged and not shown.
            try
            {
                //ヘッダーだったら処理を抜ける
                if (e.RowIndex < 0)
                {
                    // Column header cells report a negative row index.
                    return;
                }

                // Passes the clicked row index to ClickEditButton, the same entry point Enter
                // uses.
                ClickEditButton(e.RowIndex);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// DataGridViewの列の幅の変更イベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // Applies to whichever grid raised the event.
            try
            {
                // The event-order grids keep a minimum row height of 41 so their wrapped cell text
                // stays readable after rows are auto-resized.
                if (sender.Equals(kyogisyaKKyogiDataGrid) || sender.Equals(teamKKyogiDataGrid))
                {
                    // The minimum height is set again for every row each time a column width
                    // changes.
                    foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                    {
                        // Setting a minimum of 41 keeps AutoResizeRows from shrinking these rows
                        // below that height.
                        row.MinimumHeight = 41;
                    }
                }

                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception ex)
            {
                // Logged only.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// DataGridViewの列の幅で列の境界がダブルLeftイベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            // Logged on failure, like the other grid handlers.
            try
            {
                // A divider double-click shrinks the event-order grids to a fixed 21 and lowers
                // their minimum so the height can actually drop; other grids get 41.
                if (sender.Equals(kyogisyaKKyogiDataGrid) || sender.Equals(teamKKyogiDataGrid))
                {
                    // The minimum has to be lowered before the height, otherwise the existing
                    // minimum of 41 would keep the height from dropping to 21.
                    foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                    {
                        // Lowers the floor that OnColumnWidthChangedDataGridView raised to 41.
                        row.MinimumHeight = 21;
                        // Fixed height, not fitted to the content.
                        row.Height = 21;
                    }
                }
                else
                {
                    // All other grids get a fixed height of 41, and their minimum is left
                    // unchanged.
                    foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                    {
                        // A fixed value that ignores the cell content.
                        row.Height = 41;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }
        #endregion

        #endregion

        #region メソッド
        /// <summary>
        /// 印刷ファイル作成の出力パスを調整
        /// </summary>
        /// <param name="sourcePath">Excel出力先フォルダ.</param>
        /// <returns>フルパス.</returns>
        private string AdjustPath(string sourcePath)
        {
            // Starts out as the raw setting and is replaced on both branches below.
            string retPhiscalPath = sourcePath;

            // 設定がない場合
            if (string.IsNullOrEmpty(sourcePath) || string.Compare(sourcePath, "NULL", true) == 0)
            {
                // Matches a missing value, an empty value or the literal NULL in any letter case,
                // such as null or Null.
                retPhiscalPath = string.Empty;
            }
            else
            {

                // 大会名のフォルダとする
                string taikaimei = CommonFunctions.DeleteNotUsedStr(CompetitionBundler.Current.Title);

                // The meet title, after DeleteNotUsedStr, becomes a subfolder under the configured
                // folder.
                sourcePath = System.IO.Path.Combine(sourcePath, taikaimei);
                // Stays as is if the combined path is already rooted.
                retPhiscalPath = sourcePath;

                // Relative settings are resolved against the process current directory, so the
                // result depends on where the application was started.
                if (System.IO.Path.IsPathRooted(sourcePath) == false)
                {
                    // GetFullPath anchors a relative path to the current directory.
                    retPhiscalPath = System.IO.Path.GetFullPath(sourcePath);
                }

                // フォルダが存在していないなら作成する
                if (System.IO.Directory.Exists(retPhiscalPath) == false)
                {
                    // CreateDirectory also creates any missing parent folders; an I/O failure
                    // propagates to the caller's catch.
                    System.IO.Directory.CreateDirectory(retPhiscalPath);
                }
            }

            // Either an empty string or a folder path that exists by this point.
            return retPhiscalPath;
        }

        /// <summary>
        /// 選択したタブページによって追加処理を実行する
        /// </summary>
        /// <param name="intParamSelectTabIndex">選択しているタブ (各デザインを用いてくること)</param>
        private void InsertBySelectTabIndex(int intParamSelectTabIndex)
        {
            // Compares against InputTableList values; an index matching none of them does nothing.
            if (intParamSelectTabIndex == (int)InputTableList._01)
            {
                // 競技タブ
                InsertKyogi();
            }
            else if (intParamSelectTabIndex == (int)InputTableList._02)
            {
                // 競技者記録・資格タブ
                InsertRekidai();
            }
            else if (intParamSelectTabIndex == (int)InputTableList._03)
            {
                // エントリータブ
                InsertSyozoku();
            }
            else if (intParamSelectTabIndex == (int)InputTableList._04)
            {
                // 種目競技者タブ
                InsertKyogisya();
            }
            else if (intParamSelectTabIndex == (int)InputTableList._05)
            {
                // チーム競技者タブ
                InsertTeam();
            }
        }

        /// <summary>
        /// 選択したタブページによって更新処理を実行する
        /// </summary>
        /// <param name="intParamSelectTabIndex">選択しているタブ</param>
        private void ModifiBySelectTabIndex(int intParamSelectTabIndex)
        {
            // Same mapping as insert; an unmatched index does nothing.
            if (intParamSelectTabIndex == (int)InputTableList._01)
            {
                // 競技タブ
                UpdateKyogi();
            }
            else if (intParamSelectTabIndex == (int)InputTableList._02)
            {
                // 競技者記録・資格タブ
                UpdateRekidai();
            }
            else if (intParamSelectTabIndex == (int)InputTableList._03)
            {
                // エントリータブ
                UpdateSyozoku();
            }
            else if (intParamSelectTabIndex == (int)InputTableList._04)
            {
                // 種目競技者タブ
                UpdateKyogisya();
            }
            else if (intParamSelectTabIndex == (int)InputTableList._05)
            {
                // チーム競技者タブ
                UpdateTeam();
            }
        }

        /// <summary>
        /// 選択したタブページによって削除処理を実行する
        /// </summary>
        /// <param name="intParamSelectTabIndex">選択しているタブ</param>
        /// <param name="blnParamIsAll">全件削除かどうか</param>
        private void DeleteBySelectTabIndex(int intParamSelectTabIndex, bool blnParamIsAll)
        {
            // Branches test mainTabControl.SelectedIndex rather than the passed
            // intParamSelectTabIndex, so the current tab decides which delete runs even if a
            // different index is passed.
            if (mainTabControl.SelectedIndex == (int)InputTableList._01)
            {
                // 競技タブ
                if (blnParamIsAll == true)
                {
                    // blnParamIsAll chooses the delete-all routine over the single-record delete
                    // for each tab.
                    AllDeleteKyogi();
                }
                else
                {
                    // Single-record delete for this tab.
                    DeleteKyogi();
                }
            }
            else if (mainTabControl.SelectedIndex == (int)InputTableList._02)
            {
                // 競技者記録・資格タブ
                if (blnParamIsAll == true)
                {

                    // Delete-all for this tab.
                    AllDeleteRekidai();
                }
                else
                {
                    // Single-record delete for this tab.
                    DeleteRekidai();
                }
            }
            else if (mainTabControl.SelectedIndex == (int)InputTableList._03)
            {
                // エントリータブ
                if (blnParamIsAll == true)
                {

                    // Delete-all for this tab.
                    AllDeleteSyozoku();
                }
                else
                {
                    // Single-record delete for this tab.
                    DeleteSyozoku();
                }
            }
            else if (mainTabControl.SelectedIndex == (int)InputTableList._04)
            {
                // 種目競技者タブ
                if (blnParamIsAll == true)
                {

                    // Delete-all for this tab.
                    AllDeleteKyogisya();
                }
                else
                {
                    // Single-record delete for this tab.
                    DeleteKyogisya();
                }
            }

            else if (mainTabControl.SelectedIndex == (int)InputTableList._05)
            {
                // チーム競技者タブ
                if (blnParamIsAll == true)
                {

                    // Delete-all for the team tab.
                    AllDeleteTeam();
                }
                else
                {
                    // Single-record delete for the team tab.
                    DeleteTeam();
                }
            }
        }

        /// <summary>
        /// 選択したタブページによって更再読込処理を実行する
        /// </summary>
        /// <param name="intParamSelectTabIndex">選択しているタブ</param>
        private void ReloadBySelectTabIndex(int intParamSelectTabIndex)
        {
            // The event tab first sorts its grid by the first column, ascending, and then reloads.
            if (intParamSelectTabIndex == (int)InputTableList._01)
            {
                // 選手ソートの順番をクリア
                kyogiDataGridView.Sort(kyogiDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

                // 競技タブ
                ReloadKyogi(true);
            }
            else if (intParamSelectTabIndex == (int)InputTableList._02)
            {
                // 競技者記録・資格タブ
                ReloadRekidai(true);
            }
            else if (intParamSelectTabIndex == (int)InputTableList._03)
            {
                // エントリータブ
                ReloadSyozoku(true);
            }
            else if (intParamSelectTabIndex == (int)InputTableList._04)
            {
                // 種目競技者タブ
                m_KyogisyaListSortType = CS_LIST_SORT_KIROKU;

                // The sort type is reset to record order before the reload, so the reload uses
                // that order.
                ReloadKyogisya(true);
            }
            else if (intParamSelectTabIndex == (int)InputTableList._05)
            {
                // チーム競技者タブ
                m_TeamListSortType = CS_LIST_SORT_KIROKU;

                // Team reload after the same reset to record order.
                ReloadTeam(true);
            }

        }

        /// <summary>
        /// アクティブなDataGridViewの選択している行のインデックス番号を取得する
        /// </summary>
        /// <returns>インデックス番号。見つからないときは-1</returns>
        private int GetActiveDataGridViewSelectRowIndex()
        {
            // Stays -1 for any tab or sub-tab without a selection, including team sub-tabs other
            // than the first two.
            int intReturnIndex = -1;

            // Only the main tab and the sub-tab decide which grid is read, not which control has
            // focus.
            if (mainTabControl.SelectedIndex == (int)InputTableList._01)
            {
                // 競技タブ
                if (kyogiDataGridView.SelectedRows.Count > 0)
                {
                    // Index is the position of the first selected row in the grid's Rows
                    // collection.
                    intReturnIndex = kyogiDataGridView.SelectedRows[0].Index;
                }
            }
            else if (mainTabControl.SelectedIndex == (int)InputTableList._02)
            {
                // 競技者記録・資格タブ
                if (rekidaikirokuDataGridView.SelectedRows.Count > 0)
                {
                    intReturnIndex = rekidaikirokuDataGridView.SelectedRows[0].Index;
                }
            }
            else if (mainTabControl.SelectedIndex == (int)InputTableList._03)
            {
                // エントリータブ
                if (syozokuDataGridView.SelectedRows.Count > 0)
                {
                    intReturnIndex = syozokuDataGridView.SelectedRows[0].Index;
                }
            }
            else if (mainTabControl.SelectedIndex == (int)InputTableList._04)
            {
                // 種目競技者タブ

                // 種別タブ
                if (kyogishaTabControl.SelectedIndex == (int)kyogishaTab._01)
                {   //選手順
                    // Athlete-order sub-tab.
                    if (kyogisyaSKDataGrid.SelectedRows.Count > 0)
                    {
                        intReturnIndex = kyogisyaSKDataGrid.SelectedRows[0].Index;
                    }
                }
                else if (kyogishaTabControl.SelectedIndex == (int)kyogishaTab._02)
                {   //競技順
                    if (kyogisyaKKDataGrid.SelectedRows.Count > 0)
                    {
                        intReturnIndex = kyogisyaKKDataGrid.SelectedRows[0].Index;
                    }
                }
                else if (kyogishaTabControl.SelectedIndex == (int)kyogishaTab._03)
                {   //検索結果

                    if (kyogisyaSearchDataGrid.SelectedRows.Count > 0)
                    {
                        intReturnIndex = kyogisyaSearchDataGrid.SelectedRows[0].Index;
                    }
                }

            }
            else if (mainTabControl.SelectedIndex == (int)InputTableList._05)
            {
                // チーム競技者タブ

                // 種別タブ
                if (teamTabControl.SelectedIndex == (int)teamTab._01)
                {
                    // The team athlete-order grid on the first team sub-tab.
                    if (teamSTDataGrid.SelectedRows.Count > 0)
                    {
                        intReturnIndex = teamSTDataGrid.SelectedRows[0].Index;
                    }
                }
                else if (teamTabControl.SelectedIndex == (int)teamTab._02)
                {
                    if (teamKTDataGrid.SelectedRows.Count > 0)
                    {
                        intReturnIndex = teamKTDataGrid.SelectedRows[0].Index;
                    }
                }
            }

            // Returns -1 when the active grid has no selection, which makes OnKeyDown skip the
            // edit.
            return intReturnIndex;
        }
        #endregion
    }
}
