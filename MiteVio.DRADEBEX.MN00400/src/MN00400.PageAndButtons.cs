/*
 * Implements the command side of the competition management menu page, a WinForms user control
 * hosted by the page framework. The constructor registers the host functions (NEW, EDIT, DELETE,
 * EXCEL, PRINT, EXCELOUT, EXCELIN, RELOAD, ALLDELETE, CSVOUT, CSVIN), and OnHostFunctionCalled
 * routes each call by its id to a Click handler. Most handlers branch on
 * mainTabControl.SelectedIndex through the *BySelectTabIndex helpers. Data changes run inside
 * TransactionHelper.Scope and are followed by a reload of the same tab. Excel exports build a
 * request object stamped with m_Taikaino and pass it to MakeExcelIFClass.Output. OnPageChanged
 * must see InitializePage, which sets m_Taikaino, before these commands can act on the right
 * competition; every handler logs exceptions and does not rethrow them.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using MiteVio.DRADEBEX.UtilityEfml.Competition;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

namespace MiteVio.DRADEBEX.MN00400
{
    // ページ定義は MN00400.cs にあります（部分クラスに同じ属性は一度だけ付けられるため）
    //[PageDefinition(PageType.Menu, "MN00400"), PageLinkage
    //    (new string[] { "CM00900", "CM01100", "CM01200", "CM01300", "CM01400", "CM01500" })]

    /// <summary>
    /// 競技者登録メニュー
    /// </summary>
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {
        #region Private・Public変数の宣言

        /// <summary>
        /// Holds the functions registered in the constructor. It is exposed through HostFunctions,
        /// and its Called event is wired to OnHostFunctionCalled.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>
        /// Folder of the last file accepted in the simple-data import or export dialog, shared by
        /// both dialogs as their InitialDirectory. It is empty until a dialog returns OK, and
        /// FinalizePage does not reset it, so it survives page re-entry.
        /// </summary>
        private string m_SavePathForKaniData = string.Empty;

        #endregion

        #region IPage メンバ

        public string PageId
        {
            get
            {
                return "MN00400";
            }
        }

        public string PageName
        {
            get
            {
                return "競技管理";
            }
        }

        public Control Control
        {
            get
            {
                return this;
            }
        }

        #endregion

        #region Implementation of IHostFunctionClient

        public PageHostFunctionHolder HostFunctions
        {
            get
            {
                return hostFunctions;
            }
        }

        /// <summary>
        /// Dispatches on the exact, case-sensitive function id, and an id with no branch is
        /// silently ignored. EDIT and DELETE act only when GetActiveDataGridViewSelectRowIndex
        /// reports a selected row.
        /// </summary>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            if (e.CalledFunction.Id.Equals("NEW"))
            {
                this.ClickNewButton();
            }
            else if (e.CalledFunction.Id.Equals("EDIT"))
            {
                // A value of -1 means no row is selected in the active grid, so the command does
                // nothing.
                int rowIndex = this.GetActiveDataGridViewSelectRowIndex();
                if (rowIndex != -1)
                {
                    this.ClickEditButton(rowIndex);
                }
            }
            else if (e.CalledFunction.Id.Equals("DELETE"))
            {
                int rowIndex = this.GetActiveDataGridViewSelectRowIndex();
                if (rowIndex != -1)
                {
                    this.ClickDeleteButton(rowIndex);
                }
            }
            else if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                this.ClickExcelButton();
            }
            else if (e.CalledFunction.Id.Equals("PRINT"))
            {
                this.ClickPrintButton();
            }
            else if (e.CalledFunction.Id.Equals("CSVIN"))
            {
                // Reloads after the CSV import so the grid shows the imported rows.
                // ClickReloadButton catches and logs its own exceptions.
                this.ClickCSVInButton();
                this.ClickReloadButton();
            }
            else if (e.CalledFunction.Id.Equals("CSVOUT"))
            {
                this.ClickCSVOutButton();
            }
            else if (e.CalledFunction.Id.Equals("ALLDELETE"))
            {
                this.ClickAllDeleteButton();
            }
            else if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                this.ClickReloadButton();
            }
            else if (e.CalledFunction.Id.Equals("EXCELOUT"))
            {
                // These two ids lead to the simple-data export and import handlers further down.
                this.ClicExcellOut();
            }
            else if (e.CalledFunction.Id.Equals("EXCELIN"))
            {
                this.ClicExcellIn();
            }
        }

        #endregion

        /// <summary>
        /// Ignores events addressed to other relative pages once InitializePage has recorded an id.
        /// FinalizePage clears all page state, and InitializePage validates the current competition
        /// and loads the first tab.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Before the first InitializePage, m_relativePageId is empty, so every event passes
            // this filter.
            if (!String.IsNullOrEmpty(m_relativePageId))
            {
                if (!e.RelativePageId.Equals(m_relativePageId))
                {
                    return;
                }
            }

            // Resets the page for its next use: grid rows, cached data sets, tab selections, the
            // saved search result and condition, and the search inputs. It returns early so no
            // reload happens while the page is closing.
            if (e.OccurredEvent == PageHostEvent.FinalizePage)
            {
                foreach (DataGridView dgv in m_DataGridViewList)
                {
                    dgv.Rows.Clear();
                }
                this.m_KyogiData = null;
                this.m_RekidaiData = null;
                this.m_SyozokuData = null;
                this.m_KKyogiData = null;
                this.m_KKyogisyaData = null;
                this.m_SSyozokuData = null;
                this.m_SKyogisyaData = null;
                this.m_TeamKKyogiData = null;
                this.m_TeamSSData = null;
                this.teamTabControl.SelectedIndex = 0;
                this.kyogishaTabControl.SelectedIndex = 0;
                // Matches the tab that InitializePage reloads with ReloadKyogi.
                this.mainTabControl.SelectedIndex = CS_TAB_INDEX_KYOUGI;

                this.m_saveSearchKyogisyaDataSet = null;
                this.m_SaveSearchCondition = null;
                this.inputKyogisyamei.Text = String.Empty;
                this.inputSyozokumei.Text = String.Empty;

                this.inputNumberBegin.Text = String.Empty;
                this.inputNumberEnd.Text = String.Empty;
                this.inputNumberPrefix.Text = String.Empty;
                return;
            }
            if (e.OccurredEvent == PageHostEvent.InitializePage)
            {
                // Stored first so later events from other relative pages are rejected by the check
                // above.
                m_relativePageId = e.RelativePageId;

                Competition comp = CompetitionBundler.Current;
                // On an invalid competition, the page shows an error and navigates back without
                // setting m_Taikaino or loading any data.
                if (!comp.IsValid)
                {
                    PrimaryGears.ShowError("MN00400_MSG00",
                        "選択された競技会情報が不正です");
                    PrimaryGears.BackToPrevious();
                    return;
                }
                // Every Excel request object built in this file takes its TaikaiNO or TAIKAINO
                // from this value.
                m_Taikaino = comp.Number;
                this.ReloadKyogi(true);
            }
        }

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MN00400()
        {
            // The header texts come from the QualifyingStandard settings section and are applied
            // to the two record columns of kyogiDataGridView.
            string ARecodes = string.Empty;
            string BRecodes = string.Empty;
            try
            {
                InitializeComponent();
                // The template path is set before the print settings profile is read.
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;

                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);

                //予選標準記録
                ARecodes = PrimaryGears.MissionSettings["QualifyingStandard"]["ARecodes"].Value;
                BRecodes = PrimaryGears.MissionSettings["QualifyingStandard"]["BRecodes"].Value;

                // A null value leaves the designer header unchanged. A value longer than 6
                // characters is cut to its first 6, for example "ABCDEFGH" becomes "ABCDEF". An
                // empty string falls back to the default header.
                if (ARecodes != null)
                {
                    if (ARecodes.Length > 6)
                        ARecodes = ARecodes.Substring(0, 6);
                    kyogiDataGridView.Columns["colKyogiKirokuA"].HeaderText = ARecodes.Equals(String.Empty) ? "記録A" : ARecodes;
                }
                if (BRecodes != null)
                {
                    if (BRecodes.Length > 6)
                        BRecodes = BRecodes.Substring(0, 6);
                    kyogiDataGridView.Columns["colKyogiKirokuB"].HeaderText = BRecodes.Equals(String.Empty) ? "記録B" : BRecodes;
                }

                // The ids registered here are the exact strings compared in OnHostFunctionCalled,
                // so adding a function needs a matching branch there. The last four entries pass
                // FunctionIconAlignment.FuncKey.
                hostFunctions.Register(new PageHostFunction[]
                {
                        new PageHostFunction("NEW", "新規", true),
                        new PageHostFunction("EDIT", "修正", true),
                        new PageHostFunction("DELETE", "削除", true),
                        new PageHostFunction("EXCEL", "EXCEL起動", true),
                        new PageHostFunction("PRINT", "EXCEL印刷", true),
                        new PageHostFunction("EXCELOUT", "簡易ﾃﾞｰﾀ出力", true),
                        new PageHostFunction("EXCELIN", "簡易ﾃﾞｰﾀ入力", true),
                        new PageHostFunction("RELOAD", "再表示", true,FunctionIconAlignment.FuncKey),
                        new PageHostFunction("ALLDELETE", "全削除", true,FunctionIconAlignment.FuncKey),
                        new PageHostFunction("CSVOUT", "CSV出力", true,FunctionIconAlignment.FuncKey),
                        new PageHostFunction("CSVIN", "CSV入力", true,FunctionIconAlignment.FuncKey)
                });

                // Subscribed only after registration succeeds. If an earlier step throws, the
                // handler is never attached.
                this.HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);


                // Without Excel, only EXCEL and PRINT are disabled. EXCELOUT and EXCELIN stay
                // enabled.
                if (PrimaryGears.MSExcelExists)
                {
                    PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;

                    PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
                }
                else
                {
                    this.hostFunctions["EXCEL"].Enabled = false;
                    this.hostFunctions["PRINT"].Enabled = false;
                }

                // FinalizePage clears the rows of every grid in this list, so a new grid must be
                // added here to be emptied on page exit.
                m_DataGridViewList = new List<DataGridView>();
                m_DataGridViewList.Add(kyogiDataGridView);
                m_DataGridViewList.Add(syozokuDataGridView);
                m_DataGridViewList.Add(rekidaikirokuDataGridView);
                m_DataGridViewList.Add(rekidaiRightDataGridView);
                m_DataGridViewList.Add(kyogisyaSearchDataGrid);
                m_DataGridViewList.Add(kyogisyaKKyogiDataGrid);
                m_DataGridViewList.Add(kyogisyaKKDataGrid);
                m_DataGridViewList.Add(kyogisyaSSDataGrid);
                m_DataGridViewList.Add(kyogisyaSKDataGrid);
                m_DataGridViewList.Add(teamKKyogiDataGrid);
                m_DataGridViewList.Add(teamKTDataGrid);
                m_DataGridViewList.Add(teamKKDataGrid);
                m_DataGridViewList.Add(teamSSDataGrid);
                m_DataGridViewList.Add(teamSTDataGrid);
                m_DataGridViewList.Add(teamSKDataGrid);

                // The flag becomes true only when the PbSb section and its UsePbSb key exist and
                // the value converts to 1. A non-numeric value makes Convert.ToInt32 throw into
                // the catch below, and the flag stays false.
                m_IsUsePBSB = false;
                if (PrimaryGears.MissionSettings.ContainsSection("PbSb") &&
                    PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb") &&
                    Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
                {
                    m_IsUsePBSB = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure during construction is only logged. The steps after the failing one
                // are skipped, for example host function registration or building
                // m_DataGridViewList.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region フォームイベント

        /// <summary>
        /// ロード時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MN00400_Load(object sender, EventArgs e)
        {
            // Reloads only the tab that is selected when the control loads, passing false. The
            // matching branches in ReloadBySelectTabIndex are not shown here.
            try
            {
                if (this.mainTabControl.SelectedIndex == CS_TAB_INDEX_KYOUGI)
                {
                    this.ReloadKyogi(false);
                }
                else if (this.mainTabControl.SelectedIndex == CS_TAB_INDEX_REKIDAI)
                {
                    this.ReloadRekidai(false);
                }
                else if (this.mainTabControl.SelectedIndex == CS_TAB_INDEX_SHOZOKU)
                {
                    this.ReloadSyozoku(false);
                }
                else if (this.mainTabControl.SelectedIndex == CS_TAB_INDEX_KYOUGISHA)
                {
                    this.ReloadKyogisya(false);
                }
                else if (this.mainTabControl.SelectedIndex == CS_TAB_INDEX_TEAM)
                {
                    this.ReloadTeam(false);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// タブ変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MN00400_TabIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A tab change reuses the reload command, which refreshes whichever tab is now
                // selected.
                this.ClickReloadButton();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region ボタンイベント

        /// <summary>
        /// 新規ボタンクリック時
        /// </summary>
        private void ClickNewButton()
        {
            try
            {
                // The insert and the reload of the same tab share one transaction scope, so the
                // reload runs before the scope is disposed.
                using (TransactionHelper.Scope)
                {
                    this.InsertBySelectTabIndex(this.mainTabControl.SelectedIndex);
                    this.ReloadBySelectTabIndex(this.mainTabControl.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 修正ボタンクリック時
        /// </summary>
        private void ClickEditButton(int selectRowIndex)
        {
            try
            {
                using (TransactionHelper.Scope)
                {
                    // Works on the current tab through ModifiBySelectTabIndex. The selectRowIndex
                    // argument is not passed on.
                    this.ModifiBySelectTabIndex(this.mainTabControl.SelectedIndex);
                    this.ReloadBySelectTabIndex(this.mainTabControl.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 削除ボタンクリック時
        /// （選択行削除）
        /// </summary>
        private void ClickDeleteButton(int selectRowIndex)
        {
            try
            {
                using (TransactionHelper.Scope)
                {
                    // Here false means only the selected row is deleted, while
                    // ClickAllDeleteButton passes true for the whole tab.
                    this.DeleteBySelectTabIndex(this.mainTabControl.SelectedIndex, false);
                    this.ReloadBySelectTabIndex(this.mainTabControl.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 削除ボタンクリック時
        /// （全削除）
        /// </summary>
        private void ClickAllDeleteButton()
        {
            try
            {
                using (TransactionHelper.Scope)
                {
                    // The bulk delete and the refresh run in one transaction scope, in the same
                    // way as the single-row delete.
                    this.DeleteBySelectTabIndex(this.mainTabControl.SelectedIndex, true);
                    this.ReloadBySelectTabIndex(this.mainTabControl.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 再表示ボタンクリック時
        /// </summary>
        private void ClickReloadButton()
        {
            try
            {
                // Has no transaction scope, because it only reads.
                this.ReloadBySelectTabIndex(this.mainTabControl.SelectedIndex);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 簡易データ入力
        /// </summary>
        private void ClicExcellIn()
        {
            try
            {
                // The flow is: precheck, then a confirmation, then a file choice, then remembering
                // the folder, then building a C040901 request marked for input, then Output, then
                // reload. A false precheck or a cancel at either dialog ends with nothing changed.
                if (!this.ConfirmDataForExcelIn())
                {
                    return;
                }

                MessageForKaniData Question = new MessageForKaniData(SystemIcons.Question, false,
                    "[簡易データ入力処理]",
                    "入力ファイルの内容で競技者情報、所属情報を作成します。",
                    "(入力内容により番組編成情報も作成します)",
                    "現在データのバックアップを実施してから行うことを推奨しています。",
                    "実行します。よろしいですか？");
                DialogResult objResult = Question.ShowDialog();

                if (objResult.Equals(DialogResult.OK))
                {
                    CustomOpenFileDialog OpenFileDlg = new CustomOpenFileDialog();
                    OpenFileDlg.Title = "簡易ﾃﾞｰﾀ入力用ファイルを選択してください";
                    OpenFileDlg.Filter = "Excel files|*.xls";
                    OpenFileDlg.DefaultExt = "xls";
                    if (!m_SavePathForKaniData.Equals(String.Empty))
                    {
                        OpenFileDlg.InitialDirectory = m_SavePathForKaniData;
                    }


                    if (OpenFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        // The folder is remembered before Output runs, so it is kept even if the
                        // import then throws.
                        m_SavePathForKaniData = Path.GetDirectoryName(OpenFileDlg.FileName);

                        C040901 obj = new C040901();
                        obj.TaikaiNO = m_Taikaino;
                        // The request carries both the bare file name and the full path of the
                        // chosen file.
                        obj.AllProgramResultFileName = Path.GetFileName(OpenFileDlg.FileName);
                        obj.AllProgramResultSavePath = OpenFileDlg.FileName;

                        obj.prflg = BaseInfo.prFlgItem.簡易データ入力;
                        // Import uses processing kind 1, while ClicExcellOut uses 2 for the same
                        // request type.
                        obj.KaniDataShoriKB = 1; //入力時はハードコート

                        MakeExcelIFClass excelControl = new MakeExcelIFClass();
                        excelControl.Output(obj);
                        // Reloads the current tab because the import writes data that the grids
                        // display.
                        this.ReloadBySelectTabIndex(this.mainTabControl.SelectedIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 簡易データ出力
        /// </summary>
        private void ClicExcellOut()
        {
            try
            {
                // Mirrors ClicExcellIn: precheck, confirmation, then a save dialog with a default
                // file name. It checks the target is not locked, remembers the folder, and runs a
                // C040901 request marked for output. It does not reload, since nothing in the data
                // changes.
                if (!this.ConfirmDataForExcelOut())
                {
                    return;
                }

                MessageForKaniData Question = new MessageForKaniData(SystemIcons.Question, false,
                    "[簡易データ出力処理]",
                    "実行します。よろしいですか？",
                    string.Empty,
                    string.Empty,
                    string.Empty);
                DialogResult objResult = Question.ShowDialog();

                if (objResult.Equals(DialogResult.OK))
                {
                    CustomSaveFileDialog SaveFileDlg = new CustomSaveFileDialog();
                    SaveFileDlg.Title = "簡易ﾃﾞｰﾀ入力用ファイルを保存するファイル名を入力してください。";
                    SaveFileDlg.Filter = "Excel files|*.xls";
                    SaveFileDlg.DefaultExt = "xls";
                    SaveFileDlg.FileName = "簡易ﾃﾞｰﾀ入力用ファイル";

                    if (!m_SavePathForKaniData.Equals(String.Empty))
                    {
                        SaveFileDlg.InitialDirectory = m_SavePathForKaniData;
                    }

                    if (SaveFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        // When the chosen file is reported locked, an error naming the file is
                        // shown. The method returns before the folder is remembered or any export
                        // starts.
                        if (IsFileLocked(SaveFileDlg.FileName))
                        {
                            string msg;
                            msg = string.Format("上書き対象のファイル（{0}）が使用中のため出力できません。", SaveFileDlg.FileName);
                            PrimaryGears.ShowError("MN00400_MSG16", msg);
                            return;
                        }

                        // Updated only after the lock check passes.
                        m_SavePathForKaniData = Path.GetDirectoryName(SaveFileDlg.FileName);

                        C040901 obj = new C040901();
                        obj.TaikaiNO = m_Taikaino;
                        obj.AllProgramResultFileName = Path.GetFileName(SaveFileDlg.FileName);
                        obj.AllProgramResultSavePath = SaveFileDlg.FileName;

                        obj.prflg = BaseInfo.prFlgItem.簡易データ出力;
                        // Output uses processing kind 2.
                        obj.KaniDataShoriKB = 2; //出力時はソフトコート

                        MakeExcelIFClass excelControl = new MakeExcelIFClass();
                        excelControl.Output(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// EXCELボタンクリック時
        /// </summary>
        private void ClickExcelButton()
        {
            // Picks the print request type from the main tab and, where present, the sub-tab or
            // sort option. Each request gets m_Taikaino and the 簡易印刷 flag and goes to
            // MakeExcelIFClass.Output. A tab index with no branch produces nothing.
            try
            {
                if (this.mainTabControl.SelectedIndex == CS_TAB_INDEX_KYOUGI)
                {
                    C040101 obj = new C040101();
                    obj.TaikaiNO = m_Taikaino;
                    obj.prflg = BaseInfo.prFlgItem.簡易印刷;
                    MakeExcelIFClass excelControl = new MakeExcelIFClass();
                    excelControl.Output(obj);
                }
                else if (this.mainTabControl.SelectedIndex == CS_TAB_INDEX_REKIDAI)
                {
                    // Record sort selects C040201 and event sort selects C040202. If neither radio
                    // button is checked, nothing is printed.
                    if (this.sortKirokuRadioButton.Checked == true)
                    {
                        C040201 obj = new C040201();
                        obj.TaikaiNo = m_Taikaino;
                        obj.prflg = BaseInfo.prFlgItem.簡易印刷;
                        MakeExcelIFClass excelControl = new MakeExcelIFClass();
                        excelControl.Output(obj);
                    }
                    else if (this.sortKyogiRadioButton.Checked == true)
                    {
                        C040202 obj = new C040202();
                        obj.TaikaiNo = m_Taikaino;
                        obj.prflg = BaseInfo.prFlgItem.簡易印刷;
                        MakeExcelIFClass excelControl = new MakeExcelIFClass();
                        excelControl.Output(obj);
                    }
                }
                else if (this.mainTabControl.SelectedIndex == CS_TAB_INDEX_SHOZOKU)
                {
                    C040301 obj = new C040301();
                    obj.TaikaiNo = m_Taikaino;
                    obj.prflg = BaseInfo.prFlgItem.簡易印刷;
                    MakeExcelIFClass excelControl = new MakeExcelIFClass();
                    excelControl.Output(obj);
                }
                else if (this.mainTabControl.SelectedIndex == CS_TAB_INDEX_KYOUGISHA)
                {
                    // Sub-tab 0 prints by affiliation, 1 by the selected events, and 2 from the
                    // saved search result.
                    if (this.kyogishaTabControl.SelectedIndex == 0)
                    {
                        // With no affiliation row selected, the method returns without a message,
                        // unlike sub-tab 1, which warns.
                        if (this.kyogisyaSSDataGrid.SelectedRows.Count == 0)
                        {
                            return;
                        }
                        // Only the first selected row is used, even if the grid allows several.
                        int SelectedSyozoku = Convert.ToInt32(this.kyogisyaSSDataGrid.SelectedRows[0].Cells["colKyogisyaS1Code"].Value);
                        C040401 obj = new C040401();
                        obj.TAIKAINO = m_Taikaino;
                        obj.SYOZOKU = SelectedSyozoku;
                        obj.prflg = BaseInfo.prFlgItem.簡易印刷;
                        MakeExcelIFClass excelControl = new MakeExcelIFClass();
                        excelControl.Output(obj);
                    }
                    else if (this.kyogishaTabControl.SelectedIndex == 1)
                    {
                        if (this.kyogisyaKKyogiDataGrid.SelectedRows.Count == 0)
                        {
                            PrimaryGears.ShowWarning("MN00400_MSG00", "競技が選択されていません");
                            return;
                        }
                        List<int> kyogiCodeList = new List<int>();
                        // Walks all rows in index order and collects the code of each selected
                        // one. The list follows grid order, not the order of clicking.
                        for (int i = 0, iLen = this.kyogisyaKKyogiDataGrid.Rows.Count; i < iLen; i++)
                        {
                            if (this.kyogisyaKKyogiDataGrid.Rows[i].Selected)
                            {
                                int kyogiCode = Convert.ToInt32(this.kyogisyaKKyogiDataGrid.Rows[i].Cells["colKyogisyaK1Code"].Value);
                                kyogiCodeList.Add(kyogiCode);
                            }
                        }
                        C040402 obj = new C040402();
                        obj.TAIKAINO = m_Taikaino;
                        obj.KYOGINO_LIST = kyogiCodeList;
                        obj.prflg = BaseInfo.prFlgItem.簡易印刷;
                        MakeExcelIFClass excelControl = new MakeExcelIFClass();
                        excelControl.Output(obj);
                    }
                    else if (this.kyogishaTabControl.SelectedIndex == 2)
                    {
                        C040403 obj = new C040403();
                        obj.TAIKAINO = m_Taikaino;
                        // Passes m_saveSearchKyogisyaDataSet as it stands. FinalizePage sets it to
                        // null.
                        obj.ResultSet = m_saveSearchKyogisyaDataSet;
                        obj.prflg = BaseInfo.prFlgItem.簡易印刷;
                        MakeExcelIFClass excelControl = new MakeExcelIFClass();
                        excelControl.Output(obj);
                    }
                }
                else if (this.mainTabControl.SelectedIndex == CS_TAB_INDEX_TEAM)
                {
                    // The team tab has two sub-tabs, 0 for affiliation and 1 for event. Any other
                    // index prints nothing.
                    if (this.teamTabControl.SelectedIndex == 0)
                    {
                        if (this.teamSSDataGrid.SelectedRows.Count == 0)
                        {
                            return;
                        }
                        // Only the first selected row's code is sent as SYOZOKU.
                        int SelectedSyozoku = Convert.ToInt32(this.teamSSDataGrid.SelectedRows[0].Cells["colTeamS1Code"].Value);

                        C040501 obj = new C040501();
                        obj.TAIKAINO = m_Taikaino;
                        obj.SYOZOKU = SelectedSyozoku;
                        obj.prflg = BaseInfo.prFlgItem.簡易印刷;
                        MakeExcelIFClass excelControl = new MakeExcelIFClass();
                        excelControl.Output(obj);
                    }
                    else if (this.teamTabControl.SelectedIndex == 1)
                    {
                        // With no event row selected, the method returns silently.
                        if (this.teamKKyogiDataGrid.SelectedRows.Count == 0)
                        {
                            return;
                        }
                        // Only the first selected row's code is sent as KYOGINO. Unlike the
                        // competitor tab, a single code is sent rather than a list.
                        int SelectedKyogi = Convert.ToInt32(this.teamKKyogiDataGrid.SelectedRows[0].Cells["colTeamK1Code"].Value);

                        C040502 obj = new C040502();
                        obj.TAIKAINO = m_Taikaino;
                        obj.KYOGINO = SelectedKyogi;
                        obj.prflg = BaseInfo.prFlgItem.簡易印刷;
                        MakeExcelIFClass excelControl = new MakeExcelIFClass();
                        excelControl.Output(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from building or outputting any print request are logged here, and no
                // message is shown to the user.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion
    }
}
