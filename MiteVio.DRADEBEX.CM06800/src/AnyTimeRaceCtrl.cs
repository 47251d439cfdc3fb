/*
 * Shows a meet's aggregation groups, the ranked results of the selected group and, for relay
 * kinds, the running order of the selected result row. Initialized builds the group list with
 * DispSyukeiList, which fills m_SyukeiSetInfoList and has DispStatus mark each group. Selecting a
 * group runs DgvSyukeiList_CurrentCellChanged, which loads entrants into m_SyukeiKekkaList, sorts
 * them with CompareJyuni and writes one grid row per item. The flag sumir keeps the order handler
 * idle until the grid and that list match row for row. A timer refreshes statuses, and
 * AnyTimeRaceCtrl_release stops it and clears the grids and result lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.MN01600;

namespace MiteVio.DRADEBEX.CM06800
{
    /// <summary>
    /// 随時競技順位記録入力
    /// </summary>
    public class AnyTimeRaceCtrl : UserControl
    {
        #region " 変数定義 "

        //Polling
        private Timer m_PollingTimer;                                                                       //Pollingタイマー
        /// <summary>
        /// Read again at the end of Initialized, and the timer is started only when it is positive.
        /// Nothing after load changes it, so the polling period is fixed for the life of the
        /// control.
        /// </summary>
        private int m_Interval;                                                                             //Pollingタイマー
        // 大会データ
        private int m_TaikaiNo;
        // Sep_GridSyukeiList InitialComplete flg
        private bool sumir = false;
        // エスケープ文字用
        private SQL_SEL060a m_DataSEL060a = null;
        // 競技者出場人数
        private int m_NumberOfParticipants;
        // 競技者欠場人数
        private int m_NumberOfAbsentees;

        /// <summary>
        /// 集計部リスト定義クラス
        /// </summary>
        private class SYUKEI_SET_INFO
        {
            /// <summary>
            /// Aggregation number this set row belongs to. Several rows can share one number, one
            /// row per event, sub and round in the group.
            /// </summary>
            public int SYUKEINO { get; set; }
            /// <summary>
            /// Event, sub and round together identify the set row. GetKyogiMei matches result
            /// entrants on these three plus SYUKEINO, and DispStatus queries event state with them.
            /// </summary>
            public int KYOGINO { get; set; }
            public int SUBNO { get; set; }
            public int ROUNDNO { get; set; }
            /// <summary>
            /// For combined events DispSyukeiList stores the sub event's kind here rather than the
            /// parent kind.
            /// </summary>
            public int SYUMOKUKUBUN { get; set; }
            /// <summary>
            /// For combined events this is the sub event's record class, as with the kind above.
            /// </summary>
            public int KIROKUKUBUN { get; set; }
            /// <summary>
            /// For combined events this is the parent name, a space and the sub name. The record
            /// dialog uses it as the dictionary key for each event.
            /// </summary>
            public string KYOGIMEI { get; set; }
        }

        /// <summary>
        /// Holds the set rows of every group, filled by DispSyukeiList. DispStatus, GetKyogiMei and
        /// the record dialog each filter it by SYUKEINO, so it must be filled before any of them
        /// runs.
        /// </summary>
        private List<SYUKEI_SET_INFO> m_SyukeiSetInfoList = new List<SYUKEI_SET_INFO>();

        //集計結果リスト
        private List<MN01300DataUnit> m_SyukeiKekkaList = new List<MN01300DataUnit>();

        // 組拡張情報
        private List<KumiExteDataUnit> m_KumiExteInfoList = new List<KumiExteDataUnit>();

        // コメント
        private string mCommentStr = string.Empty;

        // 画面印刷用ファイルパス
        private string mPrintScreenFilePath = string.Empty;
        #endregion " 変数定義 "

        #region " セルの項目番号 "

        // 集計一覧グリッドの項目番号
        /// <summary>集計No</summary>
        private const int CS_SDGV_CLM_SYUKEI_NO = 0;
        /// <summary>集計名</summary>
        private const int CS_SDGV_CLM_SYUKEI_MEI = 1;
        /// <summary>集計名（英字）</summary>
        private const int CS_SDGV_CLM_SYUKEI_MEI_ENG = 2;
        /// <summary>ステータス</summary>
        private const int CS_SDGV_CLM_STATUS = 3;
        /// <summary>ステータスコード</summary>
        private const int CS_SDGV_CLM_STATUS_CODE = 4;
        /// <summary>種目区分</summary>
        private const int CS_SDGV_CLM_SYUMOKU_KUBUN = 5;
        /// <summary>記録区分</summary>
        private const int CS_SDGV_CLM_KIROKU_KUBUN = 6;
        /// <summary>混成FLAG</summary>
        private const int CS_SDGV_CLM_MIXED_FLG = 7;

        // 結果一覧グリッドの項目番号
        // 所属名
        private const int CS_RDGV_CLM_SHOZOKUMEI_KANA = 4;
        // コメント
        private const int CS_RDGV_CLM__COMMENT = 6;

        #endregion " セルの項目番号 "

        #region " コンストラクタ・デストラクタ "

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AnyTimeRaceCtrl()
        {
            // Only builds the controls and wires the designer events. No data is loaded until
            // Initialized is called.
            InitializeComponent();
        }

        #endregion " コンストラクタ・デストラクタ "

        #region " フォームイベント "

        /// <summary>
        /// FORM_LOAD
        /// </summary>
        public void Initialized()
        {
            // Any failure inside this block is only logged, so a partly loaded screen can remain.
            // The timer starts only if every step before the Start call succeeded.
            try
            {
                // タイマー
                this.m_PollingTimer = new Timer();
                try
                {
                    // Reload is configured in seconds and converted to milliseconds. A missing or
                    // non-numeric value leaves 0, which disables polling.
                    this.m_Interval = Convert.ToInt32(PrimaryGears.MissionSettings["Flag"]["Reload"].Value) * 1000;
                }
                catch
                {
                    this.m_Interval = 0;
                }

                // The Tick handler is attached only for a positive interval, so a zero interval
                // never polls even if the timer were started.
                if (this.m_Interval > 0)
                {
                    // Interval has to be set before the timer starts. The WinForms timer rejects
                    // values below 1, and the positive check above rules those out.
                    this.m_PollingTimer.Interval = this.m_Interval;
                    this.m_PollingTimer.Tick += new EventHandler(this.OnPolling);
                }
                // The timer stays stopped while the lists are built, so a tick cannot refresh
                // half-loaded data. It starts only at the end.
                this.m_PollingTimer.Stop();

                // 大会データ
                if (CompetitionBundler.Current.IsValid)
                {
                    // m_TaikaiNo keeps its previous value, 0 on a first load, when no valid
                    // competition is current, and every query below then runs with that meet
                    // number.
                    this.m_TaikaiNo = CompetitionBundler.Current.Number;
                }

                // コメントを設定
                this.mCommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

                // エスケープ文字用
                this.m_DataSEL060a = ResultRegistration.ExecuteSQL_SEL060a();

                // 集計部一覧の作成
                this.DispSyukeiList();

                // 結果一覧の集計結果を取得
                if (this.DgvSyukeiList.Rows.Count > 0)
                {
                    // Loads results for the current group directly, since the grid's handler was
                    // detached during the build.
                    this.DgvSyukeiList_CurrentCellChanged(this, new EventArgs());
                }
                else
                {
                    // With no groups the order grid is put in its disabled look here, because the
                    // selection handler that would normally choose the look is not run.
                    this.SetDisableOrderGrid();
                }

                // Defaults the record display to 1/100.
                this.cmbKiroku.SelectedIndex = 0;

                // 「出場」、「欠場」ラベルの更新
                this.UpdateParticipantsAndAbsenteesLabel();

                if (this.m_Interval > 0)
                {
                    this.m_PollingTimer.Start();
                }
            }
            catch (Exception err)
            {
                // Logged only. If the exception happened before the Start call, polling stays off
                // until Initialized runs again.
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// FORM_CLOSED
        /// </summary>
        public void AnyTimeRaceCtrl_release()
        {
            try
            {
                // ポーリング解除
                this.m_PollingTimer.Stop();

                // 画面クリア
                this.DgvSyukeiList.Rows.Clear();
                // The result and order grids are cleared together with the backing lists, so no
                // stale grid row can later be used as an index into m_SyukeiKekkaList.
                this.DgvResultList.Rows.Clear();
                this.DgvOrderList.Rows.Clear();

                // The lists are emptied after the grids. Because DgvSyukeiList is already empty,
                // the precision handler, which runs if the combo reset below changes the index,
                // finds no group rows and returns at once.
                this.m_SyukeiKekkaList.Clear();
                this.m_KumiExteInfoList.Clear();

                // ComboBox1
                this.cmbKiroku.SelectedIndex = 0;
                // Clearing the flag makes the result grid ignore cell changes until the next full
                // load.
                this.sumir = false;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// ポーリング処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPolling(object sender, EventArgs e)
        {
            // Polling refreshes only the status cells of the group list. The result grid is
            // rebuilt only on a group or precision change, on AnyTimeRaceCtrl_ReLoad, or from
            // Initialized.
            try
            {
                // 集計一覧を更新
                this.DispStatus();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// Wired in InitializeComponent, so it also fires when code changes SelectedIndex. One case
        /// is Initialized setting index 0 on a combo with no selection yet, which makes the result
        /// grid build a second time.
        /// </summary>
        private void cmbKiroku_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing the precision rebuilds the whole result grid, because record strings
                // are formatted while rows are added.
                DgvSyukeiList_CurrentCellChanged(this, new EventArgs());
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 記録台帳参照ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnClickButtonRekidai(object sender, EventArgs e)
        {
            try
            {
                // Needs a selected group. Cell 0 is the aggregation number and cell 6 the record
                // class passed to the dialog.
                if(this.DgvSyukeiList.Rows.Count == 0)
                {
                    PrimaryGears.ShowWarning("MN01300_MSG05", "画面左上で行を選択してください");
                    return;
                }
                // Both branches read the record class from cell 6 of the current group row and
                // store it as KIROKUKUBUN next to LIST in the dialog's shared data.
                int intKirokuKubn = 0;
                SharedData sharedData = null;
                // The current group's set rows are taken from m_SyukeiSetInfoList by aggregation
                // number. Their count chooses between the two dialogs.
                int intCurrentRowSyukeiNo = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[ 0 ].Value);
                List<SYUKEI_SET_INFO> lstUnitList2 = this.m_SyukeiSetInfoList.FindAll(searchInfo => intCurrentRowSyukeiNo == searchInfo.SYUKEINO);
                // Groups with two or more events use the multi-event dialog, with one list per
                // event name. Dictionary.Add throws on a duplicate event name, and that exception
                // is caught and logged below.
                if  (lstUnitList2.Count >= 2)
                {
                    // The shared data object for the dialog id is fetched first. KIROKUKUBUN and
                    // LIST are stored in it before ShowDialog is called with the same id.
                    sharedData = PrimaryGears.GetSharedData("CM02601");

                    // Keyed by event name, with one list of SEL0607 rows per event of the group.
                    Dictionary<string, List<CM02600DataUnit>> unt2600DictRekidaiKirokuLIST = new Dictionary<string, List<CM02600DataUnit>>();
                    foreach(SYUKEI_SET_INFO untDialogLIST in lstUnitList2)
                    {
                        // パラメータの作成
                        SQL_SEL0607Parameters para = new SQL_SEL0607Parameters();

                        // 大会No
                        para.TAIKAINO = this.m_TaikaiNo;
                        // 競技No
                        para.KYOGINO = untDialogLIST.KYOGINO;
                        // 種別
                        para.SABUNO = untDialogLIST.SUBNO;

                        // SQLの評価
                        SQL_SEL0607 sqlResult = ResultRegistration.ExecuteSQL_SEL0607(para);
                        // 結果の成型
                        List<CM02600DataUnit> unt2600RekidaiKirokuData = new List<CM02600DataUnit>();

                        // Each query row becomes one CM02600DataUnit, kept in the order the query
                        // returns.
                        foreach (SQL_SEL0607Unit sqlItem in sqlResult)
                        {
                            unt2600RekidaiKirokuData.Add(new CM02600DataUnit(sqlItem));
                        }

                        // The wrapper carries number, name and list. Only the name and the list go
                        // into the dictionary.
                        SetRekidaiKirokuData untRekidaiKirokuData = new SetRekidaiKirokuData(untDialogLIST.KYOGINO, untDialogLIST.KYOGIMEI, unt2600RekidaiKirokuData);
                        unt2600DictRekidaiKirokuLIST.Add(untRekidaiKirokuData.KYOGIMEI, untRekidaiKirokuData.LIST);
                    }
                    intKirokuKubn = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[/* Kubun */ 6].Value);
                    sharedData.Volatilly.SetValue("KIROKUKUBUN", intKirokuKubn);
                    sharedData.Volatilly.SetValue("LIST", unt2600DictRekidaiKirokuLIST);

                    // Reached only after the records of every event were added. A failure in any
                    // query lands in the catch below, and no dialog opens.
                    PrimaryGears.ShowDialog("CM02601");
                }
                else
                {
                    // A single-event group, or one with no set rows, uses the single-list dialog.
                    // All queried records go into one list.
                    sharedData = PrimaryGears.GetSharedData("CM02600");

                    // 出力用リストを作成
                    List<CM02600DataUnit> lstRekidaiKirokuData = new List<CM02600DataUnit>();

                    // With zero set rows this loop does nothing and the dialog opens with an empty
                    // list. With one set row the list holds that event's records only.
                    foreach (SYUKEI_SET_INFO untDialogLIST in lstUnitList2)
                    {
                        // パラメータの作成
                        SQL_SEL0607Parameters para = new SQL_SEL0607Parameters();

                        // 大会No
                        para.TAIKAINO = this.m_TaikaiNo;
                        // 競技No
                        para.KYOGINO = untDialogLIST.KYOGINO;
                        // 種別
                        para.SABUNO = untDialogLIST.SUBNO;

                        // SQLの評価
                        SQL_SEL0607 sqlResult = ResultRegistration.ExecuteSQL_SEL0607(para);

                        foreach (SQL_SEL0607Unit sqlItem in sqlResult)
                        {
                            lstRekidaiKirokuData.Add(new CM02600DataUnit(sqlItem));
                        }
                    }
                    // データを渡す
                    sharedData.Volatilly.SetValue("LIST", lstRekidaiKirokuData);

                    // 記録区分
                    intKirokuKubn = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[/* Kubun */ 6].Value);
                    sharedData.Volatilly.SetValue("KIROKUKUBUN", intKirokuKubn);

                    // 参照ダイアログを表示
                    PrimaryGears.ShowDialog("CM02600");
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// 画面印刷ボタンのクリックイベント
        /// </summary>
        private void btnPrintScreen_Click(object sender, EventArgs e)
        {
            try
            {
                // The capture is saved next to the entry executable, printed from that file, and
                // then deleted.
                Assembly assembly = Assembly.GetEntryAssembly();
                // Location is the full path of the entry assembly. GetDirectoryName strips the
                // file name, so the capture is written into the executable's folder.
                string  s = assembly.Location;
                // The file name is fixed, so each click reuses the same path and overwrites any
                // capture left from before.
                this.mPrintScreenFilePath = Path.GetDirectoryName(s) + "\\NansPrintScreen.png";

                // 画面キャプチャ
                Bitmap bmp = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                // The bitmap has the primary screen's size, and the copy starts at the screen
                // origin, so only the primary screen is captured.
                Graphics g = Graphics.FromImage(bmp);
                g.CopyFromScreen(new Point(0, 0), new Point(0, 0), bmp.Size);
                g.Dispose();

                // 保存先を指定しキャプチャイメージを保存
                bmp.Save(this.mPrintScreenFilePath);
                // The bitmap is released once saved. pd_PrintPage loads the image again from the
                // file rather than using this bitmap.
                bmp.Dispose();

                // 印刷
                System.Drawing.Printing.PrintDocument pd=new System.Drawing.Printing.PrintDocument();
                // The page handler has to be attached before Print, which calls it while printing
                // and returns only after the pages are done. That is why the file can be deleted
                // right after.
                pd.PrintPage+= new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
                // Prints on the default printer with default settings, without showing a print
                // dialog.
                pd.Print();

                // ファイルを削除
                File.Delete(this.mPrintScreenFilePath);
            }
            catch (Exception err)
            {
                // When printing or saving fails, the delete above is skipped and the capture file
                // stays beside the executable until a later click overwrites it.
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        ///  印刷プレビューのイメージを描写
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The image is loaded from mPrintScreenFilePath, which btnPrintScreen_Click sets
            // before it calls Print.
            Image img=Image.FromFile(this.mPrintScreenFilePath);
            // Printed at half size, 10 units from the top left, on a single page.
            e.Graphics.DrawImage(img, 10, 10, img.Width / 2, img.Height / 2);
            e.HasMorePages = false;
            //ファイルの登録を解除（ファイルの削除ができないので）
            img.Dispose();
        }

        #endregion " フォームイベント "

        #region " グリッドイベント "

        /// <summary>
        /// Rebuilds the result grid for the group in the current row. It is the group grid's
        /// handler once DispSyukeiList attaches it, and Initialized, the precision combo and
        /// AnyTimeRaceCtrl_ReLoad also call it directly. sender and e are not used.
        /// </summary>
        private void DgvSyukeiList_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // With an empty group list there is no current row to read, so it returns before
                // changing anything. The counts and labels keep their previous values.
                if (this.DgvSyukeiList.Rows.Count == 0)
                {
                    return;
                }

                // 結果一覧をクリア
                this.DgvOrderList.Rows.Clear();

                // Turning the flag off keeps the result grid's CurrentCellChanged from querying
                // relay orders while rows are being added. Each Rows.Add can move the current
                // cell.
                sumir = false;

                // Column 5 holds the event kind written by DispSyukeiList. Relay kinds switch the
                // name header to team and enable the order grid.
                int intCurrentRowSyubetu = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[/* Column6(5) */ 5].Value);
                // The same relay test on the Relay and LongRelayRace codes is repeated for the bib
                // display, in the order handler and in the label update.
                if ((intCurrentRowSyubetu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code)
                    || (intCurrentRowSyubetu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code))
                {
                    ClmKyogisyaMei.HeaderText = "ｶﾅ\nﾁｰﾑ名";
                    // For relays the order grid shows its four display columns and hides the
                    // filler column. SetDisableOrderGrid does the reverse for other kinds.
                    this.SetEnableOrderGrid();
                }
                else
                {
                    ClmKyogisyaMei.HeaderText = "ｶﾅ\n競技者名";
                    this.SetDisableOrderGrid();
                }

                // 競技者出場人数、欠場人数をクリア
                this.m_NumberOfParticipants = 0;
                // The counts are reset before the status check, so a group that is not complete
                // shows "なし" on both labels.
                this.m_NumberOfAbsentees = 0;

                // Cell 4 holds the code DispStatus wrote: AllCompleted, Incomplete, or 0 for an
                // undetermined group. The result grid is cleared only after sumir was turned off
                // above, so that clearing queries no order.
                int intCurrentRowStatus = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[/* Column5(5) */ 4].Value);
                // Results are loaded only for groups whose status code says aggregation is
                // complete. Any other status clears the result grid and list.
                if (intCurrentRowStatus == GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code)
                {
                    // 結果一覧をクリア
                    this.DgvResultList.Rows.Clear();

                    // 集計結果リストをクリア
                    this.m_SyukeiKekkaList.Clear();

                    // 集計Noの取得
                    int intSyukeiNo = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[/* Column1(0) */ 0].Value);

                    // 出場可
                    SQL_SEL0e13Parameters e13Param = new SQL_SEL0e13Parameters();
                    e13Param.TAIKAINO = this.m_TaikaiNo;
                    e13Param.SYUKEINO = intSyukeiNo;
                    e13Param.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                    // OPENFLG 0 together with the presence code asks SEL0e13 for present entrants
                    // who are not OP.
                    e13Param.OPENFLG = 0;

                    // SQL（SEL0e13 PKマスター）の評価
                    SQL_SEL0e13 e13Result = TimeraceTotal.ExecuteSQL_SEL0e13(e13Param);
                    // Present non-OP entrants come first, then present OP entrants, then
                    // absentees. The same parameter object is reused between the two queries with
                    // only OPENFLG changed.
                    foreach (SQL_SEL0e13Unit e13Item in e13Result)
                    {
                        MN01300DataUnit unt = new MN01300DataUnit(e13Item);
                        // The event name set by the unit is replaced with the one from the group's
                        // set rows. It is empty when no set row has the same event, sub and round.
                        unt.KYOGIMEI = this.GetKyogiMei(intSyukeiNo, unt);

                        this.m_SyukeiKekkaList.Add(unt);
                        // 競技者出場人数をカウント
                        this.m_NumberOfParticipants++;
                    }

                    // OP選手
                    e13Param.TAIKAINO = this.m_TaikaiNo;
                    e13Param.SYUKEINO = intSyukeiNo;
                    e13Param.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                    // Only OPENFLG differs from the first query. These OP rows are still counted
                    // as participants.
                    e13Param.OPENFLG = 1;

                    // SQL（SEL0e13 PKマスター）の評価
                    SQL_SEL0e13 e13Result2 = TimeraceTotal.ExecuteSQL_SEL0e13(e13Param);
                    foreach (SQL_SEL0e13Unit e13Item2 in e13Result2)
                    {
                        MN01300DataUnit unt = new MN01300DataUnit(e13Item2);
                        unt.KYOGIMEI = this.GetKyogiMei(intSyukeiNo, unt);

                        this.m_SyukeiKekkaList.Add(unt);
                        // 競技者出場人数をカウント
                        this.m_NumberOfParticipants++;
                    }

                    // 欠場可
                    SQL_SEL0e14Parameters e14Param = new SQL_SEL0e14Parameters();
                    e14Param.TAIKAINO = this.m_TaikaiNo;
                    e14Param.SYUKEINO = intSyukeiNo;
                    // The absence code selects absentees. No OPENFLG is set on this query, and
                    // every row it returns is counted as absent.
                    e14Param.SYUKKETU = GenericCodeMap.GroupOf("Attendance")["Absence"].Code;

                    // SQL（SEL0e14 PKマスター）の評価
                    SQL_SEL0e14 e14Result = TimeraceTotal.ExecuteSQL_SEL0e14(e14Param);
                    foreach (SQL_SEL0e14Unit e14Item in e14Result)
                    {
                        MN01300DataUnit unt = new MN01300DataUnit(e14Item);
                        unt.KYOGIMEI = GetKyogiMei(intSyukeiNo, unt);

                        this.m_SyukeiKekkaList.Add(unt);
                        // 競技者欠場人数をカウント
                        this.m_NumberOfAbsentees++;
                    }

                    // The rows are sorted before display, and the grid rows are added in this same
                    // order. That makes a grid row index valid as an index into m_SyukeiKekkaList.
                    this.m_SyukeiKekkaList.Sort(new Comparison<MN01300DataUnit>(this.CompareJyuni));

                    // Each list item yields exactly one grid row, in list order, which the order
                    // handler relies on.
                    foreach (MN01300DataUnit unt in this.m_SyukeiKekkaList)
                    {
                        // Values are added in the grid's column order: competitor number, rank,
                        // bib, name, affiliation, record, comment, heat number, heat name, lane,
                        // finish position and event name.
                        List<object> lstRowDisp = new List<object>();
                        lstRowDisp.Add(unt.KYOGISYANO);

                        string strJyuni = string.Empty;
                        // OP rows show "OP" whatever their stored rank. A rank of 0 shows blank.
                        if (unt.OPENFLG == 1)
                        {
                            strJyuni = "OP";
                        }
                        else if (unt.JYUNI > 0)
                        {
                            strJyuni = unt.JYUNI.ToString();
                        }
                        lstRowDisp.Add(strJyuni); // 順位

                        // The bib is the two number parts joined. Relays show the team's
                        // competitor number instead.
                        string zekken = unt.NUMBER1 + unt.NUMBER2;
                        // リレーはゼッケン番号を出場者（チーム番号）で表示する
                        if ((intCurrentRowSyubetu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code)
                            || (intCurrentRowSyubetu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code))
                        {
                            zekken = unt.KYOGISYANO.ToString();
                        }
                        lstRowDisp.Add(zekken);
                        // The name cell shows kana above the name. The wrap mode and minimum
                        // height set after the row is added let both lines show.
                        lstRowDisp.Add(unt.KYOGISYAKANA + "\r\n" + unt.KYOGISYAMEI);
                        // SYOZOKUMEI is shown above KOJINSYOZOKUTIMEI, separated by a newline.
                        lstRowDisp.Add(unt.SYOZOKUMEI + "\n" + unt.KOJINSYOZOKUTIMEI);

                        // Record display depends on the number of fraction digits and the 1/100 or
                        // 1/1000 combo. With one digit, "10.5" stays as is at 1/100 and becomes
                        // "10.500" at 1/1000. With two digits, "10.52" stays at 1/100 and becomes
                        // "10.520" at 1/1000. Three digits are reduced through KirokuConvert at
                        // 1/100 and kept at 1/1000.
                        string dispKiroku = string.Empty;
                        // A null or empty KIROKUSTR leaves the record cell blank at either
                        // precision.
                        if (!string.IsNullOrEmpty(unt.KIROKUSTR))
                        {
                            // The record is split on '.'; one without a fraction part is shown as
                            // stored.
                            string[] sp1 = unt.KIROKUSTR.Split('.');
                            // A record with no '.', for example "5", is shown unchanged whatever
                            // the combo says.
                            if (sp1.Length < 2)
                            {
                                dispKiroku = unt.KIROKUSTR;
                            }
                            else if (sp1[1].Length == 1)
                            {
                                if (this.cmbKiroku.SelectedIndex == 0)
                                {
                                    dispKiroku = unt.KIROKUSTR;
                                }
                                else
                                {
                                    dispKiroku = unt.KIROKUSTR + "00";
                                }
                            }
                            else
                            {
                                // blTwo is true unless the fraction has exactly two digits. In
                                // this branch that means it marks three or more digits.
                                bool blTwo = true;
                                if (sp1[1].Length == 2)
                                {
                                    blTwo = false;
                                }

                                if (this.cmbKiroku.SelectedIndex == 0)
                                {
                                    if (blTwo)
                                    {
                                        // KirokuConvert pads the string to full form and rewrites
                                        // it with two decimal places. A conversion failure gives
                                        // an empty string, and the cell is then blank.
                                        dispKiroku = KirokuConvert(unt.KIROKUSTR);
                                    }
                                    else
                                    {
                                        dispKiroku = unt.KIROKUSTR;
                                    }
                                }
                                else
                                {
                                    if (blTwo)
                                    {
                                        dispKiroku = unt.KIROKUSTR;
                                    }
                                    else
                                    {
                                        dispKiroku = unt.KIROKUSTR + "0";
                                    }
                                }
                            }
                        }

                        // 100m風
                        if (intCurrentRowSyubetu == AthleticEventMap.GetValue("TrackInWindy").Code)
                        {
                            // Only the windy track kind adds the wind value on a second line under
                            // the record.
                            lstRowDisp.Add(dispKiroku + "\r\n" + unt.KAZE);
                        }
                        else
                        {
                            lstRowDisp.Add(dispKiroku);
                        }

                        string strComment = string.Empty;
                        // Absent rows always start their comment with the configured absence text.
                        // Stored comment codes follow after a comma.
                        if (unt.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            if (unt.COMMENT.Length > 0)
                            {
                                // For example, an absentee with a stored "3" shows the configured
                                // absence text, a comma, then the abbreviation looked up for code
                                // 3.
                                strComment = this.mCommentStr + "," + this.CommentChange(unt.COMMENT);
                            }
                            else
                            {
                                strComment = this.mCommentStr;
                            }
                        }
                        else
                        {
                            // Present entrants show only their converted codes. An empty COMMENT
                            // splits into one empty item that fails IsNumber, so the cell is
                            // blank.
                            strComment = this.CommentChange(unt.COMMENT);
                        }

                        lstRowDisp.Add(strComment);
                        // The raw heat number goes into the hidden heat column, and the resolved
                        // heat name into the visible one next to it.
                        lstRowDisp.Add(unt.PRESYUKEIKUMI);
                        lstRowDisp.Add(this.GetKumiMei(unt.KYOGINO, unt.SUBNO, unt.ROUNDNO, unt.PRESYUKEIKUMI));
                        lstRowDisp.Add(unt.PRESYUKEILANE);

                        string strTyakujyun = string.Empty;
                        // As with rank, OP rows show "OP" as their finish position, and 0 shows
                        // blank.
                        if (unt.OPENFLG == 1)
                        {
                            strTyakujyun = "OP";
                        }
                        else if (unt.PRESYUKEIJYUNI > 0)
                        {
                            strTyakujyun = unt.PRESYUKEIJYUNI.ToString();
                        }
                        lstRowDisp.Add(strTyakujyun);

                        lstRowDisp.Add(unt.KYOGIMEI);

                        // 行を追加
                        this.DgvResultList.Rows.Add(lstRowDisp.ToArray());
                        // The row just added is the last one, because rows are only appended
                        // during this loop.
                        int currentRow = this.DgvResultList.Rows.Count - 1;

                        //「所属」列
                        if (unt.SYOZOKUKANA != null && unt.SYOZOKUKANA.Length > 0)
                        {
                            // 「:」などがそのまま表示されてしまうの変換
                            this.DgvResultList.Rows[currentRow].Cells[ CS_RDGV_CLM_SHOZOKUMEI_KANA ].ToolTipText
                                = Microsoft.VisualBasic.Strings.StrConv(unt.SYOZOKUKANA, Microsoft.VisualBasic.VbStrConv.Wide, 0x411);
                        }

                        //「備考」列
                        if( unt.COMMENT != null && unt.COMMENT.Length > 0)
                        {
                            // A stored comment gives a tooltip built from its codes and the table
                            // m_DataSEL060a, which Initialized loads once.
                            this.DgvResultList.Rows[currentRow].Cells[ CS_RDGV_CLM__COMMENT ].ToolTipText
                                = CommonFunctions.GetCommentForToolTipsByNo( unt.COMMENT, this.m_DataSEL060a );
                        }
                        else if (unt.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                        {
                            // 「欠場」のコメントを表示

                            this.DgvResultList.Rows[currentRow].Cells[ CS_RDGV_CLM__COMMENT ].ToolTipText
                                = CommonFunctions.GetCommentForToolTipsByRyaku(
                                    this.mCommentStr, this.m_DataSEL060a
                                 );
                        }

                        // Wrap mode lets the newline-joined name, affiliation and record cells
                        // show both lines.
                        this.DgvResultList.Rows[currentRow].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        // A minimum height of 41 keeps room for the two-line cells. AutoResizeRows
                        // afterwards can only grow rows past this.
                        this.DgvResultList.Rows[currentRow].MinimumHeight = 41;
                    }

                    //最後に行の高さを調整
                    this.DgvResultList.AutoResizeRows();

                    // The flag is set only once the grid and m_SyukeiKekkaList match row for row,
                    // because the order handler indexes the list by grid row.
                    sumir = true;
                    // 選手一覧グリッドのステータスを更新
                    this.DispStatus();

                    // 結果一覧グリッドの先頭行をカレントに移動
                    if (this.DgvResultList.Rows.Count > 0)
                    {
                        // Loads the relay order for the first result row straight away, since
                        // filling the grid happened while the handler was suppressed.
                        this.DgvResultList_CurrentCellChanged(this, new EventArgs());
                    }
                }
                else
                {
                    // A group that is not complete leaves the result grid empty. sumir stays
                    // false, so result-row changes do nothing until a complete group loads.
                    this.DgvResultList.Rows.Clear();
                    this.m_SyukeiKekkaList.Clear();
                }

                // 「出場」、「欠場」ラベルの更新
                this.UpdateParticipantsAndAbsenteesLabel();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// Loads the running order of the selected relay result row into the order grid. It is the
        /// result grid's handler and is also called directly once a complete group has finished
        /// loading.
        /// </summary>
        private void DgvResultList_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Does nothing until the result grid has been fully filled, so partial fills issue
                // no order queries.
                if (sumir)
                {
                    // An empty grid, or one with no current row as happens after Rows.Clear, has
                    // no row index to use, so both cases return before the list is read.
                    if (this.DgvResultList.Rows.Count == 0)
                    {
                        return;
                    }

                    if (this.DgvResultList.CurrentRow == null)
                    {
                        return;
                    }

                    // リレー以外はオーダー一覧をクリアしてメソッドを抜ける
                    int intCurrentRowSyubetu = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[/* Column6(5) */ 5].Value);
                    // The kind comes from the group grid's current row, not from the result row,
                    // so the test follows whichever group is selected.
                    if ((intCurrentRowSyubetu != GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code) &&
                        (intCurrentRowSyubetu != GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code))
                    {
                        this.DgvOrderList.Rows.Clear();
                        return;
                    }

                    // 結果一覧グリッドをクリア
                    this.DgvOrderList.Rows.Clear();

                    // 行の取得
                    int rowIndex = this.DgvResultList.CurrentRow.Index;

                    // パラメータの作成
                    SQL_SEL0e06Parameters param = new SQL_SEL0e06Parameters();
                    param.TAIKAINO = this.m_TaikaiNo;
                    // The grid row index is used directly as the list index. This holds only
                    // because both were filled in the same sorted order while sumir was false.
                    param.KYOGINO = this.m_SyukeiKekkaList[rowIndex].KYOGINO;
                    param.SUBNO = this.m_SyukeiKekkaList[rowIndex].SUBNO;
                    param.ROUNDNO = this.m_SyukeiKekkaList[rowIndex].ROUNDNO;
                    // The order query is keyed on the meet, event, sub, round, heat and lane taken
                    // from that one list item.
                    param.KUMINO = this.m_SyukeiKekkaList[rowIndex].PRESYUKEIKUMI;
                    param.LANE = this.m_SyukeiKekkaList[rowIndex].PRESYUKEILANE;

                    // SQL（SEL0e06 競技者マスター）の評価
                    SQL_SEL0e06 result = TimeraceTotal.ExecuteSQL_SEL0e06(param);
                    // Counts the rows added. The grid was cleared just above, so it starts at 0
                    // and matches each new row's index.
                    int intRowCount = 0;
                    foreach (SQL_SEL0e06Unit item in result)
                    {
                        // The first column gets NUMBER2. The two display columns left null here
                        // are filled by name just below, with two-line text.
                        this.DgvOrderList.Rows.Add(item.NUMBER2, null, null,
                                 item.SYOZOKUMEI, item.NUMBER1, item.NUMBER2,
                                 item.GAKUNEN, item.SEINEN, item.KYOGISYANO, item.KYOGISYAMEI,
                                 item.KYOGISYAKANA, item.SYOZOKUMEI, item.KOJINSYOZOKUTIMEI, item.SOUJUN);
                        // 行の高さを可変にする
                        this.DgvOrderList.Rows[intRowCount].DefaultCellStyle.WrapMode = DataGridViewTriState.True;


                        // Columns are found here by the names given in InitializeComponent, not by
                        // index.
                        this.DgvOrderList.Rows[intRowCount].Cells["kana_kyogisya"].Value = item.KYOGISYAKANA + "\n" + item.KYOGISYAMEI;

                        string strSeibetu = string.Empty;
                        // SEIBETU 1 is shown as male and 2 as female. Any other value leaves the
                        // gender line blank.
                        if (result.Items[intRowCount].SEIBETU == 1)
                        {
                            strSeibetu = "男子";
                        }
                        if (result.Items[intRowCount].SEIBETU == 2)
                        {
                            strSeibetu = "女子";
                        }
                        // Gender is shown above grade, as the column header shows.
                        this.DgvOrderList.Rows[intRowCount].Cells["seibetu_gakunen"].Value = strSeibetu + "\n" + item.GAKUNEN;
                        intRowCount++;

                        // Rows.Count - 1 is the row just added, the same row as intRowCount before
                        // the increment.
                        this.DgvOrderList.Rows[this.DgvOrderList.Rows.Count - 1].MinimumHeight = 41;
                    }

                    // Clears the selection so that no order row starts out highlighted. The
                    // designer also sets the selection colors to white and black.
                    this.DgvOrderList.ClearSelection();

                    //最後に行の高さを調整
                    this.DgvOrderList.AutoResizeRows();
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }

        }

        #endregion " グリッドイベント "

        #region " メソッド "

        /// <summary>
        /// Refreshes the statuses first and then rebuilds the current group's results. The order
        /// matters because the rebuild decides from the status code in cell 4 whether to load
        /// results.
        /// </summary>
        public void AnyTimeRaceCtrl_ReLoad()
        {
            try
            {
                // ステータス一覧
                this.DispStatus(); DgvSyukeiList_CurrentCellChanged(this, new EventArgs());

                // 結果一覧取得処理～
                // 集計完了・確定以外は表示クリア
                // リレー選択選択時のみ表示
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        // 一覧スタート
        private void DispSyukeiList()
        {
            try
            {
                // カーソルが当たっている選手一覧行
                int intSelectedRowSyukeiNo = 0;

                // The selected group's number is saved so the selection can be restored after the
                // grid is rebuilt. 0 means nothing was selected and nothing is restored.
                if (this.DgvSyukeiList.SelectedRows.Count > 0)
                {
                    intSelectedRowSyukeiNo = Convert.ToInt32(this.DgvSyukeiList.SelectedRows[0].Cells[/* column1(0) */ 0].Value);
                }

                // 一覧クリア
                this.DgvSyukeiList.CurrentCellChanged -= new EventHandler(this.DgvSyukeiList_CurrentCellChanged);
                // The handler was detached just before this, so clearing and adding rows here does
                // not start a result load for every row that becomes current.
                this.DgvSyukeiList.Rows.Clear();
                // 初期化
                this.DgvOrderList.Rows.Clear();
                this.DgvResultList.Rows.Clear();
                // Set rows are rebuilt from scratch for all groups, because DispStatus and
                // GetKyogiMei read them next.
                this.m_SyukeiSetInfoList.Clear();

                // SQL（SEL0e0f PKマスター）の評価
                SQL_SEL0e0f e0fresult = GetAnyTimeRaceSyukeiInfo();
                // One grid row is added per group from SEL0e0f, after one SEL0e10 query per group
                // that collects its set rows.
                foreach (SQL_SEL0e0fUnit e0fitem in e0fresult)
                {

                    // These values carry over from the last set row of the group. For a group of
                    // several events, the grid row shows the last one's kinds.
                    int syumoku = 0;
                    int kiroku = 0;
                    // mixedFlg becomes 1 once any set row of the group is a combined event, and
                    // later rows do not reset it.
                    int mixedFlg = 0;

                    SQL_SEL0e10Parameters e10param = new SQL_SEL0e10Parameters();
                    e10param.TAIKAINO = this.m_TaikaiNo;
                    e10param.SYUKEINO = e0fitem.SYUKEINO;
                    SQL_SEL0e10 e10result = TimeraceTotal.ExecuteSQL_SEL0e10(e10param);

                    foreach (SQL_SEL0e10Unit e10Item in e10result)
                    {
                        SYUKEI_SET_INFO e10info = new SYUKEI_SET_INFO();
                        e10info.SYUKEINO = e10Item.SYUKEINO;
                        e10info.KYOGINO = e10Item.KYOGINO;
                        e10info.SUBNO = e10Item.SUBNO;
                        e10info.ROUNDNO = e10Item.ROUNDNO;

                        // For combined events the sub event's kind and record class are used, and
                        // the name gets the sub name appended.
                        if (e10Item.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            e10info.KYOGIMEI = e10Item.KYOGIMEI + " " + e10Item.SUBMEI;
                            e10info.SYUMOKUKUBUN = e10Item.SUBSYUMOKUKUBUN;
                            e10info.KIROKUKUBUN = e10Item.SUBKIROKUKUBUN;
                            syumoku = e10Item.SUBSYUMOKUKUBUN;
                            kiroku = e10Item.SUBKIROKUKUBUN;
                            mixedFlg = 1;
                        }
                        else
                        {
                            e10info.KYOGIMEI = e10Item.KYOGIMEI;
                            e10info.SYUMOKUKUBUN = e10Item.SYUMOKUKUBUN;
                            e10info.KIROKUKUBUN = e10Item.KIROKUKUBUN;
                            syumoku = e10Item.SYUMOKUKUBUN;
                            kiroku = e10Item.KIROKUKUBUN;
                        }
                        this.m_SyukeiSetInfoList.Add(e10info);

                    }

                    // A null or empty English name is stored in the hidden cell as an empty
                    // string.
                    string strSyukeiMeiEng = string.Empty;
                    if (!string.IsNullOrEmpty(e0fitem.SYUKEIMEI_E))
                    {
                        strSyukeiMeiEng = e0fitem.SYUKEIMEI_E;
                    }

                    // The status text is blank and the status code 0 until DispStatus below fills
                    // them.
                    this.DgvSyukeiList.Rows.Add(e0fitem.SYUKEINO, e0fitem.SYUKEIMEI, strSyukeiMeiEng, "", 0, syumoku, kiroku, mixedFlg);
                }

                // イベント再設定
                this.DgvSyukeiList.CurrentCellChanged += new EventHandler(this.DgvSyukeiList_CurrentCellChanged);

                //選択行を元に戻す
                if (intSelectedRowSyukeiNo > 0)
                {
                    // Every row with the saved number is selected, and with MultiSelect off one
                    // selection remains. Selecting a row does not move CurrentRow, which the
                    // result loader reads.
                    foreach (DataGridViewRow row in this.DgvSyukeiList.Rows)
                    {
                        int intSyukeiNo = Convert.ToInt32(row.Cells[/* column1(0) */ 0].Value);
                        if (intSyukeiNo == intSelectedRowSyukeiNo)
                        {
                            row.Selected = true;
                        }
                    }
                }

                // ステータス取得～
                this.DispStatus();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        // 集計部ステータス表示
        private void DispStatus()
        {
            // Runs one SEL0e11 query per group row, and for groups not yet aggregated one SEL0e03
            // query per set row. It runs on every polling tick, so its cost grows with the number
            // of groups and events.
            try
            {
                // Each row is first reset to regular text in the normal color, then restyled below
                // by its status.
                for (int i = 0; i < this.DgvSyukeiList.RowCount; i++)
                {
                    //文字：16す本体
                    //太さ調整
                    //solidルを標準の文字フォントに設定
                    this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                    this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.ForeColor = SystemColors.ControlText;
                    this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.SelectionForeColor = SystemColors.HighlightText;

                    this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                    this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.ForeColor = SystemColors.ControlText;
                    this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.SelectionForeColor = SystemColors.HighlightText;


                    // パラメータの作成
                    SQL_SEL0e11Parameters param = new SQL_SEL0e11Parameters();
                    param.TAIKAINO = this.m_TaikaiNo;
                    // The group number is read back from the hidden cell 0 that DispSyukeiList
                    // filled.
                    param.SYUKEINO = Convert.ToInt32(this.DgvSyukeiList.Rows[i].Cells[/* Column1(0) */ 0].Value);

                    // SQL（SEL0e11 PKマスター）の評価
                    SQL_SEL0e11 result = TimeraceTotal.ExecuteSQL_SEL0e11(param);
                    // A first-row count of 1 or more means the group has been aggregated. The
                    // status becomes the AllCompleted code, which the result loader checks.
                    if (result.Items[0].Column1 >= 1)
                    {
                        // 集計済
                        this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */ 3].Value = "集計済";
                        this.DgvSyukeiList.Rows[i].Cells[/* Column5(4) */ 4].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code;
                        //文字：16す本体
                        //太さ調整
                        //solidルを標準の文字フォントに設定
                        this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Bold);
                        this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.ForeColor = SystemColors.ControlText;
                        this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.SelectionForeColor = SystemColors.HighlightText;

                        this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Bold);
                        this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.ForeColor = SystemColors.ControlText;
                        this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.SelectionForeColor = SystemColors.HighlightText;
                    }
                    else
                    {
                        // 未集計
                        this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */ 3].Value = "未集計";
                        // Incomplete is stored first and is replaced by 0 below when some event of
                        // the group is still unfinished.
                        this.DgvSyukeiList.Rows[i].Cells[/* Column5(4) */ 4].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Code;
                        //文字：16す本体
                        //太さ調整
                        //solidルを標準の文字フォントに設定
                        this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                        this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.ForeColor = SystemColors.ControlText;
                        this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.SelectionForeColor = SystemColors.HighlightText;

                        this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                        this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.ForeColor = SystemColors.ControlText;
                        this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.SelectionForeColor = SystemColors.HighlightText;

                        // Set when any event in the group is not yet in the Completed state. The
                        // search stops at the first such event.
                        bool blKyogiKanryo = false;
                        int intSyukeiNo = Convert.ToInt32(this.DgvSyukeiList.Rows[i].Cells[/* Column1(0) */ 0].Value);
                        // Reads the set rows built by DispSyukeiList, so that list has to be
                        // filled first. A group with no set rows stays Incomplete.
                        List<SYUKEI_SET_INFO> lstUnitList = this.m_SyukeiSetInfoList.FindAll(searchInfo => intSyukeiNo == searchInfo.SYUKEINO);
                        foreach (SYUKEI_SET_INFO unt in lstUnitList)
                        {

                            SQL_SEL0e03Parameters param2 = new SQL_SEL0e03Parameters();
                            param2.TAIKAINO = this.m_TaikaiNo;
                            param2.KYOGINO = unt.KYOGINO;
                            param2.SUBNO = unt.SUBNO;
                            param2.ROUNDNO = unt.ROUNDNO;

                            // SQL（SEL0e03 競技セットマスター）の評価
                            SQL_SEL0e03 result2 = TimeraceTotal.ExecuteSQL_SEL0e03(param2);
                            foreach (SQL_SEL0e03Unit item2 in result2)
                            {
                                // Any row whose KYOGIFLG differs from the Completed code counts as
                                // unfinished, whatever other state it holds.
                                if (item2.KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                                {
                                    // 終了していない競技が1つでもあれば抜ける
                                    blKyogiKanryo = true;
                                    break;
                                }
                            }

                            if (blKyogiKanryo)
                            {
                                break;
                            }
                        }

                        if (blKyogiKanryo)
                        {
                            // 集計済じゃない　かつ　集計セットに属する競技種別に終了していないものがある場合「未確定」を表示
                            this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */ 3].Value = "未確定";
                            // 0 is written instead of a named code. The result loader compares
                            // only against AllCompleted, so this group shows no results, just as
                            // an Incomplete one does.
                            this.DgvSyukeiList.Rows[i].Cells[/* Column5(4) */ 4].Value = 0;
                            // 未確定は灰色文字
                            //文字：16す本体
                            //太さ調整
                            //solidルを標準の文字フォントに設定
                            this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                            // Undetermined groups are grayed. Selected rows still use the
                            // highlight text color.
                            this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.ForeColor = SystemColors.GrayText;
                            this.DgvSyukeiList.Rows[i].Cells[/* Column1(1) */      1].Style.SelectionForeColor = SystemColors.HighlightText;

                            this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.Font = new Font("MS UI Gothic", 12, FontStyle.Regular);
                            this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.ForeColor = SystemColors.GrayText;
                            this.DgvSyukeiList.Rows[i].Cells[/* Column4(3) */      3].Style.SelectionForeColor = SystemColors.HighlightText;

                        }
                    }
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
            }
        }

        /// <summary>
        /// オーダー一覧グリッドを無効化
        /// </summary>
        private void SetDisableOrderGrid()
        {
            //列ヘッダーの表示設定
            for (int clm = 0; clm < 4; clm++)
            {
                // Columns 0 to 3 are the number, name, gender and grade, and affiliation columns.
                // The last column is the blank filler named disable, shown so the grid looks
                // empty.
                this.DgvOrderList.Columns[clm].Visible = false;
            }
            //disable列だけ表示設定
            this.DgvOrderList.Columns[this.DgvOrderList.Columns.Count - 1].Visible = true;
            //背景色の変更
            this.DgvOrderList.BackgroundColor = SystemColors.Control;
            //リレー選択時のみ設定
            this.DgvOrderList.ColumnHeadersVisible = false;
        }

        /// <summary>
        /// オーダー一覧グリッドを有効化
        /// </summary>
        private void SetEnableOrderGrid()
        {
            // 列ヘッダー
            for (int clm = 0; clm < 4; clm++)
            {
                // Shows the same four columns. Columns 4 to 13 are hidden in the designer and stay
                // hidden in both modes.
                this.DgvOrderList.Columns[clm].Visible = true;
            }
            // disable列を非表示
            this.DgvOrderList.Columns[this.DgvOrderList.Columns.Count - 1].Visible = false;
            //背景色の変更
            this.DgvOrderList.BackgroundColor = SystemColors.Window;
            //リレー選択時のみ設定
            this.DgvOrderList.ColumnHeadersVisible = true;
        }

        /// <summary>
        /// 「組」名称を取得
        /// </summary>
        /// <param name="kyogiNo"></param>
        /// <param name="subNo"></param>
        /// <param name="roundNo"></param>
        /// <param name="kumiNo"></param>
        /// <returns></returns>
        private string GetKumiMei(int kyogiNo, int subNo, int roundNo, int kumiNo)
        {
            // KumiNO(組NO)の検索
            string strKumiMei = string.Empty;
            // Looks up the heat name for this meet, event, sub and round. An empty or missing name
            // falls back to the heat number as text.
            int indKumi1 =
                this.m_KumiExteInfoList.FindIndex(keUnit =>
                    {
                        // Only the first entry matching meet, event, sub and round is used.
                        if ((this.m_TaikaiNo == keUnit.TAIKAINO) &&
                            (kyogiNo == keUnit.KYOGINO) &&
                            (subNo == keUnit.SUBNO) &&
                            (roundNo == keUnit.ROUNDNO))
                        {
                            return true;
                        }
                        return false;
                    }
                );

            if (indKumi1 >= 0)
            {
                // Within that entry the heat is matched by number, and the first match is used. An
                // entry whose name is empty counts as not found.
                int indKumi2 = this.m_KumiExteInfoList[indKumi1].EXTE_INFO_LIST.FindIndex(exUnit => kumiNo == exUnit.KumiNo);
                if ((indKumi2 >= 0)
                    && (!string.IsNullOrEmpty(this.m_KumiExteInfoList[indKumi1].EXTE_INFO_LIST[indKumi2].KumiMei))
                    )
                {
                    strKumiMei = this.m_KumiExteInfoList[indKumi1].EXTE_INFO_LIST[indKumi2].KumiMei;
                }
            }
            // 組名称をセットできなかった場合
            if (string.IsNullOrEmpty(strKumiMei))
            {
                // For example, heat 2 with no name found returns "2".
                strKumiMei = kumiNo.ToString();
            }
            return strKumiMei;
        }

        /// <summary>
        /// 「競技名」名称を取得
        /// </summary>
        /// <param name="iParamSyukeiNo"></param>
        /// <param name="untParamMN01300Data"></param>
        /// <returns></returns>
        private string GetKyogiMei(int iParamSyukeiNo, MN01300DataUnit untParamMN01300Data)
        {
            string strKyogiMei = string.Empty;

            // The event name comes from the group set row matching event, sub and round. Without a
            // match it is empty.
            int indKyogi =
                this.m_SyukeiSetInfoList.FindIndex(searchInfo =>
                {
                    // SYUKEINO limits the match to the current group's set rows. The first match
                    // supplies the name.
                    if ((searchInfo.SYUKEINO == iParamSyukeiNo)
                        && (searchInfo.KYOGINO == untParamMN01300Data.KYOGINO)
                        && (searchInfo.SUBNO == untParamMN01300Data.SUBNO)
                        && (searchInfo.ROUNDNO == untParamMN01300Data.ROUNDNO)
                        )
                    {
                        return true;
                    }
                    return false;
                }
                );

            if (indKyogi >= 0)
            {
                strKyogiMei = this.m_SyukeiSetInfoList[indKyogi].KYOGIMEI;
            }

            return strKyogiMei;
        }


        /// <summary>
        /// 随時競技の集計部情報を取得する。
        /// </summary>
        /// <returns></returns>
        private SQL_SEL0e0f GetAnyTimeRaceSyukeiInfo()
        {
            // Returns all groups for the current meet number. DispSyukeiList adds their grid rows
            // in the order returned.
            return TimeraceTotal.ExecuteSQL_SEL0e0f(new SQL_SEL0e0fParameters() { TAIKAINO = this.m_TaikaiNo });
        }

        /// <summary>
        /// Sort order for the result grid, applied key by key. Absentees go last because their
        /// attendance code becomes Int32.MaxValue. Open (OP) entrants follow valid ones. A rank,
        /// record, heat, finish position or lane of 0 also maps to Int32.MaxValue so blanks sort
        /// after real values. For example, JYUNI 0 sorts after JYUNI 3.
        /// </summary>
        private int CompareJyuni(MN01300DataUnit x, MN01300DataUnit y)
        {
            int resNo = 0;
            // Attendance is compared first, so an absentee always sorts below every present
            // entrant, whether or not either is OP.
            Int32 XSYUKKETU = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
            Int32 YSYUKKETU = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;
            // The comparison result is the difference. An absentee compared with a present entrant
            // whose code is c gives Int32.MaxValue minus c, which is positive for any c above 0,
            // so the absentee sorts after.
            resNo = XSYUKKETU - YSYUKKETU;
            if (resNo != 0)
            {
                // OP関係なく出場か欠場か
                return resNo;
            }
            // Among entrants with the same attendance, any OP entrant sorts after every non-OP
            // one, before rank is looked at.
            if ((x.OPENFLG == 1) && (y.OPENFLG != 1))
            {
                // OP ＞ 有効
                return 1;
            }
            if ((x.OPENFLG != 1) && (y.OPENFLG == 1))
            {
                // 有効 ＜ OP
                return -1;
            }

            // Rank 0 means no rank, so it becomes Int32.MaxValue and sinks below ranked rows.
            Int32 XJYUNI = x.JYUNI == 0 ? Int32.MaxValue : x.JYUNI;
            Int32 YJYUNI = y.JYUNI == 0 ? Int32.MaxValue : y.JYUNI;
            // For example, rank 2 against rank 5 gives -3, so rank 2 sorts first.
            resNo = XJYUNI - YJYUNI;
            if (resNo != 0)
            {
                // 空欄は最後にする。でもOPは判定してない
                return resNo;
            }

            // A record of 0 or -1 counts as no record and sorts last. Other records are converted
            // to a decimal string with two places and scaled by 100. For example, "10.52" becomes
            // 1052, so smaller times sort first.
            Int32 XKIROKU = (x.KIROKU == 0 || x.KIROKU == -1 ) ? Int32.MaxValue : Convert.ToInt32(Convert.ToDecimal(RecordConverter.ConvertToString(1, 2, x.KIROKU)) * 100);
            Int32 YKIROKU = (y.KIROKU == 0 || y.KIROKU == -1 ) ? Int32.MaxValue : Convert.ToInt32(Convert.ToDecimal(RecordConverter.ConvertToString(1, 2, y.KIROKU)) * 100);
            // For example, 1052 against 1100 gives -48, so a record of 10.52 sorts ahead of one of
            // 11.00.
            resNo = XKIROKU - YKIROKU;
            if (resNo != 0)
            {
                return resNo;
            }

            // Ties on record fall back to event, then sub number, then heat, finish position and
            // lane, so the order is repeatable between reloads.
            resNo = x.KYOGINO - y.KYOGINO;
            if (resNo != 0)
            {
                return resNo;
            }

            resNo = x.SUBNO - y.SUBNO;
            if (resNo != 0)
            {
                return resNo;
            }

            Int32 XPRESYUKEIKUMI = x.PRESYUKEIKUMI == 0 ? Int32.MaxValue : x.PRESYUKEIKUMI;
            Int32 YPRESYUKEIKUMI = y.PRESYUKEIKUMI == 0 ? Int32.MaxValue : y.PRESYUKEIKUMI;
            // Heat 0 maps to Int32.MaxValue, so rows without a heat sort after heat 1, heat 2 and
            // so on.
            resNo = XPRESYUKEIKUMI - YPRESYUKEIKUMI;
            if (resNo != 0)
            {
                return resNo;
            }

            Int32 XPRESYUKEIJYUNI = x.PRESYUKEIJYUNI == 0 ? Int32.MaxValue : x.PRESYUKEIJYUNI;
            Int32 YPRESYUKEIJYUNI = y.PRESYUKEIJYUNI == 0 ? Int32.MaxValue : y.PRESYUKEIJYUNI;
            resNo = XPRESYUKEIJYUNI - YPRESYUKEIJYUNI;
            if (resNo != 0)
            {
                return resNo;
            }

            Int32 XPRESYUKEILANE = x.PRESYUKEILANE == 0 ? Int32.MaxValue : x.PRESYUKEILANE;
            Int32 YPRESYUKEILANE = y.PRESYUKEILANE == 0 ? Int32.MaxValue : y.PRESYUKEILANE;
            // Lane is the last key. Rows equal on every key compare as 0, and List.Sort does not
            // keep their earlier order.
            resNo = XPRESYUKEILANE - YPRESYUKEILANE;
            return resNo;
        }

        /// <summary>
        /// 記録変換関数
        /// </summary>
        /// <param name="strParamKiroku"></param>
        /// <returns></returns>
        private string KirokuConvert(string strParamKiroku)
        {
            // Turns a record string into the 1/100 display. Each step pads the string to the full
            // form hh:mm:ss.fff, 12 characters, before it is split.
            try
            {
                // An empty input returns null, while a conversion failure returns an empty string.
                // Both display as a blank record.
                if (string.IsNullOrEmpty(strParamKiroku))
                {
                    return null;
                }

                // 11 characters, such as "1:23:45.678", gains a leading zero on the hour and
                // becomes "01:23:45.678".
                if (strParamKiroku.Length == 11)
                {
                    // The checks run in sequence on the growing string. Each padded result has 12
                    // characters, which no later check matches, so at most one branch applies,
                    // while lengths such as 7 or 10 pass through unchanged.
                    strParamKiroku = "0" + strParamKiroku;
                }
                // 9 characters, such as "23:45.678", becomes "00:23:45.678".
                if (strParamKiroku.Length == 9)
                {
                    strParamKiroku = "00:" + strParamKiroku;
                }
                // 8 characters, such as "3:45.678", becomes "00:03:45.678".
                if (strParamKiroku.Length == 8)
                {
                    strParamKiroku = "00:0" + strParamKiroku;
                }
                // 6 characters, such as "45.678", becomes "00:00:45.678".
                if (strParamKiroku.Length == 6)
                {
                    strParamKiroku = "00:00:" + strParamKiroku;
                }
                // 5 characters, such as "5.678", becomes "00:00:05.678".
                if (strParamKiroku.Length == 5)
                {
                    strParamKiroku = "00:00:0" + strParamKiroku;
                }

                // Replacing the decimal point gives four colon-separated parts: hours, minutes,
                // seconds and thousandths.
                strParamKiroku = strParamKiroku.Replace(".", ":");
                // For example, "00:00:05.678" becomes the parts "00", "00", "05" and "678".
                string[] arrayKiroku = strParamKiroku.Split(':');
                // 1/1000秒の記録を1/100秒の表示に変換
                return RecordConverter.ConvertToString(5, 2, RecordConverter.ConvertToDecimal(5, 3, arrayKiroku));
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.Error, err);
                return string.Empty;
            }
        }

        /// <summary>
        /// コメント文言変換
        /// </summary>
        /// <param name="strParamComment"></param>
        /// <returns></returns>
        private string CommentChange(string strParamComment)
        {
            // The comment is comma-separated numeric codes, each mapped to its abbreviation. A
            // non-numeric first item gives an empty string. A later non-numeric item stops the
            // loop and returns what was built so far. For example, "3,5" gives the abbreviations
            // for 3 and 5 joined by a comma.
            string[] strArryCommentItem = strParamComment.Split(',');
            string strCommentRetStr = string.Empty;
            if (!this.IsNumber(strArryCommentItem[0]))
            {
                return strCommentRetStr;
            }

            SQL_SEL0e0cParameters param = new SQL_SEL0e0cParameters();
            // Each code is looked up in SEL0e0c by number, and the COMMENTRYAKU of the first row
            // returned is used.
            param.COMMENTNO = Convert.ToInt32(strArryCommentItem[0]);

            // SQL（SEL0e0c コメント記号マスター）の評価
            SQL_SEL0e0c result = TimeraceTotal.ExecuteSQL_SEL0e0c(param);
            strCommentRetStr = result.Items[0].COMMENTRYAKU;

            if (strArryCommentItem.Length > 0)
            {
                // The remaining codes start at index 1, because the first one was handled above.
                for (int intCount = 1; intCount < strArryCommentItem.Length; intCount++)
                {
                    if (!this.IsNumber(strArryCommentItem[intCount]))
                    {
                        return strCommentRetStr;
                    }

                    SQL_SEL0e0cParameters param2 = new SQL_SEL0e0cParameters();
                    param2.COMMENTNO = Convert.ToInt32(strArryCommentItem[intCount]);

                    // SQL（SEL0e0c コメント記号マスター）の評価
                    SQL_SEL0e0c result2 = TimeraceTotal.ExecuteSQL_SEL0e0c(param2);
                    // For example, "3,x,5" stops at "x" and returns only the abbreviation for 3.
                    strCommentRetStr = strCommentRetStr + "," + result2.Items[0].COMMENTRYAKU;
                }
            }

            return strCommentRetStr;
        }

        /// <summary>
        /// 数値チェック メソッド
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>チェック結果</returns>
        private bool IsNumber(string value)
        {
            // チェック用正規表現
            Regex regex = new Regex("^[0-9]+$");

            //正規表現チェック実施
            Match match = regex.Match(value);

            // Only the ASCII digits 0 to 9 match. An empty string, a sign, spaces or full-width
            // digits all fail.
            return match.Success;
        }

        /// <summary>
        /// 「出場」、「欠場」ラベルの更新
        /// </summary>
        private void UpdateParticipantsAndAbsenteesLabel()
        {
            // Both labels are emptied first, so the early return below leaves them blank.
            this.lblNumberOfParticipants.Text = string.Empty;
            this.lblNumberOfAbsentees.Text = string.Empty;

            // With no current group both labels stay empty. Otherwise a zero count shows "なし".
            if ((this.DgvSyukeiList.Rows.Count == 0) || (this.DgvSyukeiList.CurrentRow == null))
            {
                return;
            }

            // 文言「名」、「チーム」を種目区分で判断する。（リレーは「チーム」、リレー以外は「名」）
            string strNinzu = "名";
            // The kind is read from cell 5 of the current group row, the same cell the result
            // loader reads.
            int intCurrentRowSyubetu = Convert.ToInt32(this.DgvSyukeiList.CurrentRow.Cells[ 5 ].Value);
            if ((intCurrentRowSyubetu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code)
                || (intCurrentRowSyubetu == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code))
            {
                strNinzu = "チーム";
            }

            // 競技者出場人数ラベルの値を設定
            string strNumberParticipantsLabelValue = "なし";
            if (0 < this.m_NumberOfParticipants)
            {
                // For example, 8 present entrants in a relay group show "8チーム", and in other
                // groups "8名".
                strNumberParticipantsLabelValue = this.m_NumberOfParticipants.ToString() + strNinzu;
            }
            this.lblNumberOfParticipants.Text = strNumberParticipantsLabelValue;

            // 競技者欠場人数ラベルの値を設定
            string strNumberAbsenteesLabelValue = "なし";
            if (0 < this.m_NumberOfAbsentees)
            {
                strNumberAbsenteesLabelValue = this.m_NumberOfAbsentees.ToString() + strNinzu;
            }
            this.lblNumberOfAbsentees.Text = strNumberAbsenteesLabelValue;
        }
        #endregion " メソッド "

        #region " 歴代記録データ "

        /// <summary>
        /// Holds one event's historical records under its number and name for the multi-event
        /// dialog.
        /// </summary>
        private class SetRekidaiKirokuData
        {
            private int m_KyogiNo;
            private string m_KyogiMei;
            private List<CM02600DataUnit> m_RekidaiKirokuList;

            public int KYOGINO
            {
                get { return m_KyogiNo; }
                set { m_KyogiNo = value; }
            }
            public string KYOGIMEI
            {
                get { return m_KyogiMei; }
                set { m_KyogiMei = value; }
            }
            public List<CM02600DataUnit> LIST
            {
                get { return m_RekidaiKirokuList; }
                set { m_RekidaiKirokuList = value; }
            }

            /// <summary>
            /// Stores the list reference that is passed in. The dictionary in the record dialog
            /// then holds that same list.
            /// </summary>
            public SetRekidaiKirokuData(int intParamKyogiNo, string strParamKyogiMei
                                        , List<CM02600DataUnit> unt2600ParamRekidaiKirokuData)
            {
                this.m_KyogiNo = intParamKyogiNo;
                this.m_KyogiMei = strParamKyogiMei;
                this.m_RekidaiKirokuList = unt2600ParamRekidaiKirokuData;
            }
        }

        #endregion " 歴代記録データ "

        #region " コンポーネント デザイナーで生成されたコード "

        /// <summary>
        /// Designer container. InitializeComponent never creates it, so it stays null and Dispose
        /// only calls the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three grids, the precision combo, the print button and the labels. It wires
        /// the precision change, the print click and the result grid's cell change. The group
        /// grid's cell change is attached by DispSyukeiList instead.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DgvSyukeiList = new System.Windows.Forms.DataGridView();
            this.ClmSyukeiNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSyukeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSyukeiMeiEng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmStatusCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSyumokuKubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKirokuKubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMiexdFlg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbKiroku = new System.Windows.Forms.ComboBox();
            this.lblKiroku = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DgvOrderList = new System.Windows.Forms.DataGridView();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kana_kyogisya = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seibetu_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_zekken = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_zekken2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_seinen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyakana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_syozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_syozokutimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_soujun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.disable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrintScreen = new System.Windows.Forms.Button();
            this.DgvResultList = new System.Windows.Forms.DataGridView();
            this.ClmKyogisyaNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmJyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKyogisyaMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSyozokuSyozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKumiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmLane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmTyakujyun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmKyogiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNumberOfAbsentees = new System.Windows.Forms.Label();
            this.lblAbsenteesTitle = new System.Windows.Forms.Label();
            this.lblNumberOfParticipants = new System.Windows.Forms.Label();
            this.lblParticipantsTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSyukeiList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvResultList)).BeginInit();
            this.SuspendLayout();
            // 
            // DgvSyukeiList
            // 
            this.DgvSyukeiList.AllowUserToAddRows = false;
            this.DgvSyukeiList.AllowUserToDeleteRows = false;
            this.DgvSyukeiList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.DgvSyukeiList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvSyukeiList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvSyukeiList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvSyukeiList.ColumnHeadersHeight = 24;
            this.DgvSyukeiList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvSyukeiList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSyukeiNo,
            this.ClmSyukeiMei,
            this.ClmSyukeiMeiEng,
            this.ClmStatus,
            this.ClmStatusCode,
            this.ClmSyumokuKubun,
            this.ClmKirokuKubun,
            this.ClmMiexdFlg});
            this.DgvSyukeiList.Location = new System.Drawing.Point(8, 8);
            this.DgvSyukeiList.MultiSelect = false;
            this.DgvSyukeiList.Name = "DgvSyukeiList";
            this.DgvSyukeiList.ReadOnly = true;
            this.DgvSyukeiList.RowHeadersVisible = false;
            this.DgvSyukeiList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DgvSyukeiList.RowTemplate.Height = 21;
            this.DgvSyukeiList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvSyukeiList.Size = new System.Drawing.Size(290, 280);
            this.DgvSyukeiList.TabIndex = 55;
            this.DgvSyukeiList.TabStop = false;
            // 
            // ClmSyukeiNo
            // 
            this.ClmSyukeiNo.HeaderText = "集計No";
            this.ClmSyukeiNo.Name = "ClmSyukeiNo";
            this.ClmSyukeiNo.ReadOnly = true;
            this.ClmSyukeiNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmSyukeiNo.Visible = false;
            // 
            // ClmSyukeiMei
            // 
            this.ClmSyukeiMei.HeaderText = "集計名";
            this.ClmSyukeiMei.Name = "ClmSyukeiMei";
            this.ClmSyukeiMei.ReadOnly = true;
            this.ClmSyukeiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmSyukeiMei.Width = 205;
            // 
            // ClmSyukeiMeiEng
            // 
            this.ClmSyukeiMeiEng.HeaderText = "集計名英字";
            this.ClmSyukeiMeiEng.Name = "ClmSyukeiMeiEng";
            this.ClmSyukeiMeiEng.ReadOnly = true;
            this.ClmSyukeiMeiEng.Visible = false;
            // 
            // ClmStatus
            // 
            this.ClmStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ClmStatus.HeaderText = "ｽﾃｰﾀｽ";
            this.ClmStatus.Name = "ClmStatus";
            this.ClmStatus.ReadOnly = true;
            this.ClmStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ClmStatusCode
            // 
            this.ClmStatusCode.HeaderText = "ステータスコード";
            this.ClmStatusCode.Name = "ClmStatusCode";
            this.ClmStatusCode.ReadOnly = true;
            this.ClmStatusCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmStatusCode.Visible = false;
            // 
            // ClmSyumokuKubun
            // 
            this.ClmSyumokuKubun.HeaderText = "種目区分";
            this.ClmSyumokuKubun.Name = "ClmSyumokuKubun";
            this.ClmSyumokuKubun.ReadOnly = true;
            this.ClmSyumokuKubun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmSyumokuKubun.Visible = false;
            // 
            // ClmKirokuKubun
            // 
            this.ClmKirokuKubun.HeaderText = "記録区分";
            this.ClmKirokuKubun.Name = "ClmKirokuKubun";
            this.ClmKirokuKubun.ReadOnly = true;
            this.ClmKirokuKubun.Visible = false;
            // 
            // ClmMiexdFlg
            // 
            this.ClmMiexdFlg.HeaderText = "混成FLG";
            this.ClmMiexdFlg.Name = "ClmMiexdFlg";
            this.ClmMiexdFlg.ReadOnly = true;
            this.ClmMiexdFlg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmMiexdFlg.Visible = false;
            // 
            // cmbKiroku
            // 
            this.cmbKiroku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKiroku.FormattingEnabled = true;
            this.cmbKiroku.Items.AddRange(new object[] {
            "1/100",
            "1/1000"});
            this.cmbKiroku.Location = new System.Drawing.Point(83, 294);
            this.cmbKiroku.Name = "cmbKiroku";
            this.cmbKiroku.Size = new System.Drawing.Size(89, 23);
            this.cmbKiroku.TabIndex = 90;
            this.cmbKiroku.SelectedIndexChanged += new System.EventHandler(this.cmbKiroku_SelectedIndexChanged);
            // 
            // lblKiroku
            // 
            this.lblKiroku.AutoSize = true;
            this.lblKiroku.Location = new System.Drawing.Point(10, 297);
            this.lblKiroku.Name = "lblKiroku";
            this.lblKiroku.Size = new System.Drawing.Size(67, 15);
            this.lblKiroku.TabIndex = 89;
            this.lblKiroku.Text = "記録表示";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.label3.Location = new System.Drawing.Point(11, 337);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 15);
            this.label3.TabIndex = 92;
            this.label3.Text = "オーダー";
            // 
            // DgvOrderList
            // 
            this.DgvOrderList.AllowUserToAddRows = false;
            this.DgvOrderList.AllowUserToDeleteRows = false;
            this.DgvOrderList.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.DgvOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvOrderList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvOrderList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvOrderList.ColumnHeadersHeight = 41;
            this.DgvOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.kana_kyogisya,
            this.seibetu_gakunen,
            this.syozoku,
            this.o_zekken,
            this.o_zekken2,
            this.o_gakunen,
            this.o_seinen,
            this.o_kyogisyano,
            this.o_kyogisyamei,
            this.o_kyogisyakana,
            this.o_syozokumei,
            this.o_syozokutimei,
            this.o_soujun,
            this.disable});
            this.DgvOrderList.Location = new System.Drawing.Point(8, 358);
            this.DgvOrderList.MultiSelect = false;
            this.DgvOrderList.Name = "DgvOrderList";
            this.DgvOrderList.ReadOnly = true;
            this.DgvOrderList.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.DgvOrderList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvOrderList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DgvOrderList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.DgvOrderList.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DgvOrderList.RowTemplate.Height = 41;
            this.DgvOrderList.Size = new System.Drawing.Size(290, 218);
            this.DgvOrderList.TabIndex = 91;
            this.DgvOrderList.TabStop = false;
            // 
            // number
            // 
            this.number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 50;
            // 
            // kana_kyogisya
            // 
            this.kana_kyogisya.HeaderText = "ｶﾅ\n競技者名";
            this.kana_kyogisya.Name = "kana_kyogisya";
            this.kana_kyogisya.ReadOnly = true;
            this.kana_kyogisya.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // seibetu_gakunen
            // 
            this.seibetu_gakunen.HeaderText = "性別\n学年";
            this.seibetu_gakunen.Name = "seibetu_gakunen";
            this.seibetu_gakunen.ReadOnly = true;
            this.seibetu_gakunen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.seibetu_gakunen.Width = 46;
            // 
            // syozoku
            // 
            this.syozoku.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.syozoku.HeaderText = "所属";
            this.syozoku.Name = "syozoku";
            this.syozoku.ReadOnly = true;
            this.syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // o_zekken
            // 
            this.o_zekken.HeaderText = "ｾﾞｯｹﾝ";
            this.o_zekken.Name = "o_zekken";
            this.o_zekken.ReadOnly = true;
            this.o_zekken.Visible = false;
            // 
            // o_zekken2
            // 
            this.o_zekken2.HeaderText = "ゼッケン２";
            this.o_zekken2.Name = "o_zekken2";
            this.o_zekken2.ReadOnly = true;
            this.o_zekken2.Visible = false;
            // 
            // o_gakunen
            // 
            this.o_gakunen.HeaderText = "学年";
            this.o_gakunen.Name = "o_gakunen";
            this.o_gakunen.ReadOnly = true;
            this.o_gakunen.Visible = false;
            // 
            // o_seinen
            // 
            this.o_seinen.HeaderText = "生年";
            this.o_seinen.Name = "o_seinen";
            this.o_seinen.ReadOnly = true;
            this.o_seinen.Visible = false;
            // 
            // o_kyogisyano
            // 
            this.o_kyogisyano.HeaderText = "競技者No";
            this.o_kyogisyano.Name = "o_kyogisyano";
            this.o_kyogisyano.ReadOnly = true;
            this.o_kyogisyano.Visible = false;
            // 
            // o_kyogisyamei
            // 
            this.o_kyogisyamei.HeaderText = "競技者名";
            this.o_kyogisyamei.Name = "o_kyogisyamei";
            this.o_kyogisyamei.ReadOnly = true;
            this.o_kyogisyamei.Visible = false;
            // 
            // o_kyogisyakana
            // 
            this.o_kyogisyakana.HeaderText = "競技者カナ";
            this.o_kyogisyakana.Name = "o_kyogisyakana";
            this.o_kyogisyakana.ReadOnly = true;
            this.o_kyogisyakana.Visible = false;
            // 
            // o_syozokumei
            // 
            this.o_syozokumei.HeaderText = "所属名";
            this.o_syozokumei.Name = "o_syozokumei";
            this.o_syozokumei.ReadOnly = true;
            this.o_syozokumei.Visible = false;
            // 
            // o_syozokutimei
            // 
            this.o_syozokutimei.HeaderText = "所属地名";
            this.o_syozokutimei.Name = "o_syozokutimei";
            this.o_syozokutimei.ReadOnly = true;
            this.o_syozokutimei.Visible = false;
            // 
            // o_soujun
            // 
            this.o_soujun.HeaderText = "走順";
            this.o_soujun.Name = "o_soujun";
            this.o_soujun.ReadOnly = true;
            this.o_soujun.Visible = false;
            // 
            // disable
            // 
            this.disable.HeaderText = "";
            this.disable.Name = "disable";
            this.disable.ReadOnly = true;
            this.disable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.disable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.disable.Visible = false;
            this.disable.Width = 294;
            // 
            // btnPrintScreen
            // 
            this.btnPrintScreen.Location = new System.Drawing.Point(202, 294);
            this.btnPrintScreen.Name = "btnPrintScreen";
            this.btnPrintScreen.Size = new System.Drawing.Size(96, 25);
            this.btnPrintScreen.TabIndex = 93;
            this.btnPrintScreen.Text = "画面印刷";
            this.btnPrintScreen.UseVisualStyleBackColor = true;
            this.btnPrintScreen.Click += new System.EventHandler(this.btnPrintScreen_Click);
            // 
            // DgvResultList
            // 
            this.DgvResultList.AllowUserToAddRows = false;
            this.DgvResultList.AllowUserToDeleteRows = false;
            this.DgvResultList.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.DgvResultList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvResultList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvResultList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgvResultList.ColumnHeadersHeight = 41;
            this.DgvResultList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvResultList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmKyogisyaNo,
            this.ClmJyuni,
            this.ClmNumber,
            this.ClmKyogisyaMei,
            this.ClmSyozokuSyozokuti,
            this.ClmKiroku,
            this.ClmComment,
            this.ClmKumi,
            this.ClmKumiMei,
            this.ClmLane,
            this.ClmTyakujyun,
            this.ClmKyogiMei});
            this.DgvResultList.Location = new System.Drawing.Point(310, 8);
            this.DgvResultList.MultiSelect = false;
            this.DgvResultList.Name = "DgvResultList";
            this.DgvResultList.RowHeadersVisible = false;
            this.DgvResultList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DgvResultList.RowTemplate.Height = 41;
            this.DgvResultList.RowTemplate.ReadOnly = true;
            this.DgvResultList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvResultList.Size = new System.Drawing.Size(654, 535);
            this.DgvResultList.TabIndex = 94;
            this.DgvResultList.TabStop = false;
            this.DgvResultList.CurrentCellChanged += new System.EventHandler(this.DgvResultList_CurrentCellChanged);
            // 
            // ClmKyogisyaNo
            // 
            this.ClmKyogisyaNo.HeaderText = "競技者No";
            this.ClmKyogisyaNo.Name = "ClmKyogisyaNo";
            this.ClmKyogisyaNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmKyogisyaNo.Visible = false;
            // 
            // ClmJyuni
            // 
            this.ClmJyuni.HeaderText = "順位";
            this.ClmJyuni.Name = "ClmJyuni";
            this.ClmJyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmJyuni.Width = 54;
            // 
            // ClmNumber
            // 
            this.ClmNumber.HeaderText = "ﾅﾝﾊﾞｰ";
            this.ClmNumber.Name = "ClmNumber";
            this.ClmNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmNumber.Width = 50;
            // 
            // ClmKyogisyaMei
            // 
            this.ClmKyogisyaMei.HeaderText = "ｶﾅ\n競技者名";
            this.ClmKyogisyaMei.Name = "ClmKyogisyaMei";
            this.ClmKyogisyaMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ClmSyozokuSyozokuti
            // 
            this.ClmSyozokuSyozokuti.HeaderText = "所属\n所属地";
            this.ClmSyozokuSyozokuti.Name = "ClmSyozokuSyozokuti";
            this.ClmSyozokuSyozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmSyozokuSyozokuti.Width = 120;
            // 
            // ClmKiroku
            // 
            this.ClmKiroku.HeaderText = "記録";
            this.ClmKiroku.Name = "ClmKiroku";
            this.ClmKiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmKiroku.Width = 80;
            // 
            // ClmComment
            // 
            this.ClmComment.HeaderText = "ｺﾒﾝﾄ";
            this.ClmComment.Name = "ClmComment";
            this.ClmComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmComment.Width = 80;
            // 
            // ClmKumi
            // 
            this.ClmKumi.HeaderText = "組";
            this.ClmKumi.Name = "ClmKumi";
            this.ClmKumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmKumi.Visible = false;
            this.ClmKumi.Width = 43;
            // 
            // ClmKumiMei
            // 
            this.ClmKumiMei.HeaderText = "組";
            this.ClmKumiMei.Name = "ClmKumiMei";
            this.ClmKumiMei.ReadOnly = true;
            this.ClmKumiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmKumiMei.Width = 43;
            // 
            // ClmLane
            // 
            this.ClmLane.HeaderText = "ﾚｰﾝ";
            this.ClmLane.Name = "ClmLane";
            this.ClmLane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmLane.Width = 43;
            // 
            // ClmTyakujyun
            // 
            this.ClmTyakujyun.HeaderText = "着順";
            this.ClmTyakujyun.Name = "ClmTyakujyun";
            this.ClmTyakujyun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmTyakujyun.Width = 50;
            // 
            // ClmKyogiMei
            // 
            this.ClmKyogiMei.HeaderText = "競技名";
            this.ClmKyogiMei.Name = "ClmKyogiMei";
            this.ClmKyogiMei.ReadOnly = true;
            this.ClmKyogiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmKyogiMei.Width = 200;
            // 
            // lblNumberOfAbsentees
            // 
            this.lblNumberOfAbsentees.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNumberOfAbsentees.Location = new System.Drawing.Point(527, 555);
            this.lblNumberOfAbsentees.Name = "lblNumberOfAbsentees";
            this.lblNumberOfAbsentees.Size = new System.Drawing.Size(101, 21);
            this.lblNumberOfAbsentees.TabIndex = 109;
            // 
            // lblAbsenteesTitle
            // 
            this.lblAbsenteesTitle.AutoSize = true;
            this.lblAbsenteesTitle.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAbsenteesTitle.Location = new System.Drawing.Point(471, 555);
            this.lblAbsenteesTitle.Name = "lblAbsenteesTitle";
            this.lblAbsenteesTitle.Size = new System.Drawing.Size(63, 21);
            this.lblAbsenteesTitle.TabIndex = 108;
            this.lblAbsenteesTitle.Text = "欠場：";
            // 
            // lblNumberOfParticipants
            // 
            this.lblNumberOfParticipants.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNumberOfParticipants.Location = new System.Drawing.Point(365, 555);
            this.lblNumberOfParticipants.Name = "lblNumberOfParticipants";
            this.lblNumberOfParticipants.Size = new System.Drawing.Size(101, 21);
            this.lblNumberOfParticipants.TabIndex = 107;
            // 
            // lblParticipantsTitle
            // 
            this.lblParticipantsTitle.AutoSize = true;
            this.lblParticipantsTitle.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblParticipantsTitle.Location = new System.Drawing.Point(309, 555);
            this.lblParticipantsTitle.Name = "lblParticipantsTitle";
            this.lblParticipantsTitle.Size = new System.Drawing.Size(66, 21);
            this.lblParticipantsTitle.TabIndex = 106;
            this.lblParticipantsTitle.Text = "出場：";
            // 
            // AnyTimeRaceCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(252)))), ((int)(((byte)(232)))));
            this.Controls.Add(this.lblNumberOfAbsentees);
            this.Controls.Add(this.lblAbsenteesTitle);
            this.Controls.Add(this.lblNumberOfParticipants);
            this.Controls.Add(this.lblParticipantsTitle);
            this.Controls.Add(this.DgvResultList);
            this.Controls.Add(this.btnPrintScreen);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DgvOrderList);
            this.Controls.Add(this.cmbKiroku);
            this.Controls.Add(this.lblKiroku);
            this.Controls.Add(this.DgvSyukeiList);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AnyTimeRaceCtrl";
            this.Size = new System.Drawing.Size(972, 584);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSyukeiList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvResultList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Group list. Its hidden columns hold the number, English name, status code, event kind,
        /// record class and combined flag that other methods read by index.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvSyukeiList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSyukeiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSyukeiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSyukeiMeiEng;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmStatus;
        /// <summary>
        /// Column 4, read as the status code when deciding whether to load results.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmStatusCode;
        /// <summary>
        /// Column 5, read as the event kind by the result loader, the order handler and the label
        /// update.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSyumokuKubun;
        /// <summary>
        /// Column 6, read as the record class for the record dialog.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmKirokuKubun;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMiexdFlg;
        /// <summary>
        /// Index 0 shows records at 1/100 and index 1 at 1/1000.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbKiroku;
        private System.Windows.Forms.Label lblKiroku;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Order grid. Columns 4 to 13 keep hidden copies of each member's data next to the four
        /// display columns.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvOrderList;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        /// <summary>
        /// Filled by name in the order handler, with kana above the name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn kana_kyogisya;
        /// <summary>
        /// Filled by name in the order handler, with gender above grade.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn seibetu_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_zekken;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_zekken2;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_seinen;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyakana;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_syozokumei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_syozokutimei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_soujun;
        /// <summary>
        /// Filler column, shown only while the order grid is in its disabled look.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn disable;
        private System.Windows.Forms.Button btnPrintScreen;
        /// <summary>
        /// Result grid. Columns 4 and 6 get tooltips through the CS_RDGV constants.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvResultList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmKyogisyaNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmJyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmNumber;
        /// <summary>
        /// Its header text is switched between team name and competitor name by the group handler.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmKyogisyaMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSyozokuSyozokuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmKiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmComment;
        /// <summary>
        /// Hidden. It holds the raw heat number, while the next column shows the heat name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmKumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmKumiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmLane;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmTyakujyun;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmKyogiMei;
        /// <summary>
        /// Filled by UpdateParticipantsAndAbsenteesLabel with the absent count.
        /// </summary>
        private System.Windows.Forms.Label lblNumberOfAbsentees;
        private System.Windows.Forms.Label lblAbsenteesTitle;
        /// <summary>
        /// Filled by UpdateParticipantsAndAbsenteesLabel with the present count, OP entrants
        /// included.
        /// </summary>
        private System.Windows.Forms.Label lblNumberOfParticipants;
        private System.Windows.Forms.Label lblParticipantsTitle;

        #endregion " コンポーネント デザイナーで生成されたコード "
    }
}
