/*
 * Lists the wind-measured events of the chosen day on the left grid and wind readings on the right
 * grid, and lets the user assign a reading to an event heat, release an assignment, type a reading
 * in, or delete an unassigned one. Readings come from a serial device through OnReceive or from
 * the CM06000 dialog, and exist only as right-grid rows until assigned, when they are inserted
 * into the database. MN01000_Load rebuilds both grids, carrying unassigned rows (null hidden id
 * cell) over through miwariateList. Entering the page fixes _taikaino and the date range and opens
 * the device; leaving closes it and clears the right grid, discarding unassigned readings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.Anemometry;
using MiteVio.DRADEBEX.UtilityEfml.Utility;

namespace MiteVio.DRADEBEX.MN01000
{
    /// <summary>
    /// 【時間測定】風力測定一覧
    /// </summary>
    [PageDefinition(PageType.Track, "MN01000")]    // ←←← 画面 ID が入ります
    [PageLinkage(new string[] { "CM06000" })]
    public partial class MN01000 : UserControl, IPage, IHostFunctionClient
    {
        #region Define

        #endregion Define

        #region Attribute


        // フォーカス
        int[] focus = new int[2];

        // 選択肢
        List<WindData> miwariateList = new List<WindData>();

        // 外部機器使用時
        private DeviceDataUnit _device;

        // 直前のページ ID
        private string _relativePageId;

        // イベント番号
        private int _taikaino;


        #endregion Attribute

        #region Operation for IPage

        /// <summary>
        /// ページを一位に特定する ID を取得します。
        /// </summary>
        public string PageId
        {
            // Must match the ID given in the PageDefinition attribute on the class.
            get { return "MN01000"; }
        }

        /// <summary>
        /// ページの名称を取得します。
        /// </summary>
        public string PageName
        {
            get { return "風力測定一覧画面"; }
        }

        /// <summary>
        /// ページの表示本体となるコントロールを取得します。
        /// </summary>
        public Control Control
        {
            // The page is its own display body, so the host receives this UserControl instance.
            get { return this; }
        }
        #endregion Operation for IPage

        #region Operation for PageHost

        /// <summary>
        /// このページのホスト機能です。
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>
        /// ページホストから渡された API を取得します。
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return this.hostFunctions; }
        }

        #endregion Operation for PageHost

        #region Constructor

        // Builds the controls, registers the host functions and prepares printing; it reads no
        // competition data, which waits for OnPageChanged.
        public MN01000()
        {
            this.InitializeComponent();

            // Right alignment lines up values such as "+1.2m/s" and "-0.4m/s"; it has to follow
            // InitializeComponent, because the column exists only after it.
            this.furyokuDataGridView.Columns["furyoku"].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;

            try
            {
                // These ids are the strings OnHostFunctionCalled compares against and the keys
                // used to disable entries below, so all three places must use the same spelling.
                this.HostFunctions.Register(new PageHostFunction[]
                {
                    new PageHostFunction("EXCEL", "EXCEL起動", true),
                    new PageHostFunction("PRINT", "EXCEL印刷", true),
                    new PageHostFunction("READINI", "INI読込", true, FunctionIconAlignment.Sequent),
                    new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Sequent),
                });
                // The handler is attached only after Register succeeds; a failure in either step
                // is logged and construction continues.
                this.HostFunctions.Called += this.OnHostFunctionCalled;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }

            // With Excel present, the template path and print settings are loaded once here,
            // before any EXCEL or PRINT call can reach ExecuteExcelPrint.
            if (PrimaryGears.MSExcelExists == true)
            {
                // 印刷設定格納用クラスのインスタンス化
                PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
            }
            else
            {
                // Without Excel both Excel-based functions are disabled, so ExecuteExcelPrint is
                // reached from the host only when Excel exists.
                this.HostFunctions["EXCEL"].Enabled = false;
                this.HostFunctions["PRINT"].Enabled = false;
            }
        }

        /// <summary>
        /// ページホストがこのページの機能を呼び出した事を通知します。
        /// </summary>
        /// <param name="e">引数です。</param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // EXCEL and PRINT share ExecuteExcelPrint and differ only in the print flag passed.
            if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                // EXCEL起動
                this.ExecuteExcelPrint(BaseInfo.prFlgItem.print_no);
                return;
            }
            else if (e.CalledFunction.Id.Equals("PRINT"))
            {
                // プリント
                this.ExecuteExcelPrint(BaseInfo.prFlgItem.print);
                return;
            }
            else if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                // 画面の再表示
                this.MN01000_Load();
                // Rebuilds both grids for the date already in the picker; unassigned readings
                // survive because MN01000_Load carries them over.
                return;
            }
            else if (e.CalledFunction.Id.Equals("READINI"))
            {
                // iniファイル読込
                PrimaryGears.MissionSettings.Reload();

                // 既存のデバイス接続を解除する
                this.CloseDevice();

                // 再設定
                this.ReadDevice();
                // The old device is closed before ReadDevice builds a new one, so a port held by
                // the old unit is released before the freshly read settings open one again;
                // CheckDevice then warns if the new device failed to open.
                this.CheckDevice();
            }
        }

        /// <summary>
        /// ページが選択される直前と直後、描画された直後に呼ばれます。
        /// </summary>
        /// <param name="e">引数です。</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Any exception raised while entering or leaving is logged and the rest of the
            // handling is skipped.
            try
            {
                // Once an entry has recorded a relative page, only events naming that same page
                // are handled; the value is cleared on leaving, so the next entry is accepted from
                // any page.
                if (!String.IsNullOrEmpty(_relativePageId) && !e.RelativePageId.Equals(_relativePageId))
                {
                    return;
                }

                if (e.OccurredEvent == PageHostEvent.PageEntered)
                {
                    // 直前のページ ID を取得
                    _relativePageId = e.RelativePageId;

                    // With no valid current competition _taikaino keeps its earlier value, which
                    // is 0 before any valid entry.
                    if (CompetitionBundler.Current.IsValid == true)
                    {
                        // 既存のイベント情報がある場合は取得しておく
                        _taikaino = CompetitionBundler.Current.Number;
                    }

                    // When the entry names CM06000 as the relative page, the date reset and reload
                    // are skipped, so the picker and both grids stay as they were;
                    // buttonTenyuryoku_Click performs its own reload.
                    if (_relativePageId != "CM06000")
                    {
                        GetFocus();
                        // The selection is restored on the rows present before GetHiduke rebuilds
                        // the grids.
                        SelectFocus(focus[0], focus[1]);                        
                        GetHiduke();
                    }

                    // 外部機器設定
                    this.ReadDevice();
                    // The device is opened on every entry, including returns from CM06000, and
                    // closed on every leave, so the port is held only while this page is shown.
                    this.CheckDevice();
                }
                else if (e.OccurredEvent == PageHostEvent.PageLeaving)
                {
                    // 外部機器切断
                    this.CloseDevice();
                    // Clearing the recorded page lets the next PageEntered pass the guard at the
                    // top whatever page it comes from.
                    _relativePageId = string.Empty;

                    // グリッドのクリア
                    furyokuDataGridView.Rows.Clear();
                }
            }
            catch (Exception exp)
            {
                // Logged only; the page stays in whatever partial state it reached.
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }
        #endregion Operation for PageHost

        /// <summary>
        /// 日付の再設定
        /// </summary>
        private void GetHiduke()
        {
            // 最大値・最小値の初期化
            dateTimePicker1.MinDate = DateTimePicker.MinimumDateTime;
            // The limits are widened first so that the new MaxDate and MinDate cannot clash with
            // the old range; if the new period lay wholly before the old one, setting MaxDate
            // below the old MinDate would otherwise throw.
            dateTimePicker1.MaxDate = DateTimePicker.MaximumDateTime;

            // 最大値・最小値の設定
            dateTimePicker1.MaxDate = CompetitionBundler.Current.EndPeriod;
            dateTimePicker1.MinDate = CompetitionBundler.Current.StartPeriod;

            // 日付がイベント開催期間中の場合は当日を設定
            DateTime t = DateTime.Today;
            // For a three-day period with today as its second day, today is chosen; when today
            // lies after the period, its first day is chosen.
            if ((t >= dateTimePicker1.MinDate) && (t <= dateTimePicker1.MaxDate))
            {
                // Setting Value raises ValueChanged only when the value changes, which already
                // reloads; the explicit call below covers the case where the date stays the same,
                // so a reload can run twice here.
                dateTimePicker1.Value = t;
            }
            else
            {
                dateTimePicker1.Value = CompetitionBundler.Current.StartPeriod;
            }
            MN01000_Load();
        }

        // Step order matters: GetMiwariate must read the right grid before AddMiwariate clears it,
        // and the later steps only append. The right grid ends up as unassigned readings, then
        // assigned readings from earlier days, then those of the selected day in event order
        // (added by SetKyogiGrid), then those from later days. An exception stops the rebuild part
        // way and is only logged.
        private void MN01000_Load()
        {
            try
            {
                // 各グリッドフォーカス状態取得
                GetFocus();

                // 割当までの一覧格納
                GetMiwariate();

                // グリッドにデータを追加
                AddMiwariate();

                // 測定一覧（測定日が開催日より前）
                SetFuryokuGridKako();

                // 競技一覧
                SetKyogiGrid();

                // 測定一覧（測定日が開催日より後）
                SetFuryokuGridMirai();
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// フォーカス取得
        /// </summary>
        private void GetFocus()
        {
            // 競技グリッドのフォーカス取得
            if (this.kyogiDataGridView.RowCount > 0)
            {
                // CurrentRow is read only when the grid has rows; with an empty grid the
                // previously stored index is kept.
                focus[0] = this.kyogiDataGridView.CurrentRow.Index;
            }

            // 風力グリッドのフォーカス取得
            if (this.furyokuDataGridView.RowCount > 0)
            {
                focus[1] = this.furyokuDataGridView.CurrentRow.Index;
            }
        }

        /// <summary>
        /// フォーカス設定
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void SelectFocus(int a, int b)
        {
            // The left index is clamped to the last row; with 5 rows and a of 7, row 4 is
            // selected.
            if (this.kyogiDataGridView.RowCount > 0)
            {
                // Each non-empty grid takes focus in turn, so the right grid holds focus when both
                // have rows.
                this.kyogiDataGridView.Focus();
                if (a < this.kyogiDataGridView.RowCount)
                {
                    this.kyogiDataGridView.CurrentCell = this.kyogiDataGridView.Rows[a].Cells[0];
                }
                else
                {
                    this.kyogiDataGridView.CurrentCell = this.kyogiDataGridView.Rows[this.kyogiDataGridView.RowCount - 1].Cells[0];
                }
            }

            if (this.furyokuDataGridView.RowCount > 0)
            {
                this.furyokuDataGridView.Focus();
                this.furyokuDataGridView.CurrentCell = this.furyokuDataGridView.Rows[b].Cells[0];
            }
        }

        /// <summary>
        /// 競技一覧
        /// </summary>
        private void SetKyogiGrid()
        {
            // Only the left grid is cleared; the right grid already holds the unassigned and
            // earlier-day rows, and this method appends to it.
            this.kyogiDataGridView.Rows.Clear();

            // 風力測定対象の競技情報を取得
            SQL_SEL0a05Parameters parameters = new SQL_SEL0a05Parameters();
            // The picker date is sent as an eight-digit year, month, day string.
            parameters.HIDUKE = String.Format("{0:yyyyMMdd}", dateTimePicker1.Value);
            parameters.TAIKAINO = _taikaino;
            // Restricts the list to the event category whose code AthleticEventMap gives for
            // "TrackInWindy".
            parameters.SYUMOKUKUBUN
                = AthleticEventMap.GetValue("TrackInWindy").Code;

            SQL_SEL0a05 a05 = Anemometry.ExecuteSQL_SEL0a05(parameters);

            // cnt both indexes a05.Items and serves as the left-grid row index at the colour
            // change below; this holds because the grid was just cleared and gets exactly one row
            // per unit.
            int cnt = 0;
            foreach (SQL_SEL0a05Unit a05Unit in a05)
            {
                // 開始時間表示
                string kaisiTime = a05.Items[cnt].KAISI.ToString().Insert(2, ":");

                // 競技状態取得
                string state = null;

                // 競技状態設定
                if (a05Unit.KYOGIFLG == null)
                {
                    state = "";
                }
                else
                {
                    // A null KYOGIFLG shows an empty state; otherwise the title is looked up in
                    // the "EventState" code group.
                    state = GenericCodeMap.GroupOf("EventState").GetValue(a05Unit.KYOGIFLG).Title;
                }

                // 既割当数量取得
                SQL_SEL0a06 a06 = Anemometry.ExecuteSQL_SEL0a06
                    (new SQL_SEL0a06Parameters()
                    {
                        TAIKAINO = _taikaino,
                        KYOGINO = a05.Items[cnt].KYOGINO,
                        SUBNO = a05.Items[cnt].SUBNO,
                        ROUNDNO = a05.Items[cnt].ROUNDNO,
                        KUMINO = a05.Items[cnt].KUMINO
                    });

                // The heat name shown in both grids comes from this lookup rather than from the
                // query row.
                string kumimei = CommonFunctions.GetKumiMeiByShutsuryokuKB
                    (_taikaino, a05Unit.KYOGINO, a05Unit.SUBNO, a05Unit.ROUNDNO, a05Unit.KUMINO);

                // グリッドにデータ格納
                if (a06.Items.Length > 0)
                {
                    // A non-empty a06 means the heat already has a stored reading: its ID goes
                    // into the hidden sumi column, which buttonWariate_Click checks to refuse a
                    // second assignment and buttonKaijo_Click searches to find the row to restore.
                    // Only Items[0] is used, so one reading per heat is shown.
                    this.kyogiDataGridView.Rows.Add(
                        kaisiTime,
                        a05Unit.KYOGIMEI,
                        a05Unit.ROUNDMEI,
                        kumimei,
                        state,
                        a06.Items[0].ID,
                        a05Unit.KYOGINO,
                        a05Unit.SUBNO,
                        a05Unit.ROUNDNO,
                        a05Unit.KUMINO);

                    // 済みの競技の色を変更
                    for (int i = 0; i < 5; i++)
                    {
                        // Greys the five visible columns to mark the heat as assigned.
                        this.kyogiDataGridView.Rows[cnt].Cells[i].Style.ForeColor = SystemColors.GrayText;
                    }

                    // The unit suffix added here is stripped again by buttonWariate_Click before a
                    // value is stored.
                    string s = a06.Items[0].FURYOKU.ToString() + "m/s";

                    // グリッドにデータ格納
                    this.furyokuDataGridView.Rows.Add
                        (string.Format("{0:HH:mm}",a06.Items[0].ENTRY_TIME),
                        s,
                        a05Unit.KYOGIMEI,
                        a05Unit.ROUNDMEI,
                        kumimei,
                        a06.Items[0].ID,
                        String.Format("{0:HH:mm:ss}", a06.Items[0].ENTRY_TIME),
                        a05Unit.KUMINO);
                }
                else
                {
                    // グリッドにデータ格納
                    this.kyogiDataGridView.Rows.Add(
                        kaisiTime,
                        a05Unit.KYOGIMEI,
                        a05Unit.ROUNDMEI,
                        kumimei,
                        state,
                        null,
                        a05Unit.KYOGINO,
                        a05Unit.SUBNO,
                        a05Unit.ROUNDNO,
                        a05Unit.KUMINO);
                }
                cnt += 1;
            }
        }

        /// <summary>
        /// 割当までの一覧格納
        /// </summary>
        private void GetMiwariate()
        {
            // Rows with a null hidden id are unassigned readings, which exist only in the grid;
            // assigned rows are skipped because the later steps rebuild them from the database.
            if (this.furyokuDataGridView.RowCount > 0)
            {
                // 風力グリッドから未割当てリストにデータ移行
                for (int i = 0; i < this.furyokuDataGridView.RowCount; i++)
                {
                    if (this.furyokuDataGridView.Rows[i].Cells["id"].Value == null)
                    {
                        WindData windData = new WindData();
                        // Values are copied as displayed text, so the "m/s" suffix and time
                        // formats pass through unchanged when AddMiwariate re-adds them.
                        windData.FURYOKU = this.furyokuDataGridView.Rows[i].Cells["furyoku"].Value.ToString();
                        windData.SOKUTEI_TIME = this.furyokuDataGridView.Rows[i].Cells["sokuteiTime"].Value.ToString();
                        windData.SOKUTEI_TIME2 = this.furyokuDataGridView.Rows[i].Cells["sokuteitime2"].Value.ToString();
                        miwariateList.Add(windData);
                    }
                }

                // Sorts by the hidden second-precision time in descending string order, so
                // "14:05:10" comes before "14:02:00".
                miwariateList.Sort(
                    delegate(WindData x, WindData y)
                    {
                        return string.Compare(y.SOKUTEI_TIME2 , x.SOKUTEI_TIME2);
                    });
            }
        }
        /// <summary>
        /// 未割当ての風力データをグリッドに再格納
        /// </summary>
        private void AddMiwariate()
        {
            // 風力グリッドのクリア
            this.furyokuDataGridView.Rows.Clear();

            // 風力グリッドに測定時間・風力格納
            foreach (WindData wd in miwariateList)
            {
                // Only the time, wind and hidden time columns are filled; leaving the id cell null
                // keeps the row unassigned, and the list is emptied afterwards so the next load
                // starts fresh.
                this.furyokuDataGridView.Rows.Add(
                                wd.SOKUTEI_TIME,
                                wd.FURYOKU,
                                null,
                                null,
                                null,
                                null,
                                wd.SOKUTEI_TIME2,
                                null);
            }

            // リスト初期化
            miwariateList.Clear();
        }

        /// <summary>
        /// 測定一覧格納（測定日が開催日より前）
        /// </summary>
        private void SetFuryokuGridKako()
        {
            // Fetches every stored reading of the competition; only those dated before the
            // selected day are kept.
            SQL_SEL0a04Parameters sql_04 = new SQL_SEL0a04Parameters();
            sql_04.TAIKAINO = _taikaino;

            SQL_SEL0a04 s04 = Anemometry.ExecuteSQL_SEL0a04(sql_04);

            // Turning year, month and day digits into one integer gives a larger number for a
            // later day, so plain integer comparison orders the dates.
            int gyomu =
                Convert.ToInt32(string.Format("{0:yyyyMMdd}", dateTimePicker1.Value));

            int cnt = 0;
            foreach (SQL_SEL0a04Unit s04Unit in s04)
            {
                int sokuteiTime = Convert.ToInt32(string.Format("{0:yyyyMMdd}", s04.Items[cnt].ENTRY_TIME));

                // Readings on the selected day itself are left to SetKyogiGrid, and later ones to
                // SetFuryokuGridMirai.
                if (sokuteiTime < gyomu)
                {
                    SQL_SEL0a03Parameters sql_03 = new SQL_SEL0a03Parameters();

                    sql_03.TAIKAINO = _taikaino;
                    sql_03.KYOGINO = s04.Items[cnt].KYOGINO;
                    sql_03.SUBNO = s04.Items[cnt].SUBNO;
                    sql_03.ROUNDNO = s04.Items[cnt].ROUNDNO;

                    // The event lookup uses event, sub and round numbers without the heat, and
                    // only its first row supplies the event and round names; the heat name comes
                    // from the lookup below using KUMINO.
                    SQL_SEL0a03 s03 = Anemometry.ExecuteSQL_SEL0a03(sql_03);

                    string kumimei =
                        CommonFunctions.GetKumiMeiByShutsuryokuKB
                        (_taikaino, s04Unit.KYOGINO, s04Unit.SUBNO, s04Unit.ROUNDNO, s04Unit.KUMINO);

                    string s = s04.Items[cnt].FURYOKU.ToString() + "m/s";

                    // グリッドにデータ格納
                    this.furyokuDataGridView.Rows.Add(
                            string.Format("{0:MM/dd}", s04.Items[cnt].ENTRY_TIME),
                            s,
                            s03.Items[0].KYOGIMEI,
                            s03.Items[0].ROUNDMEI,
                            kumimei,
                            s04.Items[cnt].ID,
                            String.Format("{0:HH:mm:ss}", s04.Items[0].ENTRY_TIME),
                            s04.Items[cnt].KUMINO);

                    // A grey first cell is what buttonKaijo_Click reads as "not the selected day",
                    // so readings from other days cannot be released on this page.
                    for (int i = 0; i < 5; i++)
                    {
                        this.furyokuDataGridView.Rows[this.furyokuDataGridView.RowCount - 1].Cells[i].Style.ForeColor = SystemColors.GrayText;
                    }
                }
                cnt += 1;
            }
        }

        /// <summary>
        /// 測定一覧格納（測定日が開催日より後）
        /// </summary>
        private void SetFuryokuGridMirai()
        {
            SQL_SEL0a04Parameters sql_04 = new SQL_SEL0a04Parameters();
            sql_04.TAIKAINO = _taikaino;

            // Same query as SetFuryokuGridKako; this pass keeps only readings dated after the
            // selected day.
            SQL_SEL0a04 s04 = Anemometry.ExecuteSQL_SEL0a04(sql_04);

            int gyomu =
                Convert.ToInt32(string.Format("{0:yyyyMMdd}", dateTimePicker1.Value));

            int cnt = 0;
            foreach (SQL_SEL0a04Unit s04Unit in s04)
            {
                int sokuteiTime = Convert.ToInt32(string.Format("{0:yyyyMMdd}", s04.Items[cnt].ENTRY_TIME));

                // Strictly later days; rows are greyed below in the same way, so they also cannot
                // be released here.
                if (sokuteiTime > gyomu)
                {
                    SQL_SEL0a03Parameters sql_03 = new SQL_SEL0a03Parameters();

                    sql_03.TAIKAINO = _taikaino;
                    sql_03.KYOGINO = s04.Items[cnt].KYOGINO;
                    sql_03.SUBNO = s04.Items[cnt].SUBNO;
                    sql_03.ROUNDNO = s04.Items[cnt].ROUNDNO;

                    SQL_SEL0a03 s03 = Anemometry.ExecuteSQL_SEL0a03(sql_03);
                    
                    string kumimei =
                        CommonFunctions.GetKumiMeiByShutsuryokuKB
                        (_taikaino, s04Unit.KYOGINO, s04Unit.SUBNO, s04Unit.ROUNDNO, s04Unit.KUMINO);

                    string s = s04.Items[cnt].FURYOKU.ToString() + "m/s";

                    // グリッドにデータ格納
                    this.furyokuDataGridView.Rows.Add(
                            string.Format("{0:MM/dd}", s04.Items[cnt].ENTRY_TIME),
                            s,
                            s03.Items[0].KYOGIMEI,
                            s03.Items[0].ROUNDMEI,
                            kumimei,
                            s04.Items[cnt].ID,
                            String.Format("{0:HH:mm:ss}", s04.Items[0].ENTRY_TIME),
                            s04.Items[cnt].KUMINO);

                    for (int i = 0; i < 5; i++)
                    {
                        this.furyokuDataGridView.Rows[this.furyokuDataGridView.RowCount - 1].Cells[i].Style.ForeColor = SystemColors.GrayText;
                    }
                }
                cnt += 1;
            }
        }

        /// <summary>
        /// 割り当てボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonWariate_Click(object sender, EventArgs e)
        {
            // Needs a row in both grids; when either grid is empty the click does nothing and
            // shows no message.
            try
            {
                // ①組合せ選択中か確認（競技グリッド・風力グリッド１行目にレコードがある場合のみ）
                if (this.kyogiDataGridView.RowCount > 0
                    && this.furyokuDataGridView.RowCount > 0)
                {
                    // The selected heat must have no ID in its hidden sumi cell and the selected
                    // reading no ID in its hidden id cell; otherwise a warning names the side to
                    // reselect.
                    if (this.kyogiDataGridView.CurrentRow.Cells["sumi"].Value == null)
                    {
                        if (this.furyokuDataGridView.CurrentRow.Cells["id"].Value == null)
                        {
                            ////////////////////
                            // ビジネスロジック
                            ////////////////////
                            for (int i = 0; i < 5; i++)
                            {
                                // Colours and names set here are provisional; the reload below
                                // rebuilds both grids from the database.
                                this.kyogiDataGridView.CurrentRow.Cells[i].Style.ForeColor = SystemColors.GrayText;
                            }

                            // 流れ風力グリッドにデータ入力
                            this.furyokuDataGridView.CurrentRow.Cells["wariateKyogiName"].Value = this.kyogiDataGridView.CurrentRow.Cells["kyogiName"].Value;
                            this.furyokuDataGridView.CurrentRow.Cells["roundFuryoku"].Value = this.kyogiDataGridView.CurrentRow.Cells["roundKyougi"].Value;
                            this.furyokuDataGridView.CurrentRow.Cells["kumiFuryoku"].Value = this.kyogiDataGridView.CurrentRow.Cells["kumiKyougi"].Value;

                            this.furyokuDataGridView.CurrentRow.Cells["kumiNoFuryoku"].Value = this.kyogiDataGridView.CurrentRow.Cells["kumiNoKyougi"].Value;

                            // 割当てＩＤ取得
                            SQL_SEL0a01 s01 = Anemometry.ExecuteSQL_SEL0a01();
                            // The next ID is Column1 of SQL_SEL0a01 plus one, or 1 when that value
                            // is zero or less; 41 gives 42.
                            int id = s01.Items[0].Column1;

                            int c_id = 0;
                            if (id > 0)
                            {
                                c_id = id + 1;
                            }
                            else
                            {
                                c_id = 1;
                            }

                            // 登録用クラスにデータを格納する
                            SQL_INS0a01Parameters parameters = new SQL_INS0a01Parameters();
                            parameters.ID = c_id;
                            parameters.TAIKAINO = _taikaino;
                            // The heat key comes from the hidden number columns filled by
                            // SetKyogiGrid.
                            parameters.KYOGINO = Convert.ToInt32(this.kyogiDataGridView.CurrentRow.Cells["kyogiNumber"].Value);
                            parameters.SUBNO = Convert.ToInt32(this.kyogiDataGridView.CurrentRow.Cells["subNumber"].Value);
                            parameters.ROUNDNO = Convert.ToInt32(this.kyogiDataGridView.CurrentRow.Cells["roundNumber"].Value);
                            parameters.KUMINO = Convert.ToInt32(this.kyogiDataGridView.CurrentRow.Cells["kumiNoKyougi"].Value);

                            // 風力/測定時間取得 テーブル挿入
                            string s = this.furyokuDataGridView.CurrentRow.Cells["furyoku"].Value.ToString().Replace("m/s", "");

                            // "+1.2m/s" is stored as "+1.2".
                            parameters.FURYOKU = s;

                            string day = string.Format("{0:yyyy/MM/dd}", dateTimePicker1.Value);

                            // The stored time joins the picker date with the hidden time text, so
                            // a reading taken at "14:05:10" is stored at that time on the selected
                            // day.
                            parameters.ENTRY_TIME =
                                DateTime.Parse(day + " " + (string)this.furyokuDataGridView.CurrentRow.Cells["sokuteitime2"].Value);

                            Anemometry.ExecuteSQL_INS0a01(parameters);

                            // 済み表示
                            this.kyogiDataGridView.CurrentRow.Cells["sumi"].Value = parameters.ID;
                            // Setting the id before reloading makes GetMiwariate skip this row, so
                            // the reading is not carried over as unassigned and appears only once,
                            // rebuilt by SetKyogiGrid.
                            this.furyokuDataGridView.CurrentRow.Cells["id"].Value = parameters.ID;

                            ////////////////////
                            // 画面再表示
                            ////////////////////
                            GetFocus();
                            // GetFocus runs before the reload to capture the selection, and
                            // SelectFocus restores the same row indexes afterwards.
                            MN01000_Load();
                            SelectFocus(focus[0], focus[1]);
                        }
                        else
                        {
                            PrimaryGears.ShowWarning
                                ("MN01000_MSG01",
                                    "画面右で未割当ての風力データを選択してください"
                                    );
                        }
                    }
                    else
                    {
                        PrimaryGears.ShowWarning
                            ("MN01000_MSG02",
                                "画面左で未割当てのデータを選択してください"
                                );
                    }
                }
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }
        /// <summary>
        /// 割当解除ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonKaijo_Click(object sender, EventArgs e)
        {
            try
            {
                // 割り当て中か確認（風速グリッド１行目にレコードがある場合のみ）
                if (this.furyokuDataGridView.RowCount > 0)
                {
                    // A non-null id marks an assigned reading; unassigned rows get the warning
                    // asking for an assigned one.
                    if (this.furyokuDataGridView.CurrentRow.Cells["id"].Value != null)
                    {
                        // Assigned readings of the selected day come from SetKyogiGrid with
                        // default colours, while other days' readings are greyed, so only the
                        // former pass this check.
                        if (this.furyokuDataGridView.CurrentRow.Cells[0].Style.ForeColor != SystemColors.GrayText)
                        {
                            int c_id = Convert.ToInt32(this.furyokuDataGridView.CurrentRow.Cells["id"].Value);

                            if (PrimaryGears.ShowQuestion("MN01000_MSG03"
                            ,"画面右で選択された風力情報の割り当てを解除します"
                            , MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                int gridCnt = 0;
                                // Scans the left grid for the row whose sumi equals the reading's
                                // ID; selected-day rows have such a match because SetKyogiGrid
                                // wrote the same ID into both grids.
                                while (Convert.ToInt32(this.kyogiDataGridView.Rows[gridCnt].Cells["sumi"].Value) != Convert.ToInt32(c_id))
                                {
                                    ++gridCnt;
                                }

                                this.furyokuDataGridView.CurrentRow.Cells["wariateKyogiName"].Value = null;
                                this.furyokuDataGridView.CurrentRow.Cells["roundFuryoku"].Value = null;
                                this.furyokuDataGridView.CurrentRow.Cells["kumiFuryoku"].Value = null;
                                for (int i = 0; i < 5; i++)
                                {
                                    this.kyogiDataGridView.Rows[gridCnt].Cells[i].Style.ForeColor = SystemColors.WindowText;
                                }
                                
                                this.kyogiDataGridView.Rows[gridCnt].Cells["sumi"].Value = null;

                                // Removes the stored assignment; the reading itself stays in the
                                // grid.
                                Anemometry.ExecuteSQL_DEL0a01(new SQL_DEL0a01Parameters() { ID = c_id });

                                // Clearing the id before reloading makes GetMiwariate treat the
                                // row as unassigned, so the reading returns to the unassigned list
                                // instead of vanishing with the database row.
                                this.furyokuDataGridView.CurrentRow.Cells["id"].Value = null;

                                this.furyokuDataGridView.CurrentRow.Cells["kumiNoFuryoku"].Value = null;

                                GetFocus();
                                MN01000_Load();
                                SelectFocus(focus[0],focus[1]);
                            }
                        }
                        else
                        {
                            PrimaryGears.ShowWarning
                                ("MN01000_MSG04", 
                                "当日のデータしか解除できません"
                                    ); 
                        }
                    }
                    else
                    {
                        PrimaryGears.ShowWarning
                            ("MN01000_MSG05",
                            "画面右で割当て済のデータ(当日分)を選択してください"
                                );
                    }
                }                
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }

        /// <summary>
        /// 手入力ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTenyuryoku_Click(object sender, EventArgs e)
        {
            try
            {
                // 画面切り替え
                DialogResult dr = PrimaryGears.ShowDialog("CM06000");

                SharedData data;
                // Only OK adds a reading; None and every other result leave the grids unchanged.
                switch (dr)
                {
                    case DialogResult.OK:                        

                        // 戻り画面よりデータ取得
                        data = PrimaryGears.GetSharedData("CM06000");

                        // The reading is stamped with the current clock time rather than the
                        // picker date, and the hidden long time feeds both the sort in
                        // GetMiwariate and the time parsed in buttonWariate_Click.
                        this.furyokuDataGridView.Rows.Add(
                            System.DateTime.Now.ToShortTimeString(),
                            data.Volatilly["Furyoku"].ToString() + "m/s",
                            null,
                            null,
                            null,
                            null,
                            System.DateTime.Now.ToLongTimeString(),
                            null);

                        // 画面の再表示
                        GetFocus();
                        // The reload moves the new row into its sorted place among the unassigned
                        // readings.
                        MN01000_Load();
                        SelectFocus(focus[0], focus[1]);
                        break;

                    case DialogResult.None:
                        break;
                }
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSakujo_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.furyokuDataGridView.RowCount > 0)
                {
                    // Assigned rows are protected; releasing them first is required before
                    // deletion.
                    if (this.furyokuDataGridView.CurrentRow.Cells["id"].Value != null)
                    {
                        PrimaryGears.ShowWarning
                            ("MN01000_MSG06",
                                "割当て済のデータは削除できません"
                            );
                    }
                    else
                    {
                        if (PrimaryGears.ShowQuestion("MN01000_MSG07",
                            "画面右で選択された風力情報を削除します",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Unassigned readings have no database row, so removing the grid row
                            // deletes the reading completely.
                            this.furyokuDataGridView.Rows.RemoveAt(this.furyokuDataGridView.CurrentRow.Index);
                        }                        
                    }
                }
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }

        /// <summary>
        /// 日付変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Also runs when GetHiduke or the limit changes move the value, besides user edits.
            this.MN01000_Load();
        }

        #region 印刷

        /// <summary>
        /// 印刷処理
        /// </summary>
        /// <param name="prFlg"></param>
        private void ExecuteExcelPrint(BaseInfo.prFlgItem prFlg)
        {
            try
            {
                // Only the print flag and the competition number are passed on; the output itself
                // is left to MakeExcelIFClass.Output.
                C100101 clsC1 = new C100101();
                clsC1.prflg = prFlg;

                #region 画面グローバル領域への格納

                clsC1.TAIKAINO = _taikaino;

                #endregion 画面グローバル領域への格納

                MakeExcelIFClass clsMakeExcelIF = new MakeExcelIFClass();
                clsMakeExcelIF.Output(clsC1);
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }
        #endregion 印刷

        #region 外部デバイス
        /// <summary>
        /// デバイスの初期化を行います
        /// </summary>
        private void ReadDevice()
        {
            try
            {
                // iniファイルよりデバイスへの接続を行います
                string type = string.Empty;
                string port = string.Empty;

                try
                {
                    // Both values come from the "TrackWind" section; if either is missing the user
                    // is told, the error logged, and the host sent back to the previous page,
                    // leaving _device as it was.
                    type = PrimaryGears.MissionSettings["TrackWind"]["Type"].Value;
                    port = PrimaryGears.MissionSettings["TrackWind"]["ComPort"].Value;
                }
                catch (Exception exp)
                {
                    PrimaryGears.ShowError
                        ("MN01000_MSG00",
                            "iniファイルからデバイス設定の読込みに失敗しました。ログを確認してください。"
                    );
                    LogSender.SendTraceLog(TraceType.Error, exp);
                    PrimaryGears.BackToPrevious();
                    return;
                }

                // A new unit is built on every call, so a Receive handler is attached to each
                // instance only once.
                _device = new DeviceDataUnit(type, port);
                
                // Opening is attempted only when the unit reports it is enabled; a disabled unit
                // stays closed without a warning.
                if (_device.ENABLE)
                {
                    // 外部機器使用可能時
                    _device.OpenDevice();
                }

                if (_device.IsOpend)
                {
                    this.viewPortName.Text = port;
                    this.checkBoxCOMAccess.Enabled = true;
                    this.checkBoxCOMAccess.Checked = true;

                    // Readings reach OnReceive only while the device is open.
                    _device.Receive += new DataReceivedEventHandler(this.OnReceive);
                }
                else
                {
                    this.viewPortName.Text = "未接続";
                    this.checkBoxCOMAccess.Enabled = false;
                    this.checkBoxCOMAccess.Checked = false;
                }
                // Called directly because setting Checked raises CheckedChanged only when the
                // value changes, and the status label must reflect the new device either way.
                this.checkBoxCOMAccess_CheckedChanged(this, new EventArgs());
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// デバイスとの接続を切断します。
        /// </summary>
        private void CloseDevice()
        {
            if (_device == null)
            {
                // 初期化前時はなにもしない
                return;
            }

            if (_device.IsOpend)
            {
                _device.CloseDevice();
            }
            // Clearing the field makes a second CloseDevice and a later CheckDevice do nothing
            // until ReadDevice builds a new unit.
            _device = null;
        }

        /// <summary>
        /// 起動時のエラーを表示します
        /// </summary>
        private void CheckDevice()
        {
            try
            {
                if (this._device == null)
                {
                    return;
                }

                // Warns only when the settings enable the device but opening failed; a device
                // disabled in the settings is silent.
                if (!this._device.IsOpend && this._device.ENABLE)
                {
                    PrimaryGears.ShowWarning
                        ("MN01000_MSG00",
                            "シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。"
                        );
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// 受信コールバックです。
        /// </summary>
        /// <param name="r">引数です。</param>
        private void OnReceive(ReceptionHelper r)
        {
            try
            {
                // Missing fields default to no sign, 0 meters and 0 hundredths.
                string sign = string.IsNullOrEmpty(r.GetBodyData("Sign")) ? string.Empty : r.GetBodyData("Sign");
                string m = string.IsNullOrEmpty(r.GetBodyData("Meters")) ? "0" : r.GetBodyData("Meters");
                string c = string.IsNullOrEmpty(r.GetBodyData("Centis")) ? "0" : r.GetBodyData("Centis");

                // Sign "-", meters "1" and centis "25" give "-1.25".
                string vStr = string.Format("{0}{1}.{2}", sign, m, c);

                double num;
                if (Double.TryParse(vStr, out num))
                {
                    // 小数点以下2桁目以降は切り上げる
                    int decimalIndex = vStr.IndexOf('.');
                    int cnt;

                    // With two or more decimals the value is rounded up to one decimal: 1.25
                    // becomes 13/10 = 1.3, and -1.25 becomes -12/10 = -1.2, since rounding up
                    // moves toward positive.
                    if (decimalIndex != -1 && ((cnt = vStr.Length - (decimalIndex + 1)) >= 2))
                    {
                        // 小数点以下2桁目以降がある場合
                        num = Math.Ceiling(num * 10.0) / 10.0;
                    }
                    // A plus sign is added only for positive values, so 1.3 shows "+1.3" and zero
                    // shows "0.0".
                    vStr = string.Format("{0}{1:F1}", (num > 0.0) ? "+" : string.Empty, num);

                    // The row is appended at the bottom without a reload; it joins the sorted
                    // unassigned list at the next MN01000_Load.
                    this.furyokuDataGridView.Rows.Add(
                                                System.DateTime.Now.ToShortTimeString(),
                                                vStr + "m/s",
                                                null,
                                                null,
                                                null,
                                                null,
                                                System.DateTime.Now.ToLongTimeString(),
                                                null);
                }

            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// 受信チェックボックスのチェック状態を変更した際に呼びます。
        /// </summary>
        /// <param name="sender">引数です。</param>
        /// <param name="e">引数です。</param>
        private void checkBoxCOMAccess_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Enabled is set by ReadDevice from whether the device opened; the check state
                // here changes only the status label's text and colour.
                if (this.checkBoxCOMAccess.Enabled)
                {
                    // 外部機器使用時
                    if (this.checkBoxCOMAccess.Checked == true)
                    {
                        this.viewDeviceStatus.BackColor = Color.ForestGreen;
                        // Shows the device type from the settings with a receiving or disconnected
                        // suffix.
                        this.viewDeviceStatus.Text = string.Format("{0} 受信中", this._device.TYPE);
                    }
                    else
                    {
                        this.viewDeviceStatus.BackColor = Color.Gray;
                        this.viewDeviceStatus.Text = string.Format("{0} 切断", this._device.TYPE);
                    }

                    this.viewDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    // 外部機器未使用時
                    this.viewDeviceStatus.BackColor = Color.LightGray;
                    this.viewDeviceStatus.Text = "未接続";
                    this.viewDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch (Exception exp)
            {
                LogSender.SendTraceLog(TraceType.Error, exp);
            }
        }
        #endregion 外部デバイス

        /// <summary>
        /// 風力格納用クラス
        /// </summary>
        private class WindData
        {
            // 風力
            private string _furyoku;
            /// <summary>
            /// Holds the wind text with its "m/s" suffix, copied from the grid.
            /// </summary>
            public string FURYOKU
            {
                set { _furyoku = value; }
                get { return _furyoku; } 
            }

            // 測定時間
            private string _time;
            public string SOKUTEI_TIME
            {
                set { _time = value; }
                get { return _time; }
            }

            // 測定時間２
            private string _time2;
            /// <summary>
            /// The hidden second-precision time, used for sorting and for the stored entry time.
            /// </summary>
            public string SOKUTEI_TIME2
            {
                set { _time2 = value; }
                get { return _time2; }
            }
        }
    }
}
