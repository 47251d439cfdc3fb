/*
 * Builds the print page: a user control with a calendar tab, an event tab and a club tab. Their
 * grids list the current competition's heats, its events with their rounds, or its clubs, and the
 * host-function buttons send the selection to Excel, result CSV, HTML or bulk output. Opening the
 * page stores the competition number, bounds the date picker, sets the combo defaults, fills the
 * calendar grid and starts the reload timer. Closing clears the grids, nulls both data lists and
 * stops the timer. Each Display method rebuilds its list from a query, overwrites or appends grid
 * rows by index and trims surplus rows, so for the calendar and event grids row index equals list
 * index; it then hides filtered rows and restripes the visible ones. Reload, filter, print and CSV
 * handlers all branch on tabControl1.SelectedIndex, with 0 for calendar, 1 for event and 2 for
 * club.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.UtilityEfml.Printing;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.Utility;
using PrintingForm = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.PrintingForm;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.MN00600
{
    /// <summary>
    /// 印刷画面
    /// </summary>
    [PageDefinition(PageType.Standard,"MN00600")]
    public partial class MN00600:UserControl , IPage, IHostFunctionClient
    {

        /// <summary>
        /// Print type codes sent to Excel. They do not follow combo index order; ranking is 4 while
        /// the record sheet is 5.
        /// </summary>
        private const int CS_PRINT_TYPE_PROGRAM = 1;
        private const int CS_PRINT_TYPE_RESULT = 2;
        private const int CS_PRINT_TYPE_ROLLCALL = 3;
        private const int CS_PRINT_TYPE_KIROKUYOUSHI = 5;
        private const int CS_PRINT_TYPE_RANKING = 4;//ランキング
        /// <summary>
        /// Code 7 is sent only for the event tab's English result sheet (combo index 3). Code 8 is
        /// sent only for the calendar tab's wind record sheet (combo index 4).
        /// </summary>
        private const int CS_PRINT_TYPE_RESULT_ENG = 7;
        private const int CS_PRINT_TYPE_HUKO_HUSOKU_KIROKUYOUSHI = 8;
        /// <summary>
        /// Index of the ranking entry in comboBoxKChyohyo.
        /// </summary>
        private const int CS_PRINT_SELECTION_INDEX_RANKING = 2;

        /// <summary>
        /// Relative page id captured on PageOpened and reset to empty on BeforePageClosing. While
        /// it is empty, the next PageOpened binds to whatever id its event carries.
        /// </summary>
        private string _relativePageId;
        /// <summary>競技会NO</summary>
        private int m_TaikaiNo;
        /// <summary>画面表示用データリスト(カレンダー形式)</summary>
        private List<ClassDataUnit> m_calClassList;
        /// <summary>画面表示用データリスト(競技形式)</summary>
        private List<ClassDataUnitKyogi> m_kyogiClassList;
        /// <summary>チェックボックスコントロールリスト</summary>
        private List<CheckBox> m_checkBoxList;

        /// <summary>成績取消コメント</summary>
        private string m_CommentStr = string.Empty;
        /// <summary>成績取消コメント</summary>
        private string m_CommentStr2 = string.Empty;

        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread and may touch the grids
        /// directly. It is created for every page but only gets a handler when the Reload setting
        /// is positive.
        /// </summary>
        private Timer m_Timer = null;
        /// <summary>
        /// Sets up everything that does not depend on a competition: the host buttons, Excel
        /// availability, combo items, the six round check boxes and the timer. Competition data,
        /// date limits and grid rows are loaded later, in OnPageChanged.
        /// </summary>
        public MN00600()
        {
            InitializeComponent();

            // Each function registered here is identified by its string id. OnHostFunctionCalled
            // dispatches on that same id, and the Excel-less branch below disables buttons by
            // looking them up with it.
            HostFunctions.Register(
                new PageHostFunction("EXCEL", "EXCEL起動", true),
                new PageHostFunction("PRINT", "EXCEL印刷", true),
                new PageHostFunction("RESULTCSV", "出力", true),
                new PageHostFunction("HTML", "HTML出力", true),
                new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Right),
                new PageHostFunction("READINI", "INI読込", true, FunctionIconAlignment.Right),
                new PageHostFunction("ALLRESULT", "一括出力", true),
                new PageHostFunction("LANESHINGAI", "ﾚｰﾝ侵害対象", true),
                new PageHostFunction("YCLIST", "YC対象", true),
                new PageHostFunction("PLIST", "P対象", true)
                );
            // One handler serves every button; it receives the pressed function and chooses the
            // action by comparing the function's Id.
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            //テンプレートからの入力項目の取得
            m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
            // Both comment strings are read once per page instance and copied into every
            // ResultCSVParameter, as ABSENCECOMMENT and FIELDCOMMENT, in both CSV paths.
            m_CommentStr2 = PrimaryGears.MissionSettings["Field"]["Comment"].Value;

            // EXCEL有効/無効確認
            if (PrimaryGears.MSExcelExists)
            {
                //INIファイル読み込み
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                // The print settings INI is read only when Excel is present; otherwise all
                // Excel-dependent buttons are disabled.
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                // EXCEL無しの場合はEXCELボタン無効化
                hostFunctions["EXCEL"].Enabled = false;
                hostFunctions["PRINT"].Enabled = false;
                hostFunctions["HTML"].Enabled = false;
                hostFunctions["ALLRESULT"].Enabled = false;
                // RESULTCSV, RELOAD, LANESHINGAI, YCLIST and PLIST stay enabled without Excel.
                hostFunctions["READINI"].Enabled = false;
            }
            //カレンダー別 性別コンボ作成
            comboBoxCSexes.Items.Add("全て");
            // Sex combo order is All, Male, Female. The filter methods turn index 1 and 2 back
            // into the Male and Female codes, so reordering these items would swap the filters.
            comboBoxCSexes.Items.Add(GenericCodeMap.GroupOf("Sexes")["Male"].Title);
            comboBoxCSexes.Items.Add(GenericCodeMap.GroupOf("Sexes")["Female"].Title);

            //競技別     性別コンボ作成
            comboBoxKSexes.Items.Add("全て");
            comboBoxKSexes.Items.Add(GenericCodeMap.GroupOf("Sexes")["Male"].Title);
            comboBoxKSexes.Items.Add(GenericCodeMap.GroupOf("Sexes")["Female"].Title);

            //帳票選択(カレンダー）
            comboBoxCChyohyo.Items.Add("プログラムリスト");
            // Calendar items are read by position. GetPrintType maps index 0 to 4 to print types
            // 1, 2, 3, 5 and 8, and UpdateFilteringCalendar treats index 3 as the record sheet and
            // index 4 as the wind sheet.
            comboBoxCChyohyo.Items.Add("リザルトリスト");
            comboBoxCChyohyo.Items.Add("ロールコールリスト");
            comboBoxCChyohyo.Items.Add("記録用紙");
            comboBoxCChyohyo.Items.Add("風向風速記録用紙");
            // Index 0 is set here only for construction. OnPageChanged sets the default to the
            // result list (index 1) when the page opens.
            comboBoxCChyohyo.SelectedIndex = 0;

            //帳票選択(競技）
            comboBoxKChyohyo.Items.Add("プログラムリスト");
            // In GetPrintType, index 0 gives type 1, index 1 gives 2, index 2 gives 4, and index 3
            // gives 7, or 2 when the translation table is empty.
            comboBoxKChyohyo.Items.Add("リザルトリスト");
            // Index 2 is the ranking list, checked by the mixed-total logic, and index 3 is the
            // English result list.
            comboBoxKChyohyo.Items.Add("ランキングリスト");
            comboBoxKChyohyo.Items.Add("リザルトリスト（ワールドランキング申請用）");
            // This must run after the items are added, since the width is measured from them.
            this.SetComboBoxWidthByItemStringLength();
            // As on the calendar tab, index 0 is temporary; OnPageChanged selects index 1 when the
            // page opens.
            comboBoxKChyohyo.SelectedIndex = 0;

            //チェックボックスリスト作成
            m_checkBoxList = new List<CheckBox>();
            // List position is round position: box i shows ROUNDLIST[i] of the selected event and
            // GetCheckedRoundList reads it back the same way. With six boxes, at most six rounds
            // can be ticked for a single-event print.
            m_checkBoxList.Add(checkBox1);
            m_checkBoxList.Add(checkBox2);
            m_checkBoxList.Add(checkBox3);
            m_checkBoxList.Add(checkBox4);
            m_checkBoxList.Add(checkBox5);
            m_checkBoxList.Add(checkBox6);
            foreach(CheckBox cb in m_checkBoxList)
            {
                // All boxes start blank and hidden. dataGridKyogi_SelectionChanged later shows and
                // ticks one box per existing round.
                cb.Text = string.Empty;
                cb.Visible = false;
            }

            m_Timer = new Timer();
            int reload = 0;
            // The Reload setting is in seconds; for example, 30 gives a 30000 ms interval. Zero,
            // negative or unparsable values attach no Tick handler, so starting the timer on page
            // open has no effect.
            if (int.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out reload))
            {
                if (reload > 0)
                {
                    // The interval is in milliseconds, so the Reload value is multiplied by 1000.
                    m_Timer.Interval = reload * 1000;
                    m_Timer.Tick += new EventHandler(timer_Tick);
                    // The timer stays stopped until OnPageChanged opens the page, and is stopped
                    // again before the page closes.
                    m_Timer.Stop();
                }
            }

        }

        /// <summary>
        /// Each tick reloads whichever tab is showing, exactly like the RELOAD button. OnReload
        /// catches and logs its own exceptions, so a failing query does not stop later ticks.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            OnReload();
        }

        #region ■[IPage] メンバー

        /// <summary>
        /// Returns the same id that the PageDefinition attribute on the class carries.
        /// </summary>
        public string PageId
        {
            get
            {
                return "MN00600";
            }
        }

        public string PageName
        {
            get
            {
                return "印刷";
            }
        }

        /// <summary>
        /// The page hands itself out as its control.
        /// </summary>
        public Control Control
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this holder already exists when
        /// the constructor registers the buttons and attaches the Called handler.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        /// <summary>
        /// このページで使用する機能の定義
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
        }

        #endregion

        /// <summary>
        /// ホスト機能呼出し時の処理
        /// </summary>
        /// <param name="e"></param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // 各ﾎﾞﾀﾝ押下時の処理
            if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                // ExcelOnly and Both are passed unchanged to the per-tab print method, which
                // stores them in the prflg field of the parameter it builds.
                ExecuteExcelPrint(BaseInfo.prFlgItem.ExcelOnly);
            }
            else if (e.CalledFunction.Id.Equals("PRINT"))
            {
                ExecuteExcelPrint(BaseInfo.prFlgItem.Both);
            }
            // 以下新規項目
            else if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                OnReload();
            }
            else if (e.CalledFunction.Id.Equals("RESULTCSV"))
            {
                ExecuteResultCSV();
            }
            else if (e.CalledFunction.Id.Equals("HTML"))
            {
                // HTML and bulk output use the tab index only to choose which data list must be
                // non-empty. Their output covers the competition, not the selected rows.
                ExecuteHtmlOutput(tabControl1.SelectedIndex);
            }
            else if (e.CalledFunction.Id.Equals("ALLRESULT"))
            {
                ExecuteAllProgramResultOutput(tabControl1.SelectedIndex);
            }
            else if (e.CalledFunction.Id.Equals("LANESHINGAI"))
            {
                // The three list outputs ignore the tab, filters and grid selection; each passes
                // only the current competition number.
                ExecuteLaneOutListOutput();
            }
            else if (e.CalledFunction.Id.Equals("YCLIST"))
            {
                ExecuteYCListOutput();
            }
            else if (e.CalledFunction.Id.Equals("PLIST"))
            {
                ExecutePListOutput();
            }
            else if (e.CalledFunction.Id.Equals("READINI"))
            {
                // ユーザーによる帳票設定ファイルの更新を再読込
                PrimaryGears.PrintSettings.Reload();

                //INIファイル読み込み
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
                // READINI reloads the settings object first, then rereads the INI, so templates
                // and paths both reflect the user's edits.
                MessageBox.Show(" PRINT.iniファイル読込み完了しました");

            }
        }


        /// <summary>
        /// Handles only PageOpened and BeforePageClosing. Events for another relative page are
        /// filtered out first, so after binding, another page's open or close leaves this page
        /// untouched.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {

            // Once bound to a relative page, events for any other relative page are ignored.
            if (!string.IsNullOrEmpty(_relativePageId) && !e.RelativePageId.Equals(_relativePageId)) return;
            if (e.OccurredEvent == PageHostEvent.PageOpened)
            {
                _relativePageId = e.RelativePageId;

                // クラス格納用リスト作成
                m_calClassList = new List<ClassDataUnit>();
                // Both lists are created on every open because closing sets them to null. The
                // Update methods only Clear them, so they must exist before the first
                // DisplayCalenderGrid call.
                m_kyogiClassList = new List<ClassDataUnitKyogi>();

                //競技会基本情報取得
                GetCompetitionInformation();

                //カレンダー形式がデフォルト
                tabControl1.SelectedIndex = 0;

                // These defaults run after GetCompetitionInformation has set m_TaikaiNo and the
                // picker date, which the calendar query below uses. Each open starts from all
                // sexes, the first unit choice and all categories.
                comboBoxCSexes.SelectedIndex = 0;
                comboBoxKSexes.SelectedIndex = 0;

                // Unit index 1 becomes KirokuTani 1 in the Excel parameters; index 0 gives 0.
                comboBoxCTani.SelectedIndex = 0;
                comboBoxKTani.SelectedIndex = 0;

                // The result list is the default sheet on both tabs, and GetPrintType maps it to
                // type 2.
                comboBoxCChyohyo.SelectedIndex = 1;
                comboBoxKChyohyo.SelectedIndex = 1;

                radioButtonCAll.Checked = true;
                radioButtonKAll.Checked = true;

                // Club kind 0 selects dataGridSyozoku. The individual-club grid is also hidden
                // directly here, so it starts hidden whether or not the kind change handler runs.
                cmbSyozokuKind.SelectedIndex = 0;
                dataGridKojinSyozokuti.Visible = false;
                //グリッドビューの表示
                DisplayCalenderGrid();

                m_Timer.Start();
            }
            // Rows are cleared on close, so the next open appends every row with Rows.Add instead
            // of overwriting rows with SetValues.
            if (e.OccurredEvent == PageHostEvent.BeforePageClosing)
            {
                //カレンダー グリッドビュー クリア
                this.dataGridCal.Rows.Clear();
                //競技別 グリッドビュー クリア
                this.dataGridKyogi.Rows.Clear();
                //チェックボックス クリア
                foreach (CheckBox cb in m_checkBoxList)
                {
                    // The round boxes are unticked, but their text and visibility stay until the
                    // next selection change rebuilds them.
                    cb.Checked = false;
                }

                // With the id emptied, the relative-page check at the top accepts the next event
                // whatever its id.
                _relativePageId = string.Empty;
                // -1 marks that no competition is loaded until the page is opened again.
                m_TaikaiNo = -1;

                // The lists are nulled on close. comboBoxKChyohyo_SelectedIndexChanged checks for
                // null because its event can fire while the page is closed.
                m_calClassList = null;
                m_kyogiClassList = null;

                m_Timer.Stop();
            }
        }

        /// <summary>
        /// 再表示 押下時の処理
        /// </summary>
        private void OnReload()
        {
            // Only the current tab is re-queried. Another tab is refreshed when it is selected,
            // because tabControl1_SelectedIndexChanged calls this method after the switch.
            try
            {
                //タブの状態で処理を分ける
                if (tabControl1.SelectedIndex == 0)//カレンダー
                {
                    DisplayCalenderGrid();
                }
                else if (tabControl1.SelectedIndex == 1)//競技別
                {
                    DisplayKyogiGrid();
                }
                else if (tabControl1.SelectedIndex == 2)//所属別
                {
                    DisplaySyozokuGrid();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, with no message, so a failed reload, including one from
                // the timer, leaves the grid showing its previous rows.
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }
        /// <summary>
        /// コンボボックス、ラジオボタン等の変更時表示切替処理
        /// </summary>
        private void OnChangeFilter(object sender, EventArgs e)
        {
            // Filter changes reuse the loaded list and only toggle row visibility; no query runs.
            // The club tab has no filter, so it falls through without action.
            try
            {
                //タブの状態で処理を分ける
                if (tabControl1.SelectedIndex == 0)//カレンダー
                {
                    UpdateFilteringCalendar();
                }
                else if (tabControl1.SelectedIndex == 1)//競技別
                {
                    UpdateFilteringKyogi();
                    // The round check boxes are rebuilt after filtering, because the selected row
                    // may have become hidden.
                    dataGridKyogi_SelectionChanged(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }

        /// <summary>
        /// Shows the mixed-total option panel only when the selected event is a mixed event and the
        /// chosen sheet is not the ranking list.
        /// </summary>
        private void comboBoxKChyohyo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_kyogiClassList == null)
                {
                    return;
                }
                // With an empty list or an empty grid there is no row to look up, so the panel and
                // label are left as they were.
                if (m_kyogiClassList.Count == 0)
                {
                    return;
                }
                if (dataGridKyogi.Rows.Count == 0)
                {
                    return;
                }

                // The panel is hidden first and shown again only for a mixed event, so any
                // non-mixed selection ends with it hidden.
                this.label6.Visible = true;
                this.pnlMixedTotalResult.Visible = false;
                // SelectedRows[0].Index is used as the list index, which holds because rows are
                // written in list order.
                if (m_kyogiClassList[dataGridKyogi.SelectedRows[0].Index].SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // Ranking (index 2) always includes the mixed total, so the option panel is
                    // hidden for it.
                    if (this.comboBoxKChyohyo.SelectedIndex == 2)//ランキングの場合は、総合が必ず入る
                    {
                        this.pnlMixedTotalResult.Visible = false;
                    }
                    else
                    {
                        this.pnlMixedTotalResult.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }


        /// <summary>
        /// 期間の絞込み変更時表示切替処理
        /// </summary>
        private void OnChangedDateTime(object sender, EventArgs e)
        {
            // Changing the day requires a new query, since the calendar list holds only the heats
            // of the date in the picker.
            try
            {
                DisplayCalenderGrid();

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }

        /// <summary>
        /// グリッドの行選択が変わった
        /// </summary>
        private void dataGridKyogi_SelectionChanged(object sender, System.EventArgs e)
        {
            // Also called directly by OnChangeFilter and the tab change handler with a new
            // EventArgs, so it uses neither sender nor e; it reads only the grid's current
            // selection.
            try
            {
                // 行が1件もないならスキップ
                if (dataGridKyogi.Rows.Count == 0) return;
                // 行が1件も選択されていないならスキップ
                if (dataGridKyogi.SelectedRows.Count == 0) return;
                // データが無ければスキップ
                if (m_kyogiClassList.Count == 0) return;

                //チェックボックス全て解除
                foreach (CheckBox cb in m_checkBoxList)
                {
                    // Every box is unticked first. The loop then ticks only the boxes for rounds
                    // of a visible selected row.
                    cb.Checked = false;
                }

                // The panel is reset here and shown again inside the loop when it applies, so its
                // final state matches the current row and sheet.
                this.label6.Visible = true;
                this.pnlMixedTotalResult.Visible = false;

                //ラウンド名の表示
                for (int i = 0; i < m_checkBoxList.Count; i++)
                {
                    // For a hidden selected row, every round check box is cleared and hidden, so
                    // nothing from it can be printed.
                    if (dataGridKyogi.SelectedRows[0].Visible)
                    {
                        //ラウンドがある場合
                        if (i < m_kyogiClassList[dataGridKyogi.SelectedRows[0].Index].ROUNDLIST.Count)
                        {
                            // The box shows the plain round name, while the grid cell for the same
                            // round may carry the (全済) suffix.
                            m_checkBoxList[i].Text = m_kyogiClassList[dataGridKyogi.SelectedRows[0].Index].ROUNDLIST[i].ROUNDMEI;
                            m_checkBoxList[i].Visible = true;
                            // Each round that exists starts ticked, so a new selection prints all
                            // its rounds by default.
                            m_checkBoxList[i].Checked = true;

                            // For a mixed event with at least one round, the panel is shown unless
                            // ranking is chosen. This runs once per round but always sets the same
                            // value.
                            if (m_kyogiClassList[dataGridKyogi.SelectedRows[0].Index].SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                            {
                                if (this.comboBoxKChyohyo.SelectedIndex != 2)//ランキングの場合は、総合が必ず入る
                                {
                                    this.pnlMixedTotalResult.Visible = true;
                                }
                            }
                        }
                        else
                        {
                            // Boxes beyond the round count are blanked and hidden, so
                            // GetCheckedRoundList, which reads only visible boxes, never indexes
                            // past ROUNDLIST.
                            m_checkBoxList[i].Text = string.Empty;
                            m_checkBoxList[i].Visible = false;
                        }
                    }
                    else
                    {
                        m_checkBoxList[i].Text = string.Empty;
                        m_checkBoxList[i].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }

        /// <summary>
        /// タブページ変更時処理
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching tabs always re-queries the newly shown tab's data before anything else
                // runs.
                this.OnReload();
                if (tabControl1.SelectedIndex == 1)
                {
                    // After a tab switch the round check boxes are refreshed for the current
                    // selection on the event tab.
                    this.dataGridKyogi_SelectionChanged(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }

        /// <summary>
        /// スペースキーが押されたとき、現在行の状態をスイッチさせる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridCal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 描画中断
            dataGridCal.SuspendLayout();

            try
            {
                //スペースだったら
                if (e.KeyChar == ' ')
                {
                    //複数行が選択されていたら
                    if (dataGridCal.SelectedRows.Count > 1)
                    {
                        //選択された行に1つでもtrueならフラグをfalseにする
                        bool flag = false;
                        // With several rows selected, a space sets every bool tick to true unless
                        // all selected rows are already true; in that case it sets them all to
                        // false. Example: three rows ticked true, false, false give TrueCount 1,
                        // which is not 3, so all become true. The next press counts 3 of 3 and
                        // clears them.
                        int TrueCount = 0;
                        foreach (DataGridViewRow dr in dataGridCal.SelectedRows)
                        {
                            // Only a bool in Cells[0] is counted; the No column filled in
                            // DisplayCalenderGrid holds a number or blank.
                            if (dr.Cells[0].Value is bool && (bool)dr.Cells[0].Value == true)
                            {
                                TrueCount++;
                            }
                        }
                        if (TrueCount == 0)//全部falseなら
                        {
                            flag = true;
                        }
                        if (TrueCount > 0)//１つでもtrueがあった場合
                        {
                            // This comparison counts every selected row, including rows whose
                            // first cell is not a bool. With such a row in the selection,
                            // TrueCount cannot reach the selection count, so flag is true.
                            if (TrueCount != dataGridCal.SelectedRows.Count)//選択数と１の数が同じじゃなかったら
                            {
                                flag = true;//falseを１にする
                            }
                            if (TrueCount == dataGridCal.SelectedRows.Count)//選択数と１の数が同じなら
                            {
                                flag = false;//falseを0にする
                            }
                        }
                        foreach (DataGridViewRow dr in dataGridCal.SelectedRows)
                        {
                            // Only bool cells are written, so number or blank cells in the first
                            // column are left untouched.
                            if (dr.Cells[0].Value is bool) dr.Cells[0].Value = flag;
                        }
                    }

                    //１行だけ選択されていたら
                    if (dataGridCal.SelectedRows.Count == 1 && dataGridCal.SelectedRows[0].Cells[0].Value is bool)
                    {
                        // A single selected row simply has its tick inverted.
                        dataGridCal.SelectedRows[0].Cells[0].Value = !(bool)dataGridCal.SelectedRows[0].Cells[0].Value;    //bool型の値を反転した値を代入
                    }
                }
            }
            finally
            {
                // 描画再開
                dataGridCal.ResumeLayout();
            }
        }

        /// <summary>
        /// 競技会基本情報取得し制御を行う
        /// </summary>
        private void GetCompetitionInformation()
        {
            try
            {
                if (MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.IsValid)
                {
                    //競技会No退避
                    m_TaikaiNo = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.Number;

                    //期間 (初期値は「クリア」）
                    dateTimePicker.MinDate = DateTimePicker.MinimumDateTime;
                    // The picker's range is first widened to the widest allowed, and then narrowed
                    // Max before Min. WinForms throws if MinDate would exceed MaxDate, or MaxDate
                    // fall below MinDate, during an assignment. Widening first lets a new
                    // competition's period lie anywhere relative to the previous one. This assumes
                    // StartPeriod is not later than EndPeriod.
                    dateTimePicker.MaxDate = DateTimePicker.MaximumDateTime;
                    dateTimePicker.MaxDate = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.EndPeriod;
                    dateTimePicker.MinDate = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.StartPeriod;
                    // DateTime.Today gives today's date at midnight.
                    DateTime nk = DateTime.Today;
                    // Today is used only when it falls inside the competition period; otherwise
                    // the first day is used. Assigning a Value outside Min/Max would throw.
                    if (nk >= dateTimePicker.MinDate && nk <= dateTimePicker.MaxDate)
                    {
                        dateTimePicker.Value = nk;
                    }
                    else
                    {
                        // StartPeriod is the MinDate just set, so this assignment stays inside the
                        // picker's range.
                        dateTimePicker.Value = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.StartPeriod;
                    }

                }
                else
                {
                    //競技会基本情報の取得、競技会基本情報運用テーブルの取得に失敗した場合はエラー終了する
                    CommonMessage.ShowMessageCompetitionStateIllegal();
                    // If no valid competition exists, the page shows a message and returns to the
                    // previous page instead of loading.
                    PrimaryGears.BackToPrevious();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception while setting up, such as a picker range error, is handled like an
                // invalid competition: a message, a return to the previous page, and then a log
                // entry.
                CommonMessage.ShowMessageCompetitionStateIllegal();
                PrimaryGears.BackToPrevious();
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }


        /// <summary>
        /// 帳票ｺﾝﾎﾞﾎﾞｯｸｽの選択内容を返す(プログラム=1,帳票一=2,ロールｺｰﾙ=3,ﾗｳﾝﾄﾞ記録用紙=5,ランキング=4,リザルトリスト海外向け=7, 不備等用記録用紙=8)
        /// </summary>
        /// <returns>帳票区分</returns>
        private int GetPrintType()
        {
            // 0 is returned when the tab or index matches no case. The by-club tab never uses this
            // method.
            int typeNo = 0;

            //カレンダー形式
            if (tabControl1.SelectedIndex == 0)
            {
                int index = comboBoxCChyohyo.SelectedIndex;
                // Example: the default result list, index 1, returns 2 on either tab. Indexes
                // outside each switch leave typeNo at 0.
                switch (index)
                {
                    case 0: typeNo = CS_PRINT_TYPE_PROGRAM; break;
                    case 1: typeNo = CS_PRINT_TYPE_RESULT; break;
                    case 2: typeNo = CS_PRINT_TYPE_ROLLCALL; break;
                    case 3: typeNo = CS_PRINT_TYPE_KIROKUYOUSHI; break;
                    case 4: typeNo = CS_PRINT_TYPE_HUKO_HUSOKU_KIROKUYOUSHI; break;
                }
            }
            //競技別形式
            if (tabControl1.SelectedIndex == 1)
            {
                int index = comboBoxKChyohyo.SelectedIndex;
                switch (index)
                {
                    case 0: typeNo = CS_PRINT_TYPE_PROGRAM; break;
                    case 1: typeNo = CS_PRINT_TYPE_RESULT; break;
                    case 2: typeNo = CS_PRINT_TYPE_RANKING; break;
                    case 3:
                        typeNo = CS_PRINT_TYPE_RESULT_ENG;
                        // The English result sheet needs the Japanese-to-English table. When that
                        // table is empty, the ordinary result sheet is used instead.
                        if (PrimaryGears.JPNToENG.Count <= 0)
                        {
                            typeNo = CS_PRINT_TYPE_RESULT;
                        }
                        break;
                }
            }
            // The value is read again for every parameter row, and once more for the mixed-total
            // flag, so the combo must not change during a print.
            return typeNo;
        }

        /// <summary>
        /// 各ﾌﾟﾘﾝﾄﾎﾞﾀﾝ押下時の処理
        /// </summary>
        /// <param name="prfParamShutsuryokuHouhouKB">出力方法区分</param>
        private void ExecuteExcelPrint(BaseInfo.prFlgItem prfParamShutsuryokuHouhouKB)
        {
            // Each tab builds its own parameter type. Any exception from building or output is
            // logged without a message.
            try
            {
                //カレンダー形式
                if (tabControl1.SelectedIndex == 0)
                {
                    ExecuteExcelPrintCalendar(prfParamShutsuryokuHouhouKB);
                }//競技別形式
                else if (tabControl1.SelectedIndex == 1)
                {
                    ExecuteExcelPrintKyogi(prfParamShutsuryokuHouhouKB);
                }//所属別形式
                else if (tabControl1.SelectedIndex == 2)
                {
                    ExecuteExcelPrintSyozoku(prfParamShutsuryokuHouhouKB);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }


        /// <summary>
        /// 各帳票CSV押下時の処理
        /// </summary>
        private void ExecuteResultCSV()
        {
            try
            {
                // Unlike the Excel path, a completion message appears only when the CSV writer
                // reports output, and any exception also produces an error dialog. The club tab
                // has no CSV output.
                if (tabControl1.SelectedIndex == 0) //カレンダー形式
                {
                    //リザルトCSV出力
                    if (ExecuteResultCSVCalendar())
                    {
                        // 正常終了メッセージ表示
                        PrimaryGears.ShowInformation(string.Empty, "リザルトCSVの出力が完了しました。");
                    }
                }
                else if (tabControl1.SelectedIndex == 1) //競技別形式
                {
                    //リザルトCSV出力
                    if (ExecuteResultCSVKyogi())
                    {
                        // 正常終了メッセージ表示
                        PrimaryGears.ShowInformation(string.Empty, "リザルトCSVの出力が完了しました。");
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
                // 異常終了メッセージ表示
                PrimaryGears.ShowError(string.Empty, "エラーが発生したため、出力処理を中断します。");
            }
        }

        /// <summary>
        /// コンボボックスの項目数からドロップダウンの横幅を調整する
        /// </summary>
        private int SetComboBoxWidthByItemStringLength()
        {
            // Starts at -1, so the first measured width always replaces it.
            int result = -1;
            // The Graphics object comes from the combo, so text is measured with its device, and
            // using disposes it after the loop.
            using (var g = comboBoxKChyohyo.CreateGraphics())
            {
                foreach (string item in comboBoxKChyohyo.Items)
                {
                    // MeasureString returns a float width; the int cast truncates it, so 153.7
                    // becomes 153 before the padding is added.
                    result = (int)Math.Max(result, g.MeasureString(item, comboBoxKChyohyo.Font).Width);
                }
            }
            // The dropdown is made 20 pixels wider than the widest item text. With no items,
            // result stays -1 and the width becomes 19.
            comboBoxKChyohyo.DropDownWidth = result + 20;
            return result;
        }
        /// <summary>
        /// レーン侵害対象選手一覧の出力を行います
        /// </summary>
        private void ExecuteLaneOutListOutput()
        {
            try
            {
                // パラメタ設定
                C062501 prm = new C062501();
                // The competition number is read from CompetitionBundler rather than from
                // m_TaikaiNo. MakeExcelIFClass receives only this parameter object.
                prm.TAIKAINO = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.Number;

                // メイン処理呼び出し
                MakeExcelIFClass exe = new MakeExcelIFClass();
                exe.Output(prm);

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }
        /// <summary>
        /// YC対象一覧の出力を行います
        /// </summary>
        private void ExecuteYCListOutput()
        {
            try
            {
                // パラメタ設定
                C062502 prm = new C062502();
                // The YC list follows the same flow as the lane list, with the C062502 parameter
                // type.
                prm.TAIKAINO = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.Number;

                // メイン処理呼び出し
                MakeExcelIFClass exe = new MakeExcelIFClass();
                exe.Output(prm);

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }
        /// <summary>
        /// P対象選手一覧の出力を行います
        /// </summary>
        private void ExecutePListOutput()
        {
            try
            {
                // パラメタ設定
                C062503 prm = new C062503();
                // The P list follows the same flow as the lane list, with the C062503 parameter
                // type.
                prm.TAIKAINO = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.CompetitionBundler.Current.Number;

                // メイン処理呼び出し
                MakeExcelIFClass exe = new MakeExcelIFClass();
                exe.Output(prm);

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }

        #region カレンダー####################

        /// <summary>
        /// 各ﾌﾟﾘﾝﾄﾎﾞﾀﾝ押下時の処理-カレンダー形式
        /// </summary>
        /// <param name="prfParamShutsuryokuHouhouKB">出力方法区分</param>
        private void ExecuteExcelPrintCalendar(BaseInfo.prFlgItem prfParamShutsuryokuHouhouKB)
        {
            //DataGridViewに一レコードの行もないなら、帰る
            if (dataGridCal.SelectedRows.Count == 0)
            {
                // The selection can include rows hidden by filtering. Those are removed next, and
                // a selection that is entirely hidden gets the warning.
                return;
            }

            //選択されて、フィルタリングされている行たちを抽出
            List<DataGridViewRow> printTargetRows = new List<DataGridViewRow>();
            // SelectedRows is in selection order, not grid order. The sort below makes the output
            // order independent of how the rows were picked.
            foreach (DataGridViewRow targetRow in dataGridCal.SelectedRows)
            {
                if (targetRow.Visible)
                {
                    printTargetRows.Add(targetRow);
                }
            }
            if (printTargetRows.Count == 0)
            {
                PrimaryGears.ShowWarning("MN00600_MSG00", "競技を選択してください。");
                return;
            }

            //Excelに渡すデータを用意
            C06Parameter parameter = new C06Parameter(0);
            DataTable paramTable = new DataTable();
            // Rows are added as positional object arrays, so this column order must match the
            // array built in the loop below.
            paramTable.Columns.Add(new DataColumn("TAIKAINO"));
            paramTable.Columns.Add(new DataColumn("KYOGINO"));
            paramTable.Columns.Add(new DataColumn("SUBNO"));
            paramTable.Columns.Add(new DataColumn("ROUNDNO"));
            paramTable.Columns.Add(new DataColumn("KUMINO"));
            paramTable.Columns.Add(new DataColumn("LAPNO"));
            paramTable.Columns.Add(new DataColumn("PRINTTYPE"));

            //印刷対象種目をソート
            List<ClassDataUnit> printTargetUnits = new List<ClassDataUnit>();
            foreach (var printTargetRow in printTargetRows)
            {
                // The unit cell holds the ClassDataUnit that DisplayCalenderGrid stored as the
                // row's last value.
                ClassDataUnit unit = printTargetRow.Cells["unit"].Value as ClassDataUnit;

                //２回以上同じレコードとりこまないように、ちゃんと確認する
                if (comboBoxCChyohyo.SelectedIndex != 1 && unit.IsRoadRace)
                {
                    // For a road race on any sheet but the result list, rows that agree on
                    // KYOGINO, SUBNO, ROUNDNO and KUMINO are kept only once, and LAPNO is not
                    // compared. The first such row in SelectedRows order is the one kept.
                    if (!printTargetUnits.Exists(n => n.KYOGINO == unit.KYOGINO && n.SUBNO == unit.SUBNO && n.ROUNDNO == unit.ROUNDNO && n.KUMINO == unit.KUMINO))
                    {
                        printTargetUnits.Add(unit);
                    }
                }
                else
                {
                    // On the result list every selected row is kept, including separate lap rows
                    // of the same road-race heat. Non-road events always reach this branch.
                    printTargetUnits.Add(unit);
                }
            }

            // Output order is start time, then call time, then the keys in sequence, regardless of
            // selection order. KUMIKAISI and KUMISYOSYU are compared as strings, so "HHmm" values
            // sort chronologically, for example "0930" < "1005".
            printTargetUnits.Sort((x, y) =>
            {
                int ret = 0;
                ret = String.Compare(x.KUMIKAISI, y.KUMIKAISI);
                if (ret != 0) { return ret; }
                ret = String.Compare(x.KUMISYOSYU, y.KUMISYOSYU);
                if (ret != 0) { return ret; }
                // The integer differences serve as comparison results; Sort uses only their sign,
                // so ascending key order follows.
                ret = x.KYOGINO - y.KYOGINO;
                if (ret != 0) { return ret; }
                ret = x.SUBNO - y.SUBNO;
                if (ret != 0) { return ret; }
                ret = x.ROUNDNO - y.ROUNDNO;
                if (ret != 0) { return ret; }
                ret = x.KUMINO - y.KUMINO;
                if (ret != 0) { return ret; }
                // LAPNO is compared by absolute value, so -1 sorts with 1. The table below writes
                // -1 as 0.
                return Math.Abs(x.LAPNO) - Math.Abs(y.LAPNO);
            });

            foreach (var printTargetUnit in printTargetUnits)
            {
                // Every row carries the same print type, because GetPrintType reads the combo as
                // it stands now.
                paramTable.Rows.Add(new object[]{
                    m_TaikaiNo,
                    printTargetUnit.KYOGINO,
                    printTargetUnit.SUBNO,
                    printTargetUnit.ROUNDNO,
                    printTargetUnit.KUMINO,
                    printTargetUnit.LAPNO == -1 ? 0 : printTargetUnit.LAPNO,
                    GetPrintType()
               });
            }

            //単位制
            int kirokutani = 0;
            // The unit flag is read from whichever tab is showing; when this method runs, that is
            // the calendar tab.
            if (tabControl1.SelectedIndex == 0)
            {
                if (comboBoxCTani.SelectedIndex == 1)
                {
                    kirokutani = 1;
                }
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                if (comboBoxKTani.SelectedIndex == 1)
                {
                    kirokutani = 1;
                }
            }

            //Excelに渡すデータを用意してセット
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(paramTable);
            // The DataSet wraps the single table. No save path is set here, unlike the event-tab
            // print, which sets ExcelOutputSavePath.
            parameter.ResultSet = resultSet;
            parameter.prflg = prfParamShutsuryokuHouhouKB;
            parameter.KirokuTani = kirokutani;

            //Excel出力
            MakeExcelIFClass exe = new MakeExcelIFClass();
            exe.Output(parameter);
        }


        /// <summary>
        /// リザルトCSVの出力を行います
        /// </summary>
        /// <returns>true：正常、false：異常</returns>
        private bool ExecuteResultCSVCalendar()
        {
            //DataGridViewに一レコードの行もないなら、帰る
            if (dataGridCal.SelectedRows.Count == 0)
            {
                // False stops ExecuteResultCSV from showing the completion message.
                return false;
            }

            //選択されて、フィルタリングされている行たちを抽出
            List<DataGridViewRow> printTargetRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow targetRow in dataGridCal.SelectedRows)
            {
                if (targetRow.Visible)
                {
                    printTargetRows.Add(targetRow);
                }
            }
            if (printTargetRows.Count == 0)
            {
                PrimaryGears.ShowWarning("MN00600_MSG00", "競技を選択してください。");
                return false;
            }
            //印刷対象種目をソート
            List<ClassDataUnit> printTargetUnits = new List<ClassDataUnit>();
            foreach (var printTargetRow in printTargetRows)
            {
                ClassDataUnit unit = printTargetRow.Cells["unit"].Value as ClassDataUnit;

                //２回以上同じレコードとりこまないように、ちゃんと確認する
                if (this.comboBoxCChyohyo.SelectedIndex != 1 && unit.IsRoadRace)
                {
                    // Road-race rows are deduplicated exactly as in the Excel path.
                    if (!printTargetUnits.Exists(n => n.KYOGINO == unit.KYOGINO && n.SUBNO == unit.SUBNO && n.ROUNDNO == unit.ROUNDNO && n.KUMINO == unit.KUMINO))
                    {
                        printTargetUnits.Add(unit);
                    }
                }
                else if(unit.IsMixed)
                {
                    // Mixed events collapse to one entry per KYOGINO, checked against every entry
                    // already kept, so one CSV unit is requested per mixed event, whichever of its
                    // round or heat rows were selected.
                    if (!printTargetUnits.Exists(n => n.KYOGINO == unit.KYOGINO))
                    {
                        printTargetUnits.Add(unit);
                    }
                } 
                else
                {
                    printTargetUnits.Add(unit);
                }
            }
            // This uses the same ordering as the Excel path, so CSV units are written in
            // start-time order.
            printTargetUnits.Sort((x, y) =>
            {
                int ret = 0;
                ret = String.Compare(x.KUMIKAISI, y.KUMIKAISI);
                if (ret != 0) { return ret; }
                ret = String.Compare(x.KUMISYOSYU, y.KUMISYOSYU);
                if (ret != 0) { return ret; }
                ret = x.KYOGINO - y.KYOGINO;
                if (ret != 0) { return ret; }
                ret = x.SUBNO - y.SUBNO;
                if (ret != 0) { return ret; }
                ret = x.ROUNDNO - y.ROUNDNO;
                if (ret != 0) { return ret; }
                ret = x.KUMINO - y.KUMINO;
                if (ret != 0) { return ret; }
                return Math.Abs(x.LAPNO) - Math.Abs(y.LAPNO);
            });

            // A new parameter object is created for each unit, so no field carries over from the
            // previous unit.
            ResultCSVParameter parameter;

            // One timestamp is shared by every unit in this run, so all files from one click carry
            // the same yyyyMMddHHmmss value.
            string date = System.DateTime.Now.ToString("yyyyMMddHHmmss");
            string strWrittenFlg = string.Empty;
            bool isOutput = false;
            foreach (var printTargetUnit in printTargetUnits)
            {
                parameter = new ResultCSVParameter();
                parameter.TAIKAINO = m_TaikaiNo;
                parameter.KYOGINO = printTargetUnit.KYOGINO;
                parameter.SUBNO = printTargetUnit.SUBNO;
                parameter.ROUNDNO = printTargetUnit.ROUNDNO;
                parameter.KUMINO = printTargetUnit.KUMINO;
                parameter.SYUMOKUKUBUN = printTargetUnit.SYUMOKUKUBUN;
                parameter.KIROKUKUBUN = printTargetUnit.KIROKUKUBUN;
                parameter.KYOGIMEI = printTargetUnit.KYOGIMEI;
                parameter.ROUNDMEI = printTargetUnit.ROUNDMEI;

                // Both comment strings come from the mission settings read in the constructor.
                parameter.ABSENCECOMMENT = m_CommentStr;
                parameter.FIELDCOMMENT = m_CommentStr2;

                // The first call takes no previous value. Each later call is passed the string
                // returned by the one before, chaining the units of this run. isOutput is passed
                // by ref through every call and is the method's result.
                if (string.IsNullOrEmpty(strWrittenFlg))
                {
                    strWrittenFlg = ResultCSV.OutputCSV(ResultCSV.ResultCSVType.TimeTable, parameter, date, ref isOutput);
                }
                else
                {
                    strWrittenFlg = ResultCSV.OutputCSV(ResultCSV.ResultCSVType.TimeTable, parameter, date, strWrittenFlg, ref isOutput);
                }
            }
            return isOutput;
        }







        /// <summary>
        /// グリッドビューの設定を行います
        /// </summary>
        private void DisplayCalenderGrid()
        {
            // Existing rows are overwritten in place with SetValues, and only the surplus is
            // removed, so the grid is never emptied during a reload.
            try
            {
                //カレンダー作成
                UpdateClassListCalendar();

                //データがグリッドビュー行数を下回ってしまえばグリッドビューの行をリムーブする
                if (m_calClassList.Count < dataGridCal.Rows.Count)
                {
                    // Surplus rows are removed from the end backwards so the indices still to be
                    // removed stay valid. After this the grid never has more rows than the list.
                    for (int removeIndex = dataGridCal.Rows.Count - 1; removeIndex >= m_calClassList.Count; removeIndex--)
                    {
                        dataGridCal.Rows.RemoveAt(removeIndex);
                    }
                }

                //カレンダー用コントロールに値をセット
                bool KumiKyogiComp = false;//組競技完了フラグ
                // The No column counts only integrated or non-road rows; lap rows leave it blank.
                // For example, with a road race with 2 laps followed by a track event, the numbers
                // are 1, blank, blank, 2.
                int Unban = 1;//競技の番号を送る
                for (int index = 0; index < m_calClassList.Count; index++)
                {
                    var rowTempList = new List<object>();
                    if (m_calClassList[index].IsRoadRace)
                    {
                        if (m_calClassList[index].IsIntegrate)//集約レコードならいつも通り
                        {
                            // The flag is reset at each integrated row, so one heat's completed
                            // state does not carry over to the next heat's laps.
                            KumiKyogiComp = false;
                            rowTempList.Add(Unban);//途中展開してない競技は、ここ
                            //------------------------------
                            //リザルトクラスを利用して、時間情報を作る
                            rowTempList.Add(ConvertToDateTimeFormat(m_calClassList[index].KUMIKAISI, "HHmm", "HH：mm"));
                            rowTempList.Add(ConvertToDateTimeFormat(m_calClassList[index].KUMISYOSYU, "HHmm", "HH：mm"));
                            rowTempList.Add(m_calClassList[index].KYOGIBASYO);
                            // An integrated row appends its LAPMEI to the event name.
                            // UpdateClassListCalendar sets LAPMEI to 総合 on each integrated row it
                            // creates.
                            rowTempList.Add(m_calClassList[index].KYOGIMEI + (string.IsNullOrEmpty(m_calClassList[index].LAPMEI) ? string.Empty : " " + m_calClassList[index].LAPMEI));
                            if (m_calClassList[index].KUMIKYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                            {
                                KumiKyogiComp = true;
                            }
                            Unban = Unban + 1;
                        }
                        else//集約レコードでないレコードはすべて、ラップ目に必要な情報だけ用意する
                        {
                            // Lap rows indent the lap name with two half-width spaces. Long relay
                            // laps use one full-width space and the leg number instead; for
                            // example, LAPID 3 shows as 3区 followed by the lap name.
                            string sakihohoLap = "  " + m_calClassList[index].LAPMEI;
                            if (m_calClassList[index].IsLongRelayRace)
                            {
                                sakihohoLap = "　" + m_calClassList[index].LAPID + "区 " + m_calClassList[index].LAPMEI;
                            }
                            // The four blanks fill the No, start, call and venue cells, so the lap
                            // name lands in the event-name cell.
                            rowTempList.Add(string.Empty);
                            rowTempList.Add(string.Empty);
                            rowTempList.Add(string.Empty);
                            rowTempList.Add(string.Empty);
                            rowTempList.Add(sakihohoLap);
                        }
                    }
                    else
                    {
                        rowTempList.Add(Unban);//途中展開してない競技は、ここ
                        //------------------------------
                        //リザルトクラスを利用して、時間情報を作る
                        rowTempList.Add(ConvertToDateTimeFormat(m_calClassList[index].KUMIKAISI, "HHmm", "HH：mm"));
                        rowTempList.Add(ConvertToDateTimeFormat(m_calClassList[index].KUMISYOSYU, "HHmm", "HH：mm"));
                        rowTempList.Add(m_calClassList[index].KYOGIBASYO);
                        // Non-road events append SUBMEI after a space, and nothing when SUBMEI is
                        // empty.
                        rowTempList.Add(m_calClassList[index].KYOGIMEI + (string.IsNullOrEmpty(m_calClassList[index].SUBMEI) ? string.Empty : " " + m_calClassList[index].SUBMEI));
                        Unban = Unban + 1;
                    }
                    // From here on every row type adds the same cells, so each row ends with the
                    // same number of values.
                    rowTempList.Add(m_calClassList[index].ROUNDMEI);

                    // The heat name comes from a separate lookup made for each row on every
                    // display.
                    string kumiMei = CommonFunctions.GetKumiMeiByShutsuryokuKB(m_TaikaiNo
                                                                , m_calClassList[index].KYOGINO
                                                                , m_calClassList[index].SUBNO
                                                                , m_calClassList[index].ROUNDNO
                                                                , m_calClassList[index].KUMINO);
                    rowTempList.Add(kumiMei);
                    rowTempList.Add(m_calClassList[index].TyakudoriAndPlus);
                    // Roll-call status uses the four-argument overload, so the host name replaces
                    // the title only when KINOUFLG is the RollCall function code.
                    rowTempList.Add(GetCodeMapStatusTitle("RollCallState", m_calClassList[index].KUMIROLLCALLFLG, m_calClassList[index].KUMIHOST, m_calClassList[index].KINOUFLG));

                    // Only lap rows of a road race take the lap status string. Integrated rows and
                    // all other events show the EventState title.
                    if (m_calClassList[index].IsRoadRace && m_calClassList[index].IsIntegrate == false)
                    {
                        if (KumiKyogiComp == false)
                        {
                            rowTempList.Add(m_calClassList[index].LapStatusString);
                        }
                        else
                        {
                            rowTempList.Add("確定");
                        }
                    }
                    else
                    {
                        rowTempList.Add(GetCodeMapStatusTitle("EventState", m_calClassList[index].KUMIKYOGIFLG, m_calClassList[index].KUMIHOST, m_calClassList[index].KINOUFLG));
                    }
                    // Grouping status uses the three-argument overload, so a non-empty ROUNDHOST
                    // replaces the title outright.
                    rowTempList.Add(GetCodeMapStatusTitle("GroupingState", m_calClassList[index].KUMIWAKEFLG, m_calClassList[index].ROUNDHOST));
                    // The hidden group-number column is left blank. The unit column then holds the
                    // ClassDataUnit itself, which the print handlers read back through
                    // Cells["unit"].
                    rowTempList.Add(string.Empty);
                    rowTempList.Add(m_calClassList[index]);

                    //無条件にデータソースを設定すると、Visibleな情報がとりあえず表示される！
                    if (index < dataGridCal.Rows.Count)
                    {
                        dataGridCal.Rows[index].SetValues(rowTempList.ToArray());
                    }
                    else
                    {
                        dataGridCal.Rows.Add(rowTempList.ToArray());
                    }
                }

                //フィルタリングを行う
                this.UpdateFilteringCalendar();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }


        /// <summary>
        /// フィルタリング考える
        /// </summary>
        private void UpdateFilteringCalendar()
        {
            //競技フィルタ考える
            string filtertTarget = string.Empty;
            // The category string comes from the checked radio button's Tag. When none of these
            // five is checked, as with the All button, it stays empty.
            if (radioButtonCTrack.Checked)
            {
                filtertTarget = radioButtonCTrack.Tag as string;
            }
            else if (radioButtonCJump.Checked)
            {
                filtertTarget = radioButtonCJump.Tag as string;
            }
            else if (radioButtonCThrow.Checked)
            {
                filtertTarget = radioButtonCThrow.Tag as string;
            }
            else if (radioButtonCRoad.Checked)
            {
                filtertTarget = radioButtonCRoad.Tag as string;
            }
            else if (this.radioButtonCFiled.Checked)
            {
                filtertTarget = radioButtonCFiled.Tag as string;
            }

            //性別フィルタ考える
            int sexesFilter = 0;
            // A sex filter of 0 applies no sex restriction; index 1 and 2 become the Male and
            // Female codes.
            if (comboBoxCSexes.SelectedIndex == 1)
            {
                sexesFilter = GenericCodeMap.GroupOf("Sexes")["Male"].Code;
            }
            else if (comboBoxCSexes.SelectedIndex == 2)
            {
                sexesFilter = GenericCodeMap.GroupOf("Sexes")["Female"].Code;
            }

            //フィルタリング考える
            AthleticEventValue[] filterTargetData = null;

            // The Field filter means jump plus throw. It is also used for the record sheet (index
            // 3) when "All" or Field is chosen. The wind sheet (index 4) is excluded from this
            // branch.
            if ((comboBoxCChyohyo.SelectedIndex == 3 && (filtertTarget.Equals(string.Empty) || filtertTarget.Equals("Field"))) ||
                (comboBoxCChyohyo.SelectedIndex != 3 && comboBoxCChyohyo.SelectedIndex != 4 && filtertTarget.Equals("Field")))
            {
                AthleticEventValue[] typeT = AthleticEventMap.GetValuesOfCategory("Throwing");
                AthleticEventValue[] typeJ = AthleticEventMap.GetValuesOfCategory("Jump");

                // Jump values are copied first and throwing values after, into one array sized for
                // both.
                filterTargetData = new AthleticEventValue[typeT.Length + typeJ.Length];

                int idx = 0;
                foreach (AthleticEventValue ev in typeJ)
                {
                    filterTargetData[idx] = ev;
                    idx++;
                }
                foreach (AthleticEventValue ev in typeT)
                {
                    filterTargetData[idx] = ev;
                    idx++;
                }
            }
            else if ((comboBoxCChyohyo.SelectedIndex == 4) && !filtertTarget.Equals("Track") && !filtertTarget.Equals("Roadrace") && !filtertTarget.Equals("Throwing"))
            {
                AthleticEventValue[] typeJ = AthleticEventMap.GetValuesOfCategory("Jump");
                int count = 0;
                foreach (AthleticEventValue ev in typeJ)
                {
                    if (((GenericCodeValue)ev).Id.Equals("JumpOfLength"))
                    {
                        count++;
                    }
                }
                if (0 < count)
                {
                    filterTargetData = new AthleticEventValue[count];
                    int idx = 0;
                    foreach (AthleticEventValue ev in typeJ)
                    {
                        if (((GenericCodeValue)ev).Id.Equals("JumpOfLength"))
                        {
                            filterTargetData[idx] = ev;
                            idx++;
                        }
                    }
                }
                else
                {
                    filterTargetData = null;
                }
            }
            else if ((comboBoxCChyohyo.SelectedIndex == 4) && filtertTarget.Equals("Throwing"))
            {
                // Throwing has no wind sheet, so every row is hidden.
                filterTargetData = null;
            }
            else
            {
                if ((comboBoxCChyohyo.SelectedIndex == 3) || (comboBoxCChyohyo.SelectedIndex == 4))
                {
                    // Record sheets do not apply to track or road events, so those choices hide
                    // all rows.
                    if (filtertTarget.Equals("Track") || filtertTarget.Equals("Roadrace"))
                    {
                        filterTargetData = null;
                    }
                    else
                    {
                        // The record sheet reaches this point only with Jump or Throwing chosen.
                        // The wind sheet reaches this block only with Track or Roadrace, which the
                        // branch above turns into null.
                        filterTargetData = AthleticEventMap.GetValuesOfCategory(filtertTarget);
                    }
                }
                else
                {
                    // Program, result and roll-call lists use the chosen category as it is. With
                    // All, the empty string is passed to GetValuesOfCategory.
                    filterTargetData = AthleticEventMap.GetValuesOfCategory(filtertTarget);
                }
            }

            //フィルタリングされてなければ帰る
            if (!this.FilterBySelectCategory_ForCal(sexesFilter, filterTargetData))
            {
                return;
            }
            this.CheckRowBackgroundColorsCalender();
        }

        /// <summary>
        /// カテゴリー種目パラメタから見つけ、フィルタリングを行います
        /// </summary>
        /// <param name="intParamSexes">フィルタ対象 性別</param>
        /// <param name="aevParamFilterTargetData">フィルタ対象 競技データ</param>
        /// <returns>成功？失敗？</returns>
        private bool FilterBySelectCategory_ForCal(int intParamSexes, AthleticEventValue[] aevParamFilterTargetData)
        {
            // Starts false, so an empty grid returns false and its caller skips striping.
            bool methodResult = false;
            ClassDataUnit cduTargetRowData = null;

            foreach (DataGridViewRow dvrRow in this.dataGridCal.Rows)
            {
                //対象行データを取得
                cduTargetRowData = GetCurrentClassCalendar(dvrRow.Index);
                // A row with no matching list entry stops the pass and reports failure. The row
                // colours are then left as they were.
                if (cduTargetRowData == null)
                {
                    methodResult = false;
                    break;
                }

                // A null array means no event may appear, so every row is hidden. An empty array
                // means no event filter, and only the sex filter applies.
                if (aevParamFilterTargetData == null)
                {
                    dvrRow.Visible = false;
                    methodResult = true;
                }
                else if (aevParamFilterTargetData.Length > 0)
                {
                    // A row matches if its main or sub event category is in the set. A sex filter
                    // of 0 means both sexes.
                    dvrRow.Visible = Array.Exists(aevParamFilterTargetData, value => (value.Code == cduTargetRowData.SYUMOKUKUBUN || value.Code == cduTargetRowData.SUBSYUMOKUKUBUN) && (intParamSexes == 0 || intParamSexes == cduTargetRowData.SEIBETUNO));
                    methodResult = true;
                }
                else
                {
                    dvrRow.Visible = (intParamSexes == 0 || intParamSexes == cduTargetRowData.SEIBETUNO);
                    methodResult = true;
                }
            }
            return methodResult;
        }

        /// <summary>
        /// 行の背景色を整える
        /// </summary>
        private void CheckRowBackgroundColorsCalender()
        {
            // Counts visible rows only, so a filter change restarts the alternating pattern from
            // the first visible row.
            int tmp = 0;
            foreach (DataGridViewRow dvrRow in this.dataGridCal.Rows)
            {
                if (dvrRow.Visible)
                {
                    // Striping is recomputed over visible rows only, because hidden rows would
                    // otherwise break the alternating pattern. Visible row 0 gets the window
                    // colour, row 1 Gainsboro, and so on.
                    if (tmp % 2 == 0)
                    {
                        dvrRow.DefaultCellStyle.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        dvrRow.DefaultCellStyle.BackColor = Color.Gainsboro;
                    }
                    tmp++;
                }
            }

        }

        /// <summary>
        /// 対象行データを返します
        /// </summary>
        /// <param name="index">行番号</param>
        /// <returns>対象行データ(クラス)</returns>
        private ClassDataUnit GetCurrentClassCalendar(int index)
        {
            // An out-of-range index returns null, which makes FilterBySelectCategory_ForCal stop
            // its pass.
            if (index >= 0 && index < m_calClassList.Count)
            {
                return m_calClassList[index];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 共通コードマップ内のステータス状態を返却します
        /// </summary>
        /// <param name="key"></param>
        /// <param name="code"></param>
        /// <param name="host"></param>
        /// <param name="kinou"></param>
        /// <returns>コードマップステータスタイトル／空白</returns>
        private string GetCodeMapStatusTitle(string key, int code, string host, int kinou)
        {
            // Used for the roll-call and event-state cells. The host name takes precedence only
            // for the matching function code, and otherwise the code map title is shown.
            try
            {
                // When a function-use code is set and matches the column's state key, the host
                // name replaces the state title. RollCall matches RollCallState and
                // ResultRegistration matches EventState.
                if (kinou > 0)
                {
                    if (key.Equals("RollCallState") && kinou == GenericCodeMap.GroupOf("FunctionUseCode")["RollCall"].Code || key.Equals("EventState") && kinou == GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code)
                    {
                        // An empty host falls through to the ordinary title lookup, even when the
                        // function code matches.
                        if (!string.IsNullOrEmpty(host)) return host;
                    }

                }

                // int.MinValue stands for no state and shows as blank. An undefined code also
                // shows blank.
                if (code == int.MinValue)
                {
                    return string.Empty;
                }
                //RollCallState
                //EventState
                if (GenericCodeMap.GroupOf(key).IsDefined(code))
                {
                    return GenericCodeMap.GroupOf(key)[code].Title;
                }
                return string.Empty;
            }
            catch
            {
                // Any exception during the lookup shows a blank cell instead of breaking the grid
                // fill.
                return string.Empty;
            }
        }

        /// <summary>
        /// コードマップ内のステータス状態を返却します
        /// </summary>
        /// <param name="key"></param>
        /// <param name="code"></param>
        /// <returns>コードマップステータスタイトル</returns>
        private string GetCodeMapStatusTitle(string key, int code, string host)
        {
            try
            {
                // A host name always wins here.
                if (!string.IsNullOrEmpty(host)) return host;
                // GroupingState shows the CompletedAll title only for that code. Every other code,
                // including int.MinValue, shows "NotYet".
                if (key.Equals("GroupingState"))
                {
                    if (code == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code)
                    {
                        // Example: a code equal to CompletedAll shows the CompletedAll title if it
                        // is defined, and the NotYet title otherwise.
                        return GenericCodeMap.GroupOf("GroupingState").IsDefined(code) ? GenericCodeMap.GroupOf("GroupingState")[code].Title : GenericCodeMap.GroupOf("GroupingState")["NotYet"].Title;
                    }
                    return GenericCodeMap.GroupOf("GroupingState")["NotYet"].Title;
                }
                if (code == int.MinValue)
                {
                    return string.Empty;
                }
                //RollCallState
                //EventState
                //GroupingState
                return GenericCodeMap.GroupOf(key).IsDefined(code) ? GenericCodeMap.GroupOf(key)[code].Title : string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// 時刻文字列をフォーマットする
        /// </summary>
        /// <param name="target">変換対象時刻文字列</param>
        /// <param name="fromFormat">変換前形式</param>
        /// <param name="toFormat">変換後形式</param>
        /// <returns>変換後文字列</returns>
        private string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat)
        {
            // With a null format provider the current culture is used for both parsing and
            // formatting.
            DateTime dt;
            // Parsing is exact, so "0930" becomes "09：30" with a full-width colon. Empty, null or
            // malformed input yields an empty string.
            if (DateTime.TryParseExact(target, fromFormat, null, System.Globalization.DateTimeStyles.None, out dt))
            {
                return dt.ToString(toFormat);
            }
            return string.Empty;
        }


        /// <summary>
        /// 表示用リストを作成します(カレンダー形式)
        /// </summary>
        private void UpdateClassListCalendar()
        {
            //日程ドロップダウン格納
            SQL_SEL061aParameters param = new SQL_SEL061aParameters();
            param.TAIKAINO = m_TaikaiNo;
            // Only heats on the picker's date are fetched, and the date is sent as eight digits in
            // yyyyMMdd form.
            param.HIDUKE = this.dateTimePicker.Value.ToString("yyyyMMdd");
            SQL_SEL061a resultSyuukeiUnits = ResultRegistration.ExecuteSQL_SEL061a(param);//1日目
            // The list is rebuilt from scratch on each call. Row index in dataGridCal must equal
            // list index, because GetCurrentClassCalendar and the print handlers read by index.
            m_calClassList.Clear();

            // Each query row becomes one list entry, except road races, which add an integrated
            // entry followed by one entry per lap.
            foreach (SQL_SEL061aUnit unit1 in resultSyuukeiUnits)
            {
                //最初のレコードを格納する
                if (AthleticEventMap.GetValue(unit1.SYUMOKUKUBUN).Category.Id.Equals("Roadrace"))
                {
                    //今選択されている日程内の、ロードレースのレコードのみ！
                    m_calClassList.Add(new ClassDataUnit(unit1));
                    // A road race first gets one integrated row with LAP 0 named "総合". Its lap
                    // rows follow it directly, so the grid shows the total above its laps.
                    m_calClassList[m_calClassList.Count - 1].LAPID = 0;
                    m_calClassList[m_calClassList.Count - 1].LAPNO = 0;
                    m_calClassList[m_calClassList.Count - 1].LAPMEI = "総合";

                    //ラップ情報を入れこむ！
                    SQL_SEL061bParameters paramLap = new SQL_SEL061bParameters();
                    // Laps are fetched with the heat's full key plus SYUMOKUNO, which means one
                    // extra query per road-race heat.
                    paramLap.TAIKAINO = m_TaikaiNo;
                    paramLap.KYOGINO = unit1.KYOGINO;
                    paramLap.SUBNO = unit1.SUBNO;
                    paramLap.ROUNDNO = unit1.ROUNDNO;
                    paramLap.KUMINO = unit1.KUMINO;
                    paramLap.SYUMOKUNO = unit1.SYUMOKUNO;
                    SQL_SEL061b resultSyuukeiUnitsLap = ResultRegistration.ExecuteSQL_SEL061b(paramLap);

                    foreach (SQL_SEL061bUnit lap in resultSyuukeiUnitsLap)
                    {
                        // Each lap row is added right after its integrated row.
                        // DisplayCalenderGrid relies on this order to carry KumiKyogiComp from the
                        // integrated row onto its laps.
                        ClassDataUnit createdCalendarData = new ClassDataUnit(unit1, lap);
                        m_calClassList.Add(createdCalendarData);
                    }
                }
                else
                {
                    //ロードレース以外の種目はそのまま格納する
                    m_calClassList.Add(new ClassDataUnit(unit1));
                }
            }
        }
        #endregion

        #region 競技### #############################################

        /// <summary>
        /// 各ﾌﾟﾘﾝﾄﾎﾞﾀﾝ押下時の処理-競技別形式
        /// </summary>
        /// <param name="prfParamShutsuryokuHouhouKB">出力方法区分</param>
        private void ExecuteExcelPrintKyogi(BaseInfo.prFlgItem prfParamShutsuryokuHouhouKB)
        {
            //DataGridViewに一レコードの行もないなら、帰る
            if (dataGridKyogi.SelectedRows.Count == 0)
            {
                // With no selection there is nothing to print, and no message is shown.
                return;
            }

            //選択されて、フィルタリングされている行たちを抽出
            List<DataGridViewRow> printTargetRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow targetRow in dataGridKyogi.SelectedRows)
            {
                if (targetRow.Visible)
                {
                    printTargetRows.Add(targetRow);
                }
            }
            if (printTargetRows.Count == 0)
            {
                PrimaryGears.ShowWarning("MN00600_MSG00", "競技を選択してください。");
                return;
            }

            //チェックボックスにチェックがついていなければ伝えて帰る
            foreach (DataGridViewRow dvrTemp in printTargetRows)
            {
                // colKUnitData holds the ClassDataUnitKyogi that DisplayKyogiGrid stored as the
                // row's last value.
                var dvrTemp2 = dvrTemp.Cells["colKUnitData"].Value as ClassDataUnitKyogi;
                List<ClassDataUnitRound> targetRounds = null;
                // With several rows selected, all rounds of each event are printed. With one row
                // selected, only the rounds ticked in the check boxes are printed.
                if (printTargetRows.Count > 1)
                {
                    targetRounds = this.SelRowToList(dvrTemp);
                }
                else
                {
                    targetRounds = this.GetCheckedRoundList(dvrTemp2.ROUNDLIST);
                }

                // Every row is checked before any output, so one event without rounds stops the
                // whole print with a warning.
                if (targetRounds.Count == 0)
                {
                    PrimaryGears.ShowWarning("MN00600_MSG00", "ラウンドを選択してください。");
                    return;
                }
            }




            //EXCEL出力パスとか作成、拡張子は決めてよい。
            string savingPath = this.AdjustPath(PrimaryGears.PrintSettings["Print"]["ExcelDir"].Value);

            //Excelに渡すデータを用意
            C06Parameter parameter = new C06Parameter(PrintingForm.KIROKU_YOUSI);
            // This table has no KUMINO or LAPNO columns; the event tab prints per round, with one
            // row per event and round.
            DataTable paramTable = new DataTable();
            paramTable.Columns.Add(new DataColumn("TAIKAINO"));
            paramTable.Columns.Add(new DataColumn("KYOGINO"));
            paramTable.Columns.Add(new DataColumn("SUBNO"));
            paramTable.Columns.Add(new DataColumn("ROUNDNO"));
            paramTable.Columns.Add(new DataColumn("PRINTTYPE"));
            foreach (DataGridViewRow dvrNowTarget in printTargetRows)
            {
                ClassDataUnitKyogi cdkNowTarget = dvrNowTarget.Cells["colKUnitData"].Value as ClassDataUnitKyogi;

                List<ClassDataUnitRound> selRowData = null;
                if (printTargetRows.Count > 1)
                {
                    selRowData = this.SelRowToList(dvrNowTarget);
                }
                else
                {
                    selRowData = this.GetCheckedRoundList(cdkNowTarget.ROUNDLIST);
                }

                foreach (ClassDataUnitRound rowData in selRowData)
                {
                    // Example: two selected events with 3 and 2 rounds give 5 rows, all carrying
                    // the same print type.
                    paramTable.Rows.Add(new object[]{
                            m_TaikaiNo,
                            cdkNowTarget.KYOGINO,
                            cdkNowTarget.SUBNO,
                            rowData.ROUNDNO,
                            GetPrintType()
                        }
                    );
                }
            }

            //単位制
            int kirokutani = 0;
            // When this method runs the event tab is showing, so the unit flag comes from
            // comboBoxKTani.
            if (tabControl1.SelectedIndex == 0)
            {
                if (comboBoxCTani.SelectedIndex == 1)
                {
                    kirokutani = 1;
                }
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                if (comboBoxKTani.SelectedIndex == 1)
                {
                    kirokutani = 1;
                }
            }


            int mixedtotalFlg = 0;//合計出力フラグ
            // The mixed total sheet is requested only when the panel is shown and ticked. The flag
            // then encodes the sheet type: 1 for program, 2 for result, 3 for the English result,
            // and 1 for anything else.
            if (this.pnlMixedTotalResult.Visible && checkBox7.Checked)
            {
                switch (GetPrintType())
                {
                    case 1:
                        mixedtotalFlg = 1;//出力する
                        break;
                    case 2:
                        mixedtotalFlg = 2;//出力する
                        break;
                    case 7:
                        mixedtotalFlg = 3;//出力する
                        break;
                    default:
                        mixedtotalFlg = 1;//出力する
                        break;
                }
            }

            //Excelに渡すデータを用意してセット
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(paramTable);
            parameter.ResultSet = resultSet;
            parameter.prflg = prfParamShutsuryokuHouhouKB;
            // Only the event-tab print sets a save path. It is empty when the ExcelDir setting is
            // blank or NULL.
            parameter.ExcelOutputSavePath = savingPath;
            parameter.KirokuTani = kirokutani;
            parameter.MixedTotaleFlg = mixedtotalFlg;

            //Excel出力
            MakeExcelIFClass exe = new MakeExcelIFClass();
            exe.Output(parameter);
        }


        /// <summary>
        /// EXCELファイル出力パスを調整し、競技会フォルダがなければ生成します
        /// </summary>
        /// <param name="strParamPath">出力先指定：プリントｾｯﾀｲにてiniファイルから読み込んだパス</param>
        /// <returns>調整済みの出力先パス</returns>
        private string AdjustPath(string strParamPath)
        {
            // The input string is returned unchanged only if it is neither empty nor NULL;
            // otherwise the result is either empty or the competition folder.
            string strReturn = strParamPath;
            // An empty setting, or the text "NULL" in any case, yields an empty path and creates
            // no folder.
            if (string.IsNullOrEmpty(strParamPath) || string.Compare(strParamPath, "NULL", true) == 0)
            {
                strReturn = string.Empty;
            }
            else
            {
                // The competition title is passed through DeleteNotUsedStr before it becomes a
                // folder name.
                string strTaikaiKanriFld = CommonFunctions.DeleteNotUsedStr(CompetitionBundler.Current.Title);
                // For example, an ExcelDir of Prints and a cleaned title of Meet give Prints\Meet,
                // which is then made absolute if it is not rooted.
                strParamPath = Path.Combine(strParamPath, strTaikaiKanriFld);
                strReturn = strParamPath;

                //絶対パスでなければフルパスに変換する
                if (!Path.IsPathRooted(strParamPath))
                {
                    // A relative setting is resolved against the process's current directory.
                    strReturn = Path.GetFullPath(strParamPath);
                }

                //フォルダがなければ作成
                if (!Directory.Exists(strReturn))
                {
                    // CreateDirectory also creates any missing parent folders of the path.
                    Directory.CreateDirectory(strReturn);
                }
            }
            return strReturn;
        }

        /// <summary>
        /// チェックボックスにチェックがついているレコードをリストへ返します
        /// </summary>
        /// <param name="work"></param>
        /// <returns>チェックボックスにチェックがついている分リスト</returns>
        private List<ClassDataUnitRound> GetCheckedRoundList(List<ClassDataUnitRound> work)
        {
            // Rounds are returned in check-box order, which is ROUNDLIST order.
            var ret = new List<ClassDataUnitRound>();
            for (int i = 0; i < m_checkBoxList.Count; i++)
            {
                if (m_checkBoxList[i].Visible && m_checkBoxList[i].Checked)
                {
                    // Check box i corresponds to ROUNDLIST[i], as filled in
                    // dataGridKyogi_SelectionChanged. Only visible boxes count, which keeps i
                    // below the round count.
                    ret.Add(work[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// リザルトCSVの出力を行います
        /// </summary>
        /// <returns>true：正常、false：異常</returns>
        private bool ExecuteResultCSVKyogi()
        {

            //DataGridViewに一レコードの行もないなら、帰る
            if (dataGridKyogi.SelectedRows.Count == 0)
            {
                return false;
            }

            //選択されて、フィルタリングされている行たちを抽出
            List<DataGridViewRow> printTargetRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow targetRow in dataGridKyogi.SelectedRows)
            {
                if (targetRow.Visible)
                {
                    printTargetRows.Add(targetRow);
                }
            }
            if (printTargetRows.Count == 0)
            {
                PrimaryGears.ShowWarning("MN00600_MSG00", "競技を選択してください。");
                return false;
            }

            //チェックボックスにチェックがついていなければ伝えて帰る
            foreach (DataGridViewRow dvrTemp in printTargetRows)
            {
                var dvrTemp2 = dvrTemp.Cells["colKUnitData"].Value as ClassDataUnitKyogi;
                // The selection rule matches the Excel path: several rows print every round, and a
                // single row prints only the ticked rounds.
                var targetRounds = printTargetRows.Count > 1 ? this.SelRowToList(dvrTemp) : this.GetCheckedRoundList(dvrTemp2.ROUNDLIST);

                if (targetRounds.Count == 0)
                {
                    PrimaryGears.ShowWarning("MN00600_MSG00", "ラウンドを選択してください。");
                    return false;
                }
            }

            // Only the CSV writer sets this result. If no round is written, it stays false and no
            // completion message is shown.
            bool result = false;	// 戻り値

            //Excelに渡すデータを用意
            ResultCSVParameter parameter;
            string date = System.DateTime.Now.ToString("yyyyMMddHHmmss");
            string strWrittenFlg = string.Empty;

            foreach (DataGridViewRow dvrTemp in printTargetRows)
            {
                var targetEvent = dvrTemp.Cells["colKUnitData"].Value as ClassDataUnitKyogi;
                var targetRounds = printTargetRows.Count > 1 ? this.SelRowToList(dvrTemp) : this.GetCheckedRoundList(targetEvent.ROUNDLIST);

                // The chained value is reset for each event, so each event's rounds start a new
                // chain. The timestamp is still shared across all events.
                strWrittenFlg = string.Empty;
                foreach (var targetRound in targetRounds)
                {
                    // The parameters identify an event round only, with no KUMINO, and a new
                    // object is made for each round.
                    parameter = new ResultCSVParameter();
                    parameter.TAIKAINO = m_TaikaiNo;
                    parameter.KYOGINO = targetEvent.KYOGINO;
                    parameter.SUBNO = targetEvent.SUBNO;
                    parameter.ROUNDNO = targetRound.ROUNDNO;
                    parameter.KYOGIMEI = targetEvent.KYOGIMEI;
                    parameter.ROUNDMEI = targetRound.ROUNDMEI;
                    parameter.SYUMOKUKUBUN = targetEvent.SYUMOKUKUBUN;
                    parameter.KIROKUKUBUN = targetEvent.KIROKUKUBUN;

                    // The same comment strings as in the calendar CSV path are attached to every
                    // round.
                    parameter.ABSENCECOMMENT = m_CommentStr;
                    parameter.FIELDCOMMENT = m_CommentStr2;

                    if (string.IsNullOrEmpty(strWrittenFlg))
                    {
                        strWrittenFlg = ResultCSV.OutputCSV(ResultCSV.ResultCSVType.AthleticEvent, parameter, date, ref result);
                    }
                    else
                    {
                        strWrittenFlg = ResultCSV.OutputCSV(ResultCSV.ResultCSVType.AthleticEvent, parameter, date, strWrittenFlg, ref result);
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// HTML出力処理
        /// </summary>
        /// <param name="selecttab"></param>
        private void ExecuteHtmlOutput(int selecttab)
        {
            if (selecttab == 0)
            {
                // HTML output needs at least one loaded row on the current tab, but it writes for
                // the whole competition, not the selection.
                if (m_calClassList.Count == 0) return;
            }
            else
            {
                if (m_kyogiClassList.Count == 0) return;
            }
            ///フォルダ先選択
            string path = string.Empty;
            // Cancelling the dialog, or getting an empty path back, ends without output.
            DialogResult res = SetFileOutputFolder(ref path);

            if (res == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(path))
                {
                    // The monitor form receives only the competition number and the chosen folder,
                    // and runs modally until it is closed.
                    Form f = new HtmlOutputStateMonitor(m_TaikaiNo, path);
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// ファイルの出力先フォルダを選択する
        /// 選択後、出力先フォルダ内に以下２つのフォルダを作成する
        /// Html
        /// Excel
        /// </summary>
        /// <param name="outputPath">出力先フォルダパス</param>
        /// <returns></returns>
        private DialogResult SetFileOutputFolder(ref string outputPath)
        {
            DialogResult res = DialogResult.None;

            // The folder dialog is rooted at the desktop.
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "ファイルの出力先フォルダを指定してください\r\nHtmlフォルダ、Excelフォルダは自動生成します";
            dlg.RootFolder = System.Environment.SpecialFolder.Desktop;

            res = dlg.ShowDialog();

            if (res == DialogResult.OK)
            {
                outputPath = dlg.SelectedPath;
                // Html and Excel sub-folders are created under the chosen folder before output.
                // Existing folders are left as they are.
                this.CreateFolder(Path.Combine(outputPath,"Html"));
                this.CreateFolder(Path.Combine(outputPath,"Excel"));
            }
            // outputPath is changed only when the result is OK; otherwise the caller's value is
            // kept.
            return res;
        }
        /// <summary>
        /// フォルダーを作る、すでにフォルダーが存在していた場合は、何もしない
        /// </summary>
        /// <param name="outputPath"></param>
        private void  CreateFolder(string outputPath)
        {
            // An existing folder is left as it is, so a repeated output reuses it.
            if (!Directory.Exists(outputPath))
            {
                Directory.CreateDirectory(outputPath);
            }

        }


        /// <summary>
        /// 一括出力処理
        /// </summary>
        /// <param name="intParamTabSelectIndex"></param>
        private void ExecuteAllProgramResultOutput(int intParamTabSelectIndex)
        {

            DialogResult res = DialogResult.None;
            if (intParamTabSelectIndex == 0)
            {
                //カレンダー
                if (m_calClassList.Count == 0) return;
            }
            else
            {
                //競技
                if (m_kyogiClassList.Count == 0) return;
            }

            // The settings dialog supplies the list kind, where 0 means program list and anything
            // else the result list, and the output kind, where 0 means one file and anything else
            // one file per category.
            AllProgramResultOutputSettei f = new AllProgramResultOutputSettei();
            res = f.ShowDialog();
            if (res == DialogResult.OK)
            {
                int intParamListKind = f.LIST_KIND;
                int intParamOutputKind = f.OUTPUT_KIND;

                ///フォルダ先選択
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                dlg.Description = "ファイルの出力先フォルダを指定してください。\r\n競技会名称のフォルダは自動生成します。";
                dlg.RootFolder = System.Environment.SpecialFolder.Desktop;
                // The folder dialog is shown only after the settings dialog returns OK.
                res = dlg.ShowDialog();

                if (res == DialogResult.OK)
                {
                    //出力先パス
                    string strOutputPath = dlg.SelectedPath;

                    //出力先に競技会名称のパス
                    string strTaikaiMei = CompetitionBundler.Current.Title;
                    // Output goes into a folder named after the competition, with characters
                    // cleaned by DeleteNotUsedStr.
                    strOutputPath = Path.Combine(strOutputPath, CommonFunctions.DeleteNotUsedStr(strTaikaiMei));
                    //競技会名称のフォルダ作成
                    CreateFolder(strOutputPath);

                    //出力対象種目ファイル名
                    List<string> fileNameList = new List<string>();


                    string strOutFileName = string.Empty;
                    // The result-list suffix is the default; list kind 0 switches to the
                    // program-list suffix.
                    string strOutFileNameRoot = "_リザルトリスト.xls";
                    if (intParamListKind == 0)
                    {
                        strOutFileNameRoot = "_プログラムリスト.xls";
                    }
                    // The extension follows the Office setting, for example "_リザルトリスト.xls" becomes
                    // "_リザルトリスト.xlsx".
                    if (PrimaryGears.OfficeVersionXlsx)
                    {
                        strOutFileNameRoot = strOutFileNameRoot.Replace(".xls", ".xlsx");
                    }




                    //タイトル用
                    DateTime dtNow = DateTime.Now;
                    // One fourteen-digit timestamp prefixes every file name from this run.
                    string dtTimeNow = dtNow.ToString("yyyyMMddHHmmss");
                    // Output kind 0 produces one file for the whole competition, named
                    // timestamp_competition plus suffix. Otherwise one file is produced per
                    // category name that is both in the master list and registered for this
                    // competition, in master-list order.
                    if (intParamOutputKind == 0)
                    {
                        //出力対象種目が全てならそのままパスルートが求める出力パス
                        strOutFileName = dtTimeNow + "_" + CommonFunctions.DeleteNotUsedStr(strTaikaiMei) + strOutFileNameRoot;
                        //ファイル名を加える
                        fileNameList.Add(strOutFileName);
                    }
                    else
                    {
                        //種目ごとなら、競技会種目名を追加した形が、、出力パスになる。競技会種目一覧を取得
                        string strPrintMei = string.Empty;
                        SQL_SEL0c07Parameters paramShubetu = new SQL_SEL0c07Parameters();
                        paramShubetu.TAIKAINO = CompetitionBundler.Current.Number;//競技会NO
                        SQL_SEL0c07 unitShubetu = Printing.ExecuteSQL_SEL0c07(paramShubetu);

                        SQL_SEL0106 unitSyubetsuMei = MasterMaintenance.ExecuteSQL_SEL0106();
                        // The master category list sets the order. CompareTo is a
                        // culture-sensitive string comparison, and 0 means the two names match.
                        foreach (SQL_SEL0106Unit unit2 in unitSyubetsuMei)
                        {
                            bool flgEastOne = false;
                            foreach (SQL_SEL0c07Unit unit in unitShubetu)
                            {
                                //競技会種目の登録があれば
                                if (unit2.SYUBETUMEI.CompareTo(unit.SYUBETUMEI) == 0)
                                {
                                    // The inner loop stops at the first match, so each master
                                    // category yields at most one file name.
                                    flgEastOne = true;//１件ある
                                    break;
                                }
                            }
                            //競技会種目の登録があれば
                            if (flgEastOne == true)
                            {
                                // The category name goes into the file name as it is, while the
                                // single-file name passes the title through DeleteNotUsedStr.
                                strPrintMei = unit2.SYUBETUMEI;
                                //種別名を付けたファイル名
                                strOutFileName = dtTimeNow + "_" + strPrintMei + strOutFileNameRoot;
                                //ファイル名を加える	
                                fileNameList.Add(strOutFileName);
                            }
                        }
                    }
                    // The monitor is given the competition number, list kind, the competition
                    // folder just created and the list of file names, and is shown modally.
                    AllProgramResultOutputStateMonitor f2 = new AllProgramResultOutputStateMonitor();
                    f2.TAIKAINO = CompetitionBundler.Current.Number;
                    f2.LIST_KIND = intParamListKind;
                    f2.OUTPUT_PATH = strOutputPath;
                    f2.FILE_NAME_LIST = fileNameList;
                    f2.ShowDialog();
                }
            }
        }

        /// <summary>
        /// グリッドビュー情報書き込みを行います
        /// </summary>
        private void DisplayKyogiGrid()
        {
            try
            {
                //競技ごとの情報とってくるメソッド動かす
                UpdateClassListKyogi();

                //データがグリッドビュー行数を下回ってしまえばグリッドビューの行をリムーブする
                if (m_kyogiClassList.Count < dataGridKyogi.Rows.Count)
                {
                    // Surplus rows are removed from the end, as on the calendar grid, so the
                    // remaining indexes stay valid.
                    for (int removeIndex = dataGridKyogi.Rows.Count - 1; removeIndex >= m_kyogiClassList.Count; removeIndex--)
                    {
                        dataGridKyogi.Rows.RemoveAt(removeIndex);
                    }
                }

                //グリッドビュー用コントロールに値をセット
                int yy = 1;
                //1行分のデータ 繰り返す
                for (int index = 0; index < m_kyogiClassList.Count; index++)
                {
                    var rowTempList = new List<object>();
                    rowTempList.Add(yy);
                    // SUBMEI is appended with no separator to both the name and the kana, unlike
                    // the calendar tab, which inserts a space.
                    rowTempList.Add(m_kyogiClassList[index].KYOGIMEI + m_kyogiClassList[index].SUBMEI);
                    rowTempList.Add(m_kyogiClassList[index].KYOGIKANA + m_kyogiClassList[index].SUBMEI);
                    // The grid has exactly six round columns, matching the six check boxes. Rounds
                    // beyond the sixth are not shown.
                    for (int round = 0; round < 6; round++)
                    {
                        if (round < m_kyogiClassList[index].ROUNDLIST.Count)
                        {
                            // A round whose every record is completed is marked with "(全済)".
                            if (m_kyogiClassList[index].ROUNDLIST[round].ALLKYOGIFLG)
                            {
                                rowTempList.Add((m_kyogiClassList[index].ROUNDLIST[round].ROUNDMEI + "(全済)"));
                            }
                            else
                            {
                                rowTempList.Add(m_kyogiClassList[index].ROUNDLIST[round].ROUNDMEI);
                            }
                        }
                        else
                        {
                            rowTempList.Add(string.Empty);
                        }
                    }
                    // The group-number cell is left blank, as on the calendar grid.
                    rowTempList.Add(string.Empty);	// グループNO
                    rowTempList.Add(m_kyogiClassList[index]);	// ユニットデータ
                    // 無条件にデータソースを設定すると、Visibleな情報がデータ構造に関わらず表示される！
                    if (index < dataGridKyogi.Rows.Count)
                    {
                        dataGridKyogi.Rows[index].SetValues(rowTempList.ToArray());
                    }
                    else
                    {
                        dataGridKyogi.Rows.Add(rowTempList.ToArray());
                    }
                    yy++;
                }

                //フィルタリングを行う
                this.UpdateFilteringKyogi();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }


        /// <summary>
        /// フィルタリング実施
        /// </summary>
        private void UpdateFilteringKyogi()
        {
            //競技フィルタ考える
            string filtertTarget = string.Empty;
            if (radioButtonKTrack.Checked)
            {
                filtertTarget = radioButtonKTrack.Tag as string;
            }
            else if (radioButtonKJump.Checked)
            {
                filtertTarget = radioButtonKJump.Tag as string;
            }
            else if (radioButtonKThrow.Checked)
            {
                filtertTarget = radioButtonKThrow.Tag as string;
            }
            else if (radioButtonKRoad.Checked)
            {
                filtertTarget = radioButtonKRoad.Tag as string;
            }
            else if (this.radioButtonKField.Checked)
            {
                filtertTarget = radioButtonKField.Tag as string;
            }

            //性別フィルタ考える
            int sexesFilter = 0;
            if (comboBoxKSexes.SelectedIndex == 1)
            {
                sexesFilter = GenericCodeMap.GroupOf("Sexes")["Male"].Code;
            }
            else if (comboBoxKSexes.SelectedIndex == 2)
            {
                sexesFilter = GenericCodeMap.GroupOf("Sexes")["Female"].Code;
            }

            //フィルタリング考える
            AthleticEventValue[] filterTargetData = null;

            // Unlike the calendar tab, the sheet choice does not change which events are listed
            // here.
            if (filtertTarget.Equals("Field") == false)
            {
                // With All, the empty string goes to GetValuesOfCategory, and the array it returns
                // decides the filter.
                filterTargetData = AthleticEventMap.GetValuesOfCategory(filtertTarget);
            }
            //フィールドの場合は投げと跳躍を取ってくる。
            if (filtertTarget.Equals("Field"))
            {
                AthleticEventValue[] typeJ = AthleticEventMap.GetValuesOfCategory("Jump");
                AthleticEventValue[] typeT = AthleticEventMap.GetValuesOfCategory("Throwing");

                // Jump values come first and throwing values after, into one array sized for both.
                filterTargetData = new AthleticEventValue[typeJ.Length + typeT.Length];

                int idx = 0;
                foreach (AthleticEventValue ev in typeJ)
                {
                    filterTargetData[idx] = ev;
                    idx++;
                }
                foreach (AthleticEventValue ev in typeT)
                {
                    filterTargetData[idx] = ev;
                    idx++;
                }
            }

            //フィルタリングされてなければ帰る
            if (!this.FilterBySelectCategory_ForKyougi(sexesFilter, filterTargetData))
            {
                return;
            }
            this.CheckRowBackgroundColorsKyogi();
        }

        /// <summary>
        /// カテゴリー種目パラメタから見つけ、フィルタリングを行います
        /// </summary>
        /// <param name="intParamSexes">フィルタ対象 性別</param>
        /// <param name="aevParamFilterTargetData">フィルタ対象 競技データ</param>
        /// <returns>成功？失敗？</returns>
        private bool FilterBySelectCategory_ForKyougi(int intParamSexes, AthleticEventValue[] aevParamFilterTargetData)
        {
            bool methodResult = false;
            ClassDataUnitKyogi cduTargetRowData = null;

            foreach (DataGridViewRow dvrRow in this.dataGridKyogi.Rows)
            {
                //対象行データを取得
                cduTargetRowData = GetCurrentClassKyogi(dvrRow.Index);
                // A row with no matching list entry stops the pass and returns false, so
                // restriping is skipped.
                if (cduTargetRowData == null)
                {
                    methodResult = false;
                    break;
                }

                // This has no null branch, unlike the calendar version. UpdateFilteringKyogi
                // always passes an array from GetValuesOfCategory or the Field merge.
                if (aevParamFilterTargetData.Length > 0)
                {
                    // A row is shown when its main or sub category matches and its sex matches, or
                    // when the sex filter is 0.
                    dvrRow.Visible = Array.Exists(aevParamFilterTargetData, value => (value.Code == cduTargetRowData.SYUMOKUKUBUN || value.Code == cduTargetRowData.SUBSYUMOKUKUBUN) && (intParamSexes == 0 || intParamSexes == cduTargetRowData.SEIBETUNO));
                    methodResult = true;
                }
                else
                {
                    dvrRow.Visible = (intParamSexes == 0 || intParamSexes == cduTargetRowData.SEIBETUNO);
                    methodResult = true;
                }
            }
            return methodResult;
        }

        /// <summary>
        /// 行の背景色を整える
        /// </summary>
        private void CheckRowBackgroundColorsKyogi()
        {
            // This uses the same striping over visible rows as the calendar grid.
            int tmp = 0;
            foreach (DataGridViewRow dvrRow in this.dataGridKyogi.Rows)
            {
                if (dvrRow.Visible)
                {
                    if (tmp % 2 == 0)
                    {
                        dvrRow.DefaultCellStyle.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        dvrRow.DefaultCellStyle.BackColor = Color.Gainsboro;
                    }
                    tmp++;
                }
            }

        }

        /// <summary>
        /// 対象行データを返します
        /// </summary>
        /// <param name="index">行番号</param>
        /// <returns>対象行データ(クラス)</returns>
        private ClassDataUnitKyogi GetCurrentClassKyogi(int index)
        {
            if (index >= 0 && index < m_kyogiClassList.Count)
            {
                return m_kyogiClassList[index];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 選択行のラウンドリストを新しいリストに追加して返します。
        /// </summary>
        /// <param name="dvrParamTarget"></param>
        /// <returns>選択中の競技のラウンドリスト</returns>
        private List<ClassDataUnitRound> SelRowToList(DataGridViewRow dvrParamTarget)
        {
            // Every round of the row's event is copied into a new list in ROUNDLIST order; the
            // event's own list is not returned.
            List<ClassDataUnitRound> methodResult = new List<ClassDataUnitRound>();
            ClassDataUnitKyogi cduTargetCells = dvrParamTarget.Cells["colKUnitData"].Value as ClassDataUnitKyogi;
            for (int i = 0; i < cduTargetCells.ROUNDLIST.Count; i++)
            {
                methodResult.Add(cduTargetCells.ROUNDLIST[i]);
            }
            return methodResult;
        }

        /// <summary>
        /// 表示用リストを作成します(競技形式)
        /// </summary>
        private void UpdateClassListKyogi()
        {
            //競技（小競技ごと）
            SQL_SEL0c04Parameters paramKyogi = new SQL_SEL0c04Parameters();
            // One query returns the whole competition. Its rows are grouped here into events keyed
            // by KYOGINO and SUBNO, each holding its distinct rounds in query order.
            paramKyogi.TAIKAINO = m_TaikaiNo;
            SQL_SEL0c04 resultSyuukeiUnits = Printing.ExecuteSQL_SEL0c04(paramKyogi);
            m_kyogiClassList.Clear();

            ClassDataUnitKyogi createdClass;
            int roundIndex;

            foreach (SQL_SEL0c04Unit unit in resultSyuukeiUnits)
            {
                //同じ競技・小競技が既にあるか探す
                createdClass = m_kyogiClassList.Find(u => u.KYOGINO == unit.KYOGINO && u.SUBNO == unit.SUBNO);

                if (createdClass == null)
                {
                    //●データ新規作成ーーー
                    createdClass = new ClassDataUnitKyogi(unit);
                    // The KUMIWAKEFLG of the first row seen for a round is the one stored.
                    createdClass.AddDataUnitRound(unit.ROUNDNO, unit.ROUNDMEI, unit.KUMIWAKEFLG);
                    // A round starts as completed only if its first record is Completed.
                    // int.MinValue means no state and counts as not completed.
                    createdClass.ROUNDLIST[createdClass.ROUNDLIST.Count - 1].ALLKYOGIFLG = unit.KYOGIFLG == int.MinValue ? false : unit.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code;//競技全済フラグを設定
                    m_kyogiClassList.Add(createdClass);
                }
                else
                {
                    // Rounds are matched by ROUNDNO, and a new one is appended in query order.
                    roundIndex = createdClass.ROUNDLIST.FindIndex(u => u.ROUNDNO == unit.ROUNDNO);
                    if (roundIndex == -1)
                    {
                        //●ラウンド単位
                        createdClass.AddDataUnitRound(unit.ROUNDNO, unit.ROUNDMEI, unit.KUMIWAKEFLG);
                        createdClass.ROUNDLIST[createdClass.ROUNDLIST.Count - 1].ALLKYOGIFLG = unit.KYOGIFLG == int.MinValue ? false : unit.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code;//競技全済フラグを設定
                    }
                    else if (createdClass.ROUNDLIST[roundIndex].ALLKYOGIFLG)
                    {
                        //全済のままなら、常に上書きし続ける
                        createdClass.ROUNDLIST[roundIndex].ALLKYOGIFLG = unit.KYOGIFLG == int.MinValue ? false : unit.KYOGIFLG == GenericCodeMap.GroupOf("EventState")["Completed"].Code;//競技全済フラグを設定
                    }
                }
            }
        }


        #endregion

        #region 所属#################################
        /// <summary>
        /// 所属種別変更時
        /// </summary>
        private void cmbSyozokuKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only one of the two club grids is visible at a time, and printing and reloading
                // follow this same index.
                if (cmbSyozokuKind.SelectedIndex == 0)
                {
                    this.dataGridSyozoku.Visible = true;
                    this.dataGridKojinSyozokuti.Visible = false;
                }
                else if (cmbSyozokuKind.SelectedIndex == 1)
                {
                    this.dataGridKojinSyozokuti.Visible = true;
                    this.dataGridSyozoku.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }


        /// <summary>
        /// 各ﾌﾟﾘﾝﾄﾎﾞﾀﾝ押下時の処理-所属別形式
        /// </summary>
        /// <param name="fimParamIsPrint">出力方法区分</param>
        private void ExecuteExcelPrintSyozoku(BaseInfo.prFlgItem fimParamIsPrint)
        {
            try
            {
                if (cmbSyozokuKind.SelectedIndex == 0)
                {
                    // Only an empty grid returns silently. A grid with rows but no selection
                    // reaches the warning below.
                    if (this.dataGridSyozoku.Rows.Count == 0)
                    {
                        return;
                    }
                    List<int> lstSyozokuNo = new List<int>();
                    foreach (DataGridViewRow dvr in this.dataGridSyozoku.SelectedRows)
                    {
                        // Column 0 holds the club code, which is converted to an int.
                        lstSyozokuNo.Add(Convert.ToInt32(dvr.Cells[0].Value));
                    }

                    if (lstSyozokuNo.Count == 0)
                    {
                        PrimaryGears.ShowWarning("MN00600_MSG00", "選択行がありません。");
                        return;
                    }
                    // Codes are passed to Excel in ascending order, not in selection order.
                    lstSyozokuNo.Sort((x, y) => x - y);


                    //Excelに渡すデータを用意
                    DataTable dtTemp;
                    dtTemp = new DataTable();
                    dtTemp.Columns.Add(new DataColumn("SYOZOKUNO"));
                    foreach (int intSyozokuNo in lstSyozokuNo)
                    {
                        dtTemp.Rows.Add(new object[] { intSyozokuNo });
                    }

                    DataSet dsTemp = new DataSet();
                    dsTemp.Tables.Add(dtTemp);

                    // C062401 carries the competition number, the output mode and the sorted club
                    // codes in a SYOZOKUNO column.
                    C062401 syozokuC0624 = new C062401();
                    syozokuC0624.TAIKAINO = m_TaikaiNo;
                    syozokuC0624.prflg = fimParamIsPrint;
                    syozokuC0624.ResultSet = dsTemp;

                    // メイン処理呼び出し
                    MakeExcelIFClass exe = new MakeExcelIFClass();
                    exe.Output(syozokuC0624);

                }
                else if (cmbSyozokuKind.SelectedIndex == 1)
                {
                    if (this.dataGridKojinSyozokuti.Rows.Count == 0)
                    {
                        return;
                    }
                    List<int> lstSyozokuTiNo = new List<int>();
                    foreach (DataGridViewRow dvr in this.dataGridKojinSyozokuti.SelectedRows)
                    {
                        // Column 0 of the individual-club grid holds SYOZOKUTINO.
                        lstSyozokuTiNo.Add(Convert.ToInt32(dvr.Cells[0].Value));
                    }

                    if (lstSyozokuTiNo.Count == 0)
                    {
                        PrimaryGears.ShowWarning("MN00600_MSG00", "選択行がありません。");
                        return;
                    }
                    // x - y sorts the codes in ascending order, as for the club codes above.
                    lstSyozokuTiNo.Sort((x, y) => x - y);


                    //Excelに渡すデータを用意
                    DataTable dtTemp;
                    dtTemp = new DataTable();
                    dtTemp.Columns.Add(new DataColumn("SYOZOKUTINO"));
                    foreach (int intSyozokuTiNo in lstSyozokuTiNo)
                    {
                        dtTemp.Rows.Add(new object[] { intSyozokuTiNo });
                    }

                    DataSet dsTemp = new DataSet();
                    dsTemp.Tables.Add(dtTemp);

                    // The individual-club variant uses C062402, with its codes in a SYOZOKUTINO
                    // column.
                    C062402 syozokuC0624 = new C062402();
                    syozokuC0624.TAIKAINO = m_TaikaiNo;
                    syozokuC0624.prflg = fimParamIsPrint;
                    syozokuC0624.ResultSet = dsTemp;

                    // メイン処理呼び出し
                    MakeExcelIFClass exe = new MakeExcelIFClass();
                    exe.Output(syozokuC0624);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }
        /// <summary>
        /// グリッドビュー情報書き込みを行います
        /// </summary>
        private void DisplaySyozokuGrid()
        {
            try
            {
                // Each call queries only the club kind currently chosen and fills only that grid;
                // the other grid keeps its previous rows.
                if (this.cmbSyozokuKind.SelectedIndex == 0)
                {
                    //所属のリストを取得
                    SQL_SEL0205Parameters param = new SQL_SEL0205Parameters();
                    param.TAIKAINO = m_TaikaiNo;
                    SQL_SEL0205 resultGetSyozoku = CompetitionManagement.ExecuteSQL_SEL0205(param);

                    //データがグリッドビュー行数を下回ってしまえばグリッドビューの行をリムーブする
                    if (dataGridSyozoku.Rows.Count > resultGetSyozoku.Items.Length)
                    {
                        // Surplus rows are removed from the end so the grid never has more rows
                        // than the query returned.
                        for (int removeIndex = dataGridSyozoku.Rows.Count - 1; removeIndex >= resultGetSyozoku.Items.Length; removeIndex--)
                        {
                            dataGridSyozoku.Rows.RemoveAt(removeIndex);
                        }
                    }

                    //クラス格納用リスト作成
                    List<SQL_SEL0205Unit> targetWorkTable = new List<SQL_SEL0205Unit>();
                    targetWorkTable.AddRange(resultGetSyozoku.Items);

                    int intSyozokuRow = 0;
                    //グリッドビュー用コントロールに値をセット
                    foreach (SQL_SEL0205Unit targetWork in targetWorkTable)
                    {
                        List<object> rowTempList = new List<object>();
                        // Column 0 gets SYOZOKUNO, which ExecuteExcelPrintSyozoku reads back with
                        // Convert.ToInt32.
                        rowTempList.Add(targetWork.SYOZOKUNO);
                        rowTempList.Add(targetWork.SYOZOKUMEI);
                        rowTempList.Add(targetWork.SYOZOKUKANA);
                        rowTempList.Add(targetWork.SYOZOKUSEISIKI);
                        rowTempList.Add(targetWork.SYOZOKURYAKU);
                        rowTempList.Add(targetWork.SYOZOKUTIMEI);
                        rowTempList.Add(targetWork.KOJIN_DANSHI_CNT);
                        rowTempList.Add(targetWork.KOJIN_JOSHI_CNT);
                        rowTempList.Add(targetWork.KOJIN_GOKEI_CNT);
                        rowTempList.Add(targetWork.TEAM_DANSHI_CNT);
                        rowTempList.Add(targetWork.TEAM_JOSHI_CNT);
                        rowTempList.Add(targetWork.TEAM_GOKEI_CNT);
                        //無条件にデータソースを設定すると、Visibleな情報がデータ構造に関わらず表示される！
                        if (intSyozokuRow < dataGridSyozoku.Rows.Count)
                        {
                            dataGridSyozoku.Rows[intSyozokuRow].SetValues(rowTempList.ToArray());
                        }
                        else
                        {
                            dataGridSyozoku.Rows.Add(rowTempList.ToArray());
                        }
                        // The club grids are neither filtered nor restriped after filling.
                        intSyozokuRow++;
                    }
                }
                else if (this.cmbSyozokuKind.SelectedIndex == 1)
                {
                    //所属のリストを取得
                    SQL_SEL0c10Parameters param = new SQL_SEL0c10Parameters();
                    // The individual-club query uses only the competition number.
                    param.TAIKAINO = m_TaikaiNo;
                    SQL_SEL0c10 resultGetSyozoku = Printing.ExecuteSQL_SEL0c10(param);

                    //データがグリッドビュー行数を下回ってしまえばグリッドビューの行をリムーブする
                    if (dataGridKojinSyozokuti.Rows.Count > resultGetSyozoku.Items.Length)
                    {
                        for (int removeIndex = dataGridKojinSyozokuti.Rows.Count - 1; removeIndex >= resultGetSyozoku.Items.Length; removeIndex--)
                        {
                            dataGridKojinSyozokuti.Rows.RemoveAt(removeIndex);
                        }
                    }

                    //クラス格納用リスト作成
                    List<SQL_SEL0c10Unit> targetWorkTable = new List<SQL_SEL0c10Unit>();
                    targetWorkTable.AddRange(resultGetSyozoku.Items);

                    int intSyozokuRow = 0;
                    //グリッドビュー用コントロールに値をセット
                    foreach (SQL_SEL0c10Unit targetWork in targetWorkTable)
                    {
                        List<object> rowTempList = new List<object>();
                        // Column 0 gets SYOZOKUTINO, which the individual-club print reads back.
                        rowTempList.Add(targetWork.SYOZOKUTINO);
                        rowTempList.Add(targetWork.SYOZOKUTIMEI);
                        rowTempList.Add(targetWork.SYOZOKUTIKANA);
                        rowTempList.Add(targetWork.KOJIN_DANSHI_CNT);
                        rowTempList.Add(targetWork.KOJIN_JYOSHI_CNT);
                        rowTempList.Add(targetWork.KOJIN_GOKEI_CNT);
                        rowTempList.Add(targetWork.TEAM_DANSHI_CNT);
                        rowTempList.Add(targetWork.TEAM_JOSHI_CNT);
                        rowTempList.Add(targetWork.TEAM_GOKEI_CNT);
                        //無条件にデータソースを設定すると、Visibleな情報がデータ構造に関わらず表示される！
                        if (intSyozokuRow < dataGridKojinSyozokuti.Rows.Count)
                        {
                            dataGridKojinSyozokuti.Rows[intSyozokuRow].SetValues(rowTempList.ToArray());
                        }
                        else
                        {
                            dataGridKojinSyozokuti.Rows.Add(rowTempList.ToArray());
                        }
                        intSyozokuRow++;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.SystemError, ex);
            }
        }

        #endregion
    }
}
