/*
 * Drives a tabbed page that gathers the data shown in its child panels MN01901 to MN01907 and
 * hands it to CSousin, which sends it, previews it or clears it. Host function buttons and the F1
 * and F5 keys raised by the child panels all end in the same few methods: OnSousin, OnClear,
 * OnShowPreview and OnReload. OnPageChanged sets up the children when the page is activated and
 * starts the polling timer, and it stops the timer when the page is deactivated. The selected tab,
 * and on the results tab the selected round and display format, give a type number. That number
 * filters the layouts offered by the shared previewButtonParameters, and the selected layout then
 * supplies the layout number and the name used in sends and in output file names. LayoutSetting
 * remembers the chosen layout name for each type number, and the board number from TDenko changes
 * behaviour for boards 20 and 48.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.UM00100;

namespace MiteVio.DRADEBEX.MN01900
{
    //PGID=MN01900

    [PageDefinition(PageType.ToolBox, "MN01900")]
    [PageLinkage(new string[] { "MN01902" })]
    public partial class MN01900 : UserControl, IPage, IHostFunctionClient
    {
        #region 初期設定

        //ファンクションキー定義
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        // The host reads this holder to draw the function buttons. The constructor registers them
        // and subscribes OnHostFunctionCalled to its Called event.
        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }

        //GetSharedData  SetSharedData
        public string PageId
        {
            get { return "MN01900"; }
        }

        public string PageName
        {
            get { return "電光掲示盤表示"; }
        }
        //デンコ情報
        TDenko m_DenkoObj = new TDenko();
        // Holds the layout names for this board number. tabControl1_SelectedIndexChanged filters
        // its Items by type number to fill the preview choices.
        TtblLayoutName tblLayoutName = new TtblLayoutName();

        //送信データ
        private SharedData m_SendDataObj;

        //送信後の自動遷移タブを保持
        private string _relativePageId;

        //画面受取データ
        private object m_PostData;
        // Set from the volatile DATA entry on every page event. On activation it is passed to
        // MN01903.InitializeData together with the saved scroll row.
        public object post
        {
            get { return m_PostData; }
            set { m_PostData = value; }
        }

        // The host reaches the page's UI through this property, and the page is its own control.
        public Control Control
        {
            get { return this; }
        }

        //種別保持用
        int m_PreSyubetuNo = -1;

        //種別レイアウト保持
        Dictionary<int, string> m_SyubetuLayout_Set = new Dictionary<int, string>();

        //定期更新用タイマ
        private System.Windows.Forms.Timer pollingTimer;

        //ライブリザルト行位置
        private int m_RowIndex_LiveResult_Disp;
        // These four row positions carry state between live-result sends. OnLiveResultSousin
        // passes them to CSousin, reads the updated values back after Exec, and LiveResultInit
        // sets all four to zero.
        private int m_RowIndex_LiveResult_Disp_Before;
        private int m_RowIndex_LiveResult_Send;
        private int m_RowIndex_LiveResult_Sended;

        //競技一覧の先頭表示行
        private int m_TimeTableFirstDisplayedScrollingRowIndex;

        // While record display is on, each live send, and each auto send marked live-to-official,
        // flips this flag, so consecutive sends alternate it. When the setting is off it is forced
        // to false.
        public bool m_LiveResultKirokuTaniChangeFlg;
        // Only board 20 writes this flag: true for a preview request and false for a send.
        // OnSousin passes it on as Denko20PreviewFlg. On other boards it keeps its default of
        // false.
        private bool m_Denko20_PreviewFlag;
        // Every page event clears this flag. When it is true, OnAutoSousin marks the send as
        // live-to-result and applies the record-unit toggle.
        public bool m_IsLiveToOfficialForBlink;

        //プレビューボタンのレイアウト選択
        public static PrecachedFunctionParameters previewButtonParameters = new PrecachedFunctionParameters();

        #endregion

        // The layout names are loaded once here for the board number, and reloaded on each
        // activation. Board 48 labels the send key as output and has no clear function. The
        // polling timer is created in every case, but its Tick handler is attached only when
        // Flag/Reload parses to a positive number of seconds, for example 5 gives an interval of
        // 5000 ms. Otherwise Start and Stop later have no visible effect.
        public MN01900()
        {
            InitializeComponent();
            
            tblLayoutName.DENKONO = m_DenkoObj.DenkoNo;
            tblLayoutName.GetLayoutName();

            string sendButtonText = "送信(F1)";

            if (m_DenkoObj.DenkoNo.Equals(48))
            {
                sendButtonText = "出力(F1)";
            }

            // OnHostFunctionCalled compares against the Id strings registered here. The PREVIEW
            // button carries the shared previewButtonParameters, so its choices follow the type
            // filter rebuilt on each tab or round change.
            HostFunctions.Register(
                new PageHostFunction("SEND", sendButtonText, true, FunctionIconAlignment.Left),
                new PageHostFunction("PREVIEW", "ﾌﾟﾚﾋﾞｭｰ", true, FunctionIconAlignment.Left, previewButtonParameters),
                new PageHostFunction("DELETE", "消去(F5)", true),
                new PageHostFunction("LAYOUTEDIT", "ﾚｲｱｳﾄ編集", true),
                new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.Right)
                );

            if (m_DenkoObj.DenkoNo.Equals(48))
            {
                HostFunctions["DELETE"].Enabled = false;
            }

            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            //試合選択イベント
            MN01903.KyougiSelectEvent += new KyougiSelectEventHandleer(tabControl1_SelectedIndexChanged);

            //ファンクションキー
            MN01901.FunctionKeyDownEvent += new MN01901FunctionKeyDownEventHandleer(FunctionKeyDownEvent);
            // Each child panel raises its own key event, and every one of them is routed to
            // FunctionKeyDownEvent, so F1 and F5 act the same whichever panel holds focus.
            MN01902.FunctionKeyDownEvent += new MN01902FunctionKeyDownEventHandleer(FunctionKeyDownEvent);
            MN01903.FunctionKeyDownEvent += new MN01903FunctionKeyDownEventHandleer(FunctionKeyDownEvent);
            MN01904.FunctionKeyDownEvent += new MN01904FunctionKeyDownEventHandleer(FunctionKeyDownEvent);
            MN01904b.FunctionKeyDownEvent += new MN01904bFunctionKeyDownEventHandleer(FunctionKeyDownEvent);
            MN01905.FunctionKeyDownEvent += new MN01905FunctionKeyDownEventHandleer(FunctionKeyDownEvent);
            MN01906.FunctionKeyDownEvent += new MN01906FunctionKeyDownEventHandleer(FunctionKeyDownEvent);
            MN01907.FunctionKeyDownEvent += new MN01907FunctionKeyDownEventHandleer(FunctionKeyDownEvent);

            /* 入力速度を上げるため */
            //タイマインスタンス生成
            pollingTimer = new System.Windows.Forms.Timer();
            
            //変数int型に変換
            int intRefreshinterval;

            /* Flag>Reload読み込み                                      */
            if (int.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out intRefreshinterval) && intRefreshinterval > 0)
            {
                pollingTimer.Interval = 1000 * intRefreshinterval;
                pollingTimer.Tick += new EventHandler(OnPolling);

                // Built stopped; OnPageChanged starts it on activation and stops it on
                // deactivation.
                pollingTimer.Stop();
            }
        }

        /// <summary>
        /// ファンクション呼び出しイベント
        /// </summary>
        /// <param name="e"></param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // On board 20 with tab 0 selected, only layout edit does anything. Every other button
            // returns here without action.
            if (m_DenkoObj.DenkoNo.Equals(20) && tabControl1.SelectedIndex == 0)
            {
                if (e.CalledFunction.Id.Equals("LAYOUTEDIT"))
                {
                    PrimaryGears.ShowPage("MN02000");
                }
                return;
            }

            if (e.CalledFunction.Id.Equals("SEND"))
            {
                if (m_DenkoObj.DenkoNo.Equals(20))
                {
                    // Board 20 does nothing on the schedule tab (index 7). On other tabs the flag
                    // is cleared, so OnSousin passes a send rather than a preview.
                    if (tabControl1.SelectedIndex != 7)
                    {
                        m_Denko20_PreviewFlag = false;
                        OnSousin();
                    }
                }
                else
                {
                    OnSousin();
                }
            }
            else if (e.CalledFunction.Id.Equals("PREVIEW"))
            {
                // Board 20 previews by running the full send path with the preview flag set. Other
                // boards open the MN01902 dialog through OnShowPreview instead.
                if (m_DenkoObj.DenkoNo.Equals(20))
                {
                    if (tabControl1.SelectedIndex != 7)
                    {
                        m_Denko20_PreviewFlag = true;
                        OnSousin();
                    }
                }
                else
                {
                    OnShowPreview();
                }
            }
            else if (e.CalledFunction.Id.Equals("DELETE"))
            {
                OnClear();
            }
            else if (e.CalledFunction.Id.Equals("LAYOUTEDIT"))
            {
                PrimaryGears.ShowPage("MN02000");
            }
            else if (e.CalledFunction.Id.Equals("RELOAD"))
            {
                OnReload();
            }
            else
            {
                // Reached only for an Id that is none of the five registered in the constructor.
                MessageBox.Show("不正イベント受信");
            }
        }

        /// <summary>
        /// 画面遷移イベント
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // Only the first relative page id seen is kept. Deactivated compares the incoming id
            // against it to decide when to reset the results tab, then empties it so a later event
            // can record a new one.
            if (string.IsNullOrEmpty(_relativePageId))
            {
                _relativePageId = e.RelativePageId;
            }

            // DATA is read on every page event, deactivation included, so post holds the latest
            // shared value before any branch below runs.
            post = e.SharedData.Volatilly["DATA"];
            // Convert.ToInt32 returns 0 for null, so a missing scroll position starts the schedule
            // at the top.
            m_TimeTableFirstDisplayedScrollingRowIndex = Convert.ToInt32(e.SharedData.Volatilly["FirstDisplayedScrollingRowIndex"]);
            m_IsLiveToOfficialForBlink = false;

            if (e.OccurredEvent == PageHostEvent.Activated)
            {
                //プレビューから戻った場合は再初期化しない
                if (e.RelativePageId == "MN01902")
                {
                    // Polling is restarted, since a preceding Deactivated event stops it, but none
                    // of the children's data is reset.
                    pollingTimer.Start();
                    return;
                }

                // MN01901 receives the board object. Of the children initialised below, only
                // MN01903 also receives post and the saved scroll row.
                this.MN01901.InitializeData(m_DenkoObj);

                if (m_DenkoObj.DenkoNo.Equals(20))
                {
                    // On board 20 the panel is enlarged over the free-layout area and the notice
                    // label is shown. Other boards shrink it back to 10 by 10.
                    pnlFreeLayoutNotUse.Size = new Size(975, 590);
                    lblNotUseComment.Visible = true;
                }
                else
                {
                    pnlFreeLayoutNotUse.Size = new Size(10, 10);
                    lblNotUseComment.Visible = false;
                }

                this.MN01902.InitializeData();
                this.MN01904.InitializeData();
                this.MN01904b.InitializeData();
                this.MN01905.InitializeData();
                this.MN01906.InitializeData();
                this.MN01907.InitializeData();
                this.MN01903.InitializeData(post, m_TimeTableFirstDisplayedScrollingRowIndex);

                // The layout names are reloaded here, before the tab-change handler rebuilds the
                // preview list from their Items.
                tblLayoutName.GetLayoutName();
                // Runs after every child has been initialised, so the reload and the layout list
                // see fresh data.
                tabControl1_SelectedIndexChanged(null, null);

                pollingTimer.Start();
            }
            else if (e.OccurredEvent == PageHostEvent.Deactivated)
            {
                // When the page is left toward the page that first opened it, the results tab is
                // selected and the round, its data and the ad-hoc time-race control are released,
                // so the next visit starts with nothing selected.
                if (!string.IsNullOrEmpty(_relativePageId) && _relativePageId.Equals(e.RelativePageId))
                {
                    tabControl1.SelectedIndex = 2;
                    _relativePageId = string.Empty;
                    this.MN01903.SelectedRound = null;
                    this.MN01903.ClearData();
                    this.MN01904b.AnyTimeRaceCtrl_release();
                }

                pollingTimer.Stop();
            }

            // Runs for every page event, including the early return above, so the layout memory is
            // kept current.
            LayoutSetting();
        }

        /// <summary>
        /// 定期更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPolling(object sender, EventArgs e)
        {
            try
            {
                // Only the results tab (index 2) reloads on a tick, and other tabs ignore the
                // timer. A failing reload is logged rather than escaping the tick handler.
                switch (tabControl1.SelectedIndex)
                {
                    case 2:
                        //競技情報更新
                        this.MN01903.Reload();
                        break;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        //試合選択時イベント
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Besides tab changes, this handler runs from OnPageChanged with null arguments and
            // from MN01903's round-select event, so the type number and layout list follow round
            // changes too.
            int syubetuNo = this.GetSyubetsuNO();
            //情報更新
            OnReload();

            //レイアウト明記入力
            LayoutSetting();

            // Cleared first so that layouts of the previous type are not offered for the new one.
            previewButtonParameters.ClearValues();

            foreach (TLayoutName tb in tblLayoutName.Items)
            {
                // Only layouts whose type matches the current one are offered. On tab 2 with no
                // round the type is -1, so the list holds only layouts stored under -1, if there
                // are any.
                if (tb.SYUBETUNO == syubetuNo)
                {
                    previewButtonParameters.AddValue(tb.LAYOUTMEI, tb);
                }
            }
        }

        /// <summary>
        /// ファンクションキーダウンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FunctionKeyDownEvent(object sender, KeyEventArgs e)
        {
            // Only F1 and F5 are handled. F1 follows the SEND button's board 20 rule, skipping the
            // schedule tab and clearing the preview flag, and F5 calls OnClear.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    if (m_DenkoObj.DenkoNo.Equals(20))
                    {
                        if (this.tabControl1.SelectedIndex == 7)
                        {
                            break;
                        }
                        m_Denko20_PreviewFlag = false;
                    }
                    OnSousin();
                    break;
                case Keys.F5:
                    OnClear();
                    break;
                
            }
        }

        /// <summary>
        /// 情報を更新する
        /// </summary>
        private void OnReload()
        {
            try
            {
                // Tab 0 has nothing to reload. Each other tab calls its own child's refresh, and
                // index 2 uses the same MN01903.Reload as the polling timer.
                if (tabControl1.SelectedIndex != 0)
                {
                    if (this.tabControl1.SelectedIndex == 1)
                    {
                        //コンディション情報更新
                        this.MN01902.InitializeData();
                    }
                    else if (this.tabControl1.SelectedIndex == 2)
                    {
                        //競技情報更新
                        this.MN01903.Reload();
                    }
                    else if (this.tabControl1.SelectedIndex == 3)
                    {
                        //タイムレース集計更新
                        this.MN01904.ReloadDisp();
                    }
                    else if (this.tabControl1.SelectedIndex == 4)
                    {
                        //任意タイムレース集計更新
                        this.MN01904b.ReloadDisp();
                    }
                    else if (this.tabControl1.SelectedIndex == 5)
                    {
                        //混成集計更新
                        this.MN01905.ReloadDisp();
                    }
                    else if (this.tabControl1.SelectedIndex == 6)
                    {
                        //対抗戦集計更新
                        this.MN01906.ReloadDisp();
                    }
                    else if (this.tabControl1.SelectedIndex == 7)
                    {
                        //競技一覧更新
                        this.MN01907.DisplayMainGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so a bad reload leaves the tab showing its previous
                // data.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        //送信機能起動
        public void OnSousin()
        {
            try
            {
                // A fresh CSousin is filled on each call. Grids from every child are passed
                // whichever tab is open. Only the time-race set below depends on the tab.
                CSousin cClass = new CSousin();

                //種別番号
                cClass.SyubetuNo = this.GetSyubetsuNO();
                //レイアウト番号
                cClass.LayoutNo = this.GetLayoutNo();
                //フリーレイアウトデータセット
                cClass.RichDenko = this.MN01901.richTextFreeLayout;
                //コンディション情報データセット
                cClass.TblCondition = this.MN01902.ConditionDGV;
                //競技情報データセット
                cClass.TblKyougiResult = this.MN01903.ResultDGV;
                //漢門掲示板データセット
                cClass.TblKanmonResult = this.MN01903.KanmonResultDGV;
                //区間情報テーブルデータセット
                cClass.TblKukanResult = this.MN01903.KukanResultDGV;
                cClass.TblKyougiRekidai = this.MN01903.RekidaiDGV;
                cClass.TblKyougiOrder = this.MN01903.OrderDGV;
                cClass.TblKyougiPlus = this.MN01903.PlusDGV;

                // Any settings value other than 1 turns the flag off. A value that cannot be
                // converted throws and is caught below, so nothing is sent.
                int tyaku_flg = System.Convert.ToInt32(PrimaryGears.MissionSettings["DenkoDispSetup"]["Tyakudori"].Value);
                if (tyaku_flg == 1)
                {
                    cClass.TaykudoriTaniFlg = true;
                }
                else
                {
                    cClass.TaykudoriTaniFlg = false;
                }

                // KyogiMeiKigu follows the same rule: 1 sets KyogimeiKiguFlg and any other number
                // clears it. A non-numeric value throws and is logged, so nothing is sent.
                int kyougikigu_flg = System.Convert.ToInt32(PrimaryGears.MissionSettings["DenkoDispSetup"]["KyogiMeiKigu"].Value);
                if (kyougikigu_flg == 1)
                {
                    cClass.KyogimeiKiguFlg = true;
                }
                else
                {
                    cClass.KyogimeiKiguFlg = false;
                }

                cClass.TblKyougiLap = this.MN01903.ResultLapDGV;
                // PageNo is passed as text, for example group 2 gives "2".
                cClass.SelectedGroup = MN01903.PageNo.ToString();
                cClass.SelectedRoundData = MN01903.SelectedRound;

                // Tabs 3 and 4 fill the same time-race properties from different children, MN01904
                // and MN01904b. On any other tab these properties are not set.
                if (this.tabControl1.SelectedIndex == 3)
                {
                    //タイムレース集計データセット
                    cClass.TblTimeRace = this.MN01904.TimeRaceDGV;
                    cClass.TblTimeRaceRekidai = this.MN01904.RekidaiDGV;
                    cClass.TblTimeRaceOrder = this.MN01904.OrderDGV;
                    cClass.TblTimeRaceKyogi = this.MN01904.KyogiDGV;
                }
                if (this.tabControl1.SelectedIndex == 4)
                {
	                //任意タイムレース集計データセット
	                cClass.TblTimeRace = this.MN01904b.DgvResultList;
	                cClass.TblTimeRaceRekidai = this.MN01904b.DgvRekidaiList;
	                cClass.TblTimeRaceOrder = this.MN01904b.DgvOrderList;
	                cClass.TblTimeRaceKyogi = this.MN01904b.DgvSyukeiList;
                }

                    //混成集計データセット
                cClass.TblKonsei = this.MN01905.KyogisyaDGV;
                cClass.TblKonseiRekidai = this.MN01905.RekidaiDGV;
                cClass.TblKonseiKyogi = this.MN01905.KyogiDGV;
                //対抗戦集計データセット
                cClass.TblTaiko = this.MN01906.TaikoDGV;
                cClass.TblTaikoKyogi = this.MN01906.KyogiDGV;
                //競技一覧データセット
                cClass.TblTimeTable = this.MN01907.TimeTableDGV;
                cClass.Kyogihiduke = this.MN01907.KyogiHiduke.Value;
                cClass.Kyogisyumoku = this.MN01907.m_strKyougiShumoku;
                cClass.Kyogiseibetu = this.MN01907.m_KyougiSeibetsu;


                // These values are built at send time, so the time stamp in the file name is the
                // moment of sending. The display kind comes from MN01903 on every tab.
                cClass.FileNameForRTF  = this.GetFileNameForRTF();
                cClass.TaikaiMeiForRTF = this.GetTakaiName();
                cClass.DispKbnForRTF   = this.MN01903.SelectDispKbnForRTF;
                cClass.Denko20PreviewFlg = m_Denko20_PreviewFlag;
                //送信ボタン無効化
                HostFunctions["SEND"].Enabled = false;

                // The finally block re-enables SEND even when Exec throws. The exception then
                // reaches the outer catch and is logged.
                try
                {
                    cClass.Exec();
                    // Lets queued UI messages run after the send, while the send button is still
                    // disabled.
                    Application.DoEvents();
                }
                finally
                {
                    //送信ボタン有効化
                    HostFunctions["SEND"].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure while filling or sending is logged here, and the page carries on.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        //自動送信機能起動
        public void OnAutoSousin(int tabSelectedIndex)
        {
            try
            {
                // Unlike OnSousin, the tab index comes from the caller and only the results grids
                // are passed: no free-layout, condition, time-race or totals data. The SEND button
                // is not disabled around this send.
                CSousin cClass = new CSousin();

                //種別番号
                cClass.SyubetuNo = this.GetSyubetsuNO_AutoSend(tabSelectedIndex);
                //レイアウト番号
                cClass.LayoutNo = this.GetLayoutNo();
                //競技情報データセット
                cClass.TblKyougiResult = this.MN01903.ResultDGV;
                //漢門掲示板データセット
                cClass.TblKanmonResult = this.MN01903.KanmonResultDGV;
                //区間情報テーブルデータセット
                cClass.TblKukanResult = this.MN01903.KukanResultDGV;
                cClass.TblKyougiRekidai = this.MN01903.RekidaiDGV;
                cClass.TblKyougiOrder = this.MN01903.OrderDGV;
                cClass.TblKyougiPlus = this.MN01903.PlusDGV;
                
                // The same settings and the same 1-means-on rule as OnSousin decide the two
                // display flags.
                int tyaku_flg = System.Convert.ToInt32(PrimaryGears.MissionSettings["DenkoDispSetup"]["Tyakudori"].Value);
                if (tyaku_flg == 1)
                {
                    cClass.TaykudoriTaniFlg = true;
                }
                else
                {
                    cClass.TaykudoriTaniFlg = false;
                }

                int kyougikigu_flg = System.Convert.ToInt32(PrimaryGears.MissionSettings["DenkoDispSetup"]["KyogiMeiKigu"].Value);
                if (kyougikigu_flg == 1)
                {
                    cClass.KyogimeiKiguFlg = true;
                }
                else
                {
                    cClass.KyogimeiKiguFlg = false;
                }

                // Marks the send as automatic. The type number above already comes from the
                // caller's tab index, not from the current selection.
                cClass.AutoSendFlg = true;

                // Without the live-to-official flag, none of the live-result properties are set on
                // this send.
                if (this.m_IsLiveToOfficialForBlink)
                {
                    cClass.LiveToResultFlg = this.m_IsLiveToOfficialForBlink;

                    // A non-numeric setting throws here and is logged, and the send is skipped.
                    int liveresultKirokuDispFlg = System.Convert.ToInt32(PrimaryGears.MissionSettings["LiveResult"]["KirokuDispFlg"].Value);
                    if (liveresultKirokuDispFlg == 1)
                    {
                        cClass.LiveResultFlg = true;
                        cClass.LiveResultKirokuTaniFlg = true;

                        // The flip means successive auto sends alternate the value. For example,
                        // starting from false, three sends pass true, false, true.
                        if (m_LiveResultKirokuTaniChangeFlg == true)
                        {
                            m_LiveResultKirokuTaniChangeFlg = false;
                        }
                        else
                        {
                            m_LiveResultKirokuTaniChangeFlg = true;
                        }

                        cClass.LiveResultKirokuTaniChangeFlg = m_LiveResultKirokuTaniChangeFlg;
                    }
                    else
                    {
                        cClass.LiveResultKirokuTaniFlg = false;
                        m_LiveResultKirokuTaniChangeFlg = false;
                    }
                }

                cClass.TblKyougiLap = this.MN01903.ResultLapDGV;
                cClass.SelectedGroup = MN01903.PageNo.ToString();
                cClass.SelectedRoundData = MN01903.SelectedRound;


                // No button is disabled around this Exec, and an exception goes straight to the
                // catch below.
                cClass.Exec();


                Application.DoEvents();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        //ライブリザルト送信機能起動
        public void OnLiveResultSousin()
        {
            try
            {
                // Each call sends the next live-result step for the selected round and continues
                // from the row positions left by the previous call.
                CSousin cClass = new CSousin();


                // With record display on, the change flag alternates on every live send. With it
                // off, the flag is forced to false.
                int liveresultKirokuDispFlg = System.Convert.ToInt32(PrimaryGears.MissionSettings["LiveResult"]["KirokuDispFlg"].Value);
                if (liveresultKirokuDispFlg == 1)
                {
                    cClass.LiveResultKirokuTaniFlg = true;

                    if (m_LiveResultKirokuTaniChangeFlg == true)
                    {
                        m_LiveResultKirokuTaniChangeFlg = false;
                    }
                    else
                    {
                        m_LiveResultKirokuTaniChangeFlg = true;
                    }
                }
                else
                {
                    // The record-unit flag is true on both branches. Only the toggle differs.
                    cClass.LiveResultKirokuTaniFlg = true;
                    m_LiveResultKirokuTaniChangeFlg = false;
                }

                //種別番号
                cClass.SyubetuNo = this.GetSyubetsuNO_LiveResult();
                //レイアウト番号
                cClass.LayoutNo = this.GetLayoutNo();

                // Type and layout come from GetSyubetsuNO_LiveResult and the preview choice. The
                // four row positions below tell CSousin where the previous step stopped.
                cClass.LiveResultFlg = true;
                cClass.LiveResultDispRowIndex = m_RowIndex_LiveResult_Disp;
                cClass.LiveResultDispBeforRowIndex = m_RowIndex_LiveResult_Disp_Before;
                cClass.LiveResultSendRowIndex = m_RowIndex_LiveResult_Send;
                cClass.LiveResultSendedRowIndex = m_RowIndex_LiveResult_Sended;
                // Comment display follows the same rule: 1 turns it on and any other number turns
                // it off. A non-numeric value throws and is logged, and nothing is sent.
                int liveresultCommentFlg = System.Convert.ToInt32(PrimaryGears.MissionSettings["LiveResult"]["CommentFlg"].Value);
                if (liveresultCommentFlg == 1)
                {
                    cClass.LiveResultCommentFlg = true;
                }
                else
                {
                    cClass.LiveResultCommentFlg = false;
                }

                //競技情報データセット
                cClass.TblKyougiResult = this.MN01903.ResultDGV;
                //漢門掲示板データセット
                cClass.TblKanmonResult = this.MN01903.KanmonResultDGV;
                //区間情報テーブルデータセット
                cClass.TblKukanResult = this.MN01903.KukanResultDGV;
                cClass.TblKyougiRekidai = this.MN01903.RekidaiDGV;
                cClass.TblKyougiOrder = this.MN01903.OrderDGV;
                cClass.TblKyougiPlus = this.MN01903.PlusDGV;

                // Set after the toggle above, so CSousin receives the value already flipped for
                // this send.
                cClass.LiveResultKirokuTaniChangeFlg = m_LiveResultKirokuTaniChangeFlg;

                int tyaku_flg = System.Convert.ToInt32(PrimaryGears.MissionSettings["DenkoDispSetup"]["Tyakudori"].Value);
                if (tyaku_flg == 1)
                {
                    cClass.TaykudoriTaniFlg = true;
                }
                else
                {
                    cClass.TaykudoriTaniFlg = false;
                }

                int kyougikigu_flg = System.Convert.ToInt32(PrimaryGears.MissionSettings["DenkoDispSetup"]["KyogiMeiKigu"].Value);
                if (kyougikigu_flg == 1)
                {
                    cClass.KyogimeiKiguFlg = true;
                }
                else
                {
                    cClass.KyogimeiKiguFlg = false;
                }

                cClass.TblKyougiLap = this.MN01903.ResultLapDGV;
                cClass.SelectedGroup = MN01903.PageNo.ToString();
                cClass.SelectedRoundData = MN01903.SelectedRound;


                cClass.Exec();

                Application.DoEvents();

                // The positions are read back only after Exec returns. If Exec throws, the stored
                // positions stay as they were and the next call starts from the same rows.
                m_RowIndex_LiveResult_Disp = cClass.LiveResultDispRowIndex;
                m_RowIndex_LiveResult_Disp_Before = cClass.LiveResultDispBeforRowIndex;
                m_RowIndex_LiveResult_Send = cClass.LiveResultSendRowIndex;
                m_RowIndex_LiveResult_Sended = cClass.LiveResultSendedRowIndex;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        // Resets all four live-result row positions so the next live send starts from the first
        // row.
        public void LiveResultInit()
        {
            m_RowIndex_LiveResult_Disp = 0;
            m_RowIndex_LiveResult_Disp_Before = 0;
            m_RowIndex_LiveResult_Send = 0;
            m_RowIndex_LiveResult_Sended = 0;
        }

        //消去機能起動
        private void OnClear()
        {
            // Clearing needs no page data, so a new CSousin is made just for it. Unlike the send
            // methods, exceptions here are not caught.
            CSousin cClass = new CSousin();
            cClass.Clear();
        }

        //プレビュー機能起動
        public void OnShowPreview()
        {
            // Board 20 has no dialog preview. Its preview runs through OnSousin with the preview
            // flag set.
            if (m_DenkoObj.DenkoNo.Equals(20))
            {
                return;
            }

            // SetSendData writes into m_SendDataObj, so the dialog's shared data must be fetched
            // before it runs and before the dialog is shown.
            m_SendDataObj = PrimaryGears.GetSharedData("MN01902");
            this.SetSendData();

            PrimaryGears.ShowDialog("MN01902");
        }

        ///<summary>
        ///共有データを編集
        ///</summary>
        private void SetSendData()
        {
            //種別番号
            int syubetuNo = this.GetSyubetsuNO();
            //レイアウト番号
            int layoutNo = this.GetLayoutNo();
            // These entries carry the same values that OnSousin puts on CSousin, stored as named
            // entries in the dialog's volatile data.
            m_SendDataObj.Volatilly.SetValue("SYUBETUNO", syubetuNo);
            m_SendDataObj.Volatilly.SetValue("LAYOUTNO", layoutNo);

            //フリーレイアウトデータセット
            m_SendDataObj.Volatilly.SetValue("richDenko"      , this.MN01901.richTextFreeLayout);
            //コンディション情報データセット
            m_SendDataObj.Volatilly.SetValue("tblCondition"   , this.MN01902.ConditionDGV);
            //競技情報データセット
            m_SendDataObj.Volatilly.SetValue("tblKyougiResult", this.MN01903.ResultDGV);
            //掲示板データセット
            m_SendDataObj.Volatilly.SetValue("tblKanmonResult", this.MN01903.KanmonResultDGV);
            //区間情報テーブルデータセット
            m_SendDataObj.Volatilly.SetValue("tblKukanResult" , this.MN01903.KukanResultDGV);
            m_SendDataObj.Volatilly.SetValue("tblKyougiRekidai" , this.MN01903.RekidaiDGV);
            m_SendDataObj.Volatilly.SetValue("tblKyougiOrder" , this.MN01903.OrderDGV);
            m_SendDataObj.Volatilly.SetValue("tblKyougiPlus" , this.MN01903.PlusDGV);
            m_SendDataObj.Volatilly.SetValue("tblKyougiLap",this.MN01903.ResultLapDGV);
            m_SendDataObj.Volatilly.SetValue("SelectedGroup", MN01903.PageNo.ToString());
            m_SendDataObj.Volatilly.SetValue("SelectedRound", MN01903.SelectedRound);

            // As in OnSousin, tabs 3 and 4 write the same time-race keys from different children.
            // Other tabs leave these keys untouched.
            if (this.tabControl1.SelectedIndex == 3)
            {
                //タイムレース集計データセット
                m_SendDataObj.Volatilly.SetValue("tblTimeRace", this.MN01904.TimeRaceDGV);
                m_SendDataObj.Volatilly.SetValue("tblTimeRaceRekidai", this.MN01904.RekidaiDGV);
                m_SendDataObj.Volatilly.SetValue("tblTimeRaceOrder", this.MN01904.OrderDGV);
                m_SendDataObj.Volatilly.SetValue("tblTimeRaceKyogi", this.MN01904.KyogiDGV);
            }
            if (this.tabControl1.SelectedIndex == 4)
            {
                //任意タイムレース集計データセット
                m_SendDataObj.Volatilly.SetValue("tblTimeRace", this.MN01904b.DgvResultList);
                m_SendDataObj.Volatilly.SetValue("tblTimeRaceRekidai", this.MN01904b.DgvRekidaiList);
                m_SendDataObj.Volatilly.SetValue("tblTimeRaceOrder", this.MN01904b.DgvOrderList);
                m_SendDataObj.Volatilly.SetValue("tblTimeRaceKyogi", this.MN01904b.DgvSyukeiList);
            }

            //混成集計データセット
            m_SendDataObj.Volatilly.SetValue("tblKonsei", this.MN01905.KyogisyaDGV);
            m_SendDataObj.Volatilly.SetValue("tblKonseiRekidai", this.MN01905.RekidaiDGV);
            m_SendDataObj.Volatilly.SetValue("tblKonseiKyogi", this.MN01905.KyogiDGV);
            //対抗戦集計データセット
            m_SendDataObj.Volatilly.SetValue("tblTaiko", this.MN01906.TaikoDGV);
            m_SendDataObj.Volatilly.SetValue("tblTaikoKyogi", this.MN01906.KyogiDGV);
            //競技一覧データセット
            m_SendDataObj.Volatilly.SetValue("tblTimeTable", this.MN01907.TimeTableDGV);
            m_SendDataObj.Volatilly.SetValue("KYOGIHIDUKE", this.MN01907.KyogiHiduke.Value);
            m_SendDataObj.Volatilly.SetValue("KYOGISYUMOKU", this.MN01907.m_strKyougiShumoku);
            m_SendDataObj.Volatilly.SetValue("KYOGISEIBETU", this.MN01907.m_KyougiSeibetsu);


            // Only the preview passes the free-layout font size. OnSousin has no matching
            // property.
            m_SendDataObj.Volatilly.SetValue("ItemsFontSize", MN01901.ItemsFontSize);
            m_SendDataObj.Volatilly.SetValue("TaikaiMeiForRTF", this.GetTakaiName());
            m_SendDataObj.Volatilly.SetValue("FileNameForRTF", this.GetFileNameForRTF());
            m_SendDataObj.Volatilly.SetValue("DispKbnForRTF", this.MN01903.SelectDispKbnForRTF);
        }

        // Maps the selected tab, and for tab 2 the checked radio index in MN01903 plus the kind of
        // the selected round, to the layout type number sent to the board. Tab 0 gives 0, tab 1
        // gives 16, tabs 3 and 4 share 18, tab 5 gives 13, tab 6 gives 14 and tab 7 gives 17. On
        // tab 2 with no round selected the result is -1, and a radio index or round kind that
        // matches no branch leaves 0, so LayoutSetting treats both as "no type".
        private int GetSyubetsuNO()
        {
            int _syubetuNo = 0;

            Int32 intTabPageIndex = this.tabControl1.SelectedIndex;

            switch (intTabPageIndex)
            {
                case 0:
                    _syubetuNo = 0;
                    break;
                case 1:
                    _syubetuNo = 16;
                    break;
                case 2:
                    #region 競技情報
                    if (this.MN01903.SelectedRound != null)
                    {
                        // The radio index is the display format chosen in MN01903: 0 track, 1
                        // field, 2 relay, 3 lap, 4 board test, 5 road qualifying and 6 video
                        // message.
                        switch (this.MN01903.GetCheckedRadioIndex())
                        {
                            case 0:     //トラック形式
                                #region トラック形式

                                #region 個人
                                // Branch order matters: relay is tested first, so a relay round
                                // never reaches the track tests below even if it is also flagged
                                // as a track event. The mixed flag then splits each event family,
                                // for example a plain track round gives 1 and a mixed track round
                                // gives 5.
                                if (this.MN01903.SelectedRound.IsRelayEvent)
                                {
                                    _syubetuNo = 27;
                                }
                                else if (this.MN01903.SelectedRound.IsTrackEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    // The test above reads as a track round that is not mixed,
                                    // because == binds tighter than &.
                                    _syubetuNo = 1;
                                }
                                #endregion

                                #region 混成
                                else if (this.MN01903.SelectedRound.IsTrackEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 5;
                                }
                                #endregion

                                #region ＨＪ
                                else if (this.MN01903.SelectedRound.IsJumpOfHeightEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    // High-jump and throw rounds deliberately share the same
                                    // numbers, 7 when not mixed and 11 when mixed, so they use one
                                    // layout group.
                                    _syubetuNo = 7;
                                }
                                else if (this.MN01903.SelectedRound.IsJumpOfHeightEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 11;
                                }
                                #endregion

                                #region ＴＨ
                                else if (this.MN01903.SelectedRound.IsThrowEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 7;
                                }
                                else if (this.MN01903.SelectedRound.IsThrowEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 11;
                                }
                                #endregion

                                #region ＨＬ
                                else if (this.MN01903.SelectedRound.IsJumpOfLengthEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 31;
                                }
                                else if (this.MN01903.SelectedRound.IsJumpOfLengthEvent & this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 35;
                                }
                                #endregion

                                #region ロード
                                else if (this.MN01903.SelectedRound.IsRoadRaceEvent)
                                {
                                    // Road and walking races give 20; any other road-race type
                                    // gives 23. The two codes come from AthleticEventMap at each
                                    // call, not from constants.
                                    if (this.MN01903.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code ||
                                        this.MN01903.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("WalkingRace").Code)
                                    {
                                        _syubetuNo = 20;
                                    }
                                    else
                                    {
                                        _syubetuNo = 23;
                                    }
                                }
                                #endregion

                                break;
                                #endregion
                            // In field format only a non-mixed length jump gets its own number,
                            // 33; every other round, including a mixed length jump, falls to 9.
                            case 1:     //フィールド形式
                                #region フィールド形式

                                #region ＨＬ
                                if (this.MN01903.SelectedRound.IsJumpOfLengthEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 33;
                                }
                                #endregion
                                else
                                {
                                    _syubetuNo = 9;
                                }
                                break;
                            #endregion

                            case 2:     //リレー形式
                                #region リレー形式
                                // Relay format gives 29 for a relay round and 3 for any other
                                // round, whatever its event family.
                                if (this.MN01903.SelectedRound.IsRelayEvent)
                                {
                                    _syubetuNo = 29;
                                }
                                else
                                {
                                    _syubetuNo = 3;
                                }
                                break;
                            #endregion

                            // The lap view uses the same event-family split as track format, but
                            // with the lap variant of each number: 28 for relay, 2 and 6 for
                            // track, 8 and 12 for height and throw, 32 and 36 for length jump.
                            // Road races are further split by IsSelectedLocale into 21/22 or
                            // 24/25.
                            case 3:     //リレーラップ
                                #region リレーラップ
                                if (this.MN01903.SelectedRound.IsRelayEvent)
                                {
                                    _syubetuNo = 28;
                                }
                                #region トラック種目
                                else if (this.MN01903.SelectedRound.IsTrackEvent && this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 2;
                                }
                                #endregion   
                                #region トラック混成種目
                                else if (this.MN01903.SelectedRound.IsTrackEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 6;
                                }
                                #endregion   

                                #region ＨＪ
                                else if (this.MN01903.SelectedRound.IsJumpOfHeightEvent && this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 8;
                                }
                                #endregion

                                #region ＨＪ混
                                else if (this.MN01903.SelectedRound.IsJumpOfHeightEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 12;
                                }
                                #endregion    

                                #region ＴＨ
                                else if (this.MN01903.SelectedRound.IsThrowEvent && this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 8;
                                }
                                #endregion

                                #region ＴＨ混
                                else if (this.MN01903.SelectedRound.IsThrowEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 12;
                                }
                                #endregion

                                #region ＨＬ
                                else if (this.MN01903.SelectedRound.IsJumpOfLengthEvent && this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 32;
                                }
                                #endregion

                                #region ＨＬ混
                                else if (this.MN01903.SelectedRound.IsJumpOfLengthEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 36;
                                }
                                #endregion

                                #region ロード
                                else if (this.MN01903.SelectedRound.IsRoadRaceEvent)
                                {
                                    if (this.MN01903.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code ||
                                        this.MN01903.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("WalkingRace").Code)
                                    {
                                        if (this.MN01903.SelectedRound.IsSelectedLocale)
                                        {
                                            _syubetuNo = 22;
                                        }
                                        else
                                        {
                                            _syubetuNo = 21;
                                        }
                                    }
                                    else if (this.MN01903.SelectedRound.IsSelectedLocale)
                                    {
                                        _syubetuNo = 25;
                                    }
                                    else
                                    {
                                        _syubetuNo = 24;
                                    }
                                }
                                #endregion 

                                break;
                            #endregion

                            // The board test and video message views ignore the event kind and
                            // always return 10 and 19.
                            case 4:    //電光テスト
                                _syubetuNo = 10;
                                break;

                            // Only this branch and the lap and field branches read SelectedRound
                            // without a further null check. The null check on the enclosing branch
                            // covers them.
                            case 5:    //ロードレース予選通過状況
                                #region ロードレース予選通過状況
                                if (this.MN01903.SelectedRound.IsRoadRaceEvent)
                                {
                                    _syubetuNo = 26;
                                }
                                else
                                {
                                    _syubetuNo = 30;
                                }
                                break;
                            #endregion


                            case 6: //VideoMessage
                                _syubetuNo = 19;
                                break;

                            default:    //デフォルト
                                break;
                        }
                    }
                    else
                    {
                        _syubetuNo = -1;
                    }
                    #endregion
                    break;
                case 3:
                case 4:
                    _syubetuNo = 18;
                    break;
                case 5:
                    _syubetuNo = 13;
                    break;
                case 6:
                    _syubetuNo = 14;
                    break;
                case 7:
                    _syubetuNo = 17;
                    break;
            }

            // A tab index outside 0 to 7 matches no case and returns 0.
            return _syubetuNo;
        }

        //ライブリザルト種別取得
        private int GetSyubetsuNO_LiveResult()
        {
            // The tab and the radio format are ignored here. The type always comes from the
            // round's lap variant, as in the lap branch of GetSyubetsuNO: 28, 2, 6, 8, 12, 32, 36,
            // or 21, 22, 24 or 25 for road races. With no round the result is -1, and a round of
            // none of these kinds gives 0.
            int _syubetuNo = 0;

            #region 競技情報
            if (this.MN01903.SelectedRound != null)
            {
                #region トラック形式

                #region 個人
                // Relay is tested first, so a relay round gives 28 even if it is also flagged as a
                // track round.
                if (this.MN01903.SelectedRound.IsRelayEvent)
                {
                    _syubetuNo = 28;
                }
                else if (this.MN01903.SelectedRound.IsTrackEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                {
                    _syubetuNo = 2;
                }
                #endregion

                #region 混成
                else if (this.MN01903.SelectedRound.IsTrackEvent && this.MN01903.SelectedRound.IsMixedEvent)
                {
                    _syubetuNo = 6;
                }
                #endregion

                #region ＨＪ
                else if (this.MN01903.SelectedRound.IsJumpOfHeightEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                {
                    _syubetuNo = 8;
                }
                else if (this.MN01903.SelectedRound.IsJumpOfHeightEvent && this.MN01903.SelectedRound.IsMixedEvent)
                {
                    _syubetuNo = 12;
                }
                #endregion

                #region ＴＨ
                else if (this.MN01903.SelectedRound.IsThrowEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                {
                    _syubetuNo = 8;
                }
                else if (this.MN01903.SelectedRound.IsThrowEvent && this.MN01903.SelectedRound.IsMixedEvent)
                {
                    _syubetuNo = 12;
                }
                #endregion

                #region ＨＬ
                else if (this.MN01903.SelectedRound.IsJumpOfLengthEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                {
                    _syubetuNo = 32;
                }
                else if (this.MN01903.SelectedRound.IsJumpOfLengthEvent & this.MN01903.SelectedRound.IsMixedEvent)
                {
                    _syubetuNo = 36;
                }

                #endregion

                #region ロード
                else if (this.MN01903.SelectedRound.IsRoadRaceEvent)
                {
                    if (this.MN01903.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code ||
                        this.MN01903.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("WalkingRace").Code)
                    {
                        if (this.MN01903.SelectedRound.IsSelectedLocale)
                        {
                            _syubetuNo = 22;
                        }
                        else
                        {
                            _syubetuNo = 21;
                        }
                    }
                    else if (this.MN01903.SelectedRound.IsSelectedLocale)
                    {
                        _syubetuNo = 25;
                    }
                    else
                    {
                        _syubetuNo = 24;
                    }
                }
                #endregion

                #endregion
            }
            else
            {
                _syubetuNo = -1;
            }
            #endregion

            return _syubetuNo;
        }

        //自動送信用種別取得
        private int GetSyubetsuNO_AutoSend(int tabSelectedIndex)
        {
            // Uses the same mapping as GetSyubetsuNO, but for a tab index given by the caller
            // rather than the current selection. Field format is handled differently, as noted at
            // its case.
            int _syubetuNo = 0;

            Int32 intTabPageIndex = tabSelectedIndex;

            switch (intTabPageIndex)
            {
                case 0:
                    _syubetuNo = 0;
                    break;
                case 1:
                    _syubetuNo = 16;
                    break;
                case 2:
                    #region 競技情報
                    // Case 2 still reads MN01903's current round and radio index, whatever tab
                    // index was passed in.
                    if (this.MN01903.SelectedRound != null)
                    {
                        switch (this.MN01903.GetCheckedRadioIndex())
                        {
                            case 0:     //トラック形式
                                #region トラック形式

                                #region 個人
                                if (this.MN01903.SelectedRound.IsRelayEvent)
                                {
                                    _syubetuNo = 27;
                                }
                                else if (this.MN01903.SelectedRound.IsTrackEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 1;
                                }
                                #endregion

                                #region 混成
                                else if (this.MN01903.SelectedRound.IsTrackEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 5;
                                }
                                #endregion

                                #region ＨＪ
                                else if (this.MN01903.SelectedRound.IsJumpOfHeightEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 7;
                                }
                                else if (this.MN01903.SelectedRound.IsJumpOfHeightEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 11;
                                }
                                #endregion

                                #region ＴＨ
                                else if (this.MN01903.SelectedRound.IsThrowEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 7;
                                }
                                else if (this.MN01903.SelectedRound.IsThrowEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 11;
                                }
                                #endregion

                                #region ＨＬ
                                else if (this.MN01903.SelectedRound.IsJumpOfLengthEvent & this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 31;
                                }
                                else if (this.MN01903.SelectedRound.IsJumpOfLengthEvent & this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 35;
                                }
                                #endregion

                                #region ロード
                                else if (this.MN01903.SelectedRound.IsRoadRaceEvent)
                                {
                                    if (this.MN01903.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code ||
                                        this.MN01903.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("WalkingRace").Code)
                                    {
                                        _syubetuNo = 20;
                                    }
                                    else
                                    {
                                        _syubetuNo = 23;
                                    }
                                }
                                #endregion

                                break;
                            #endregion

                            case 1:                            
                                #region フィールド形式
                                // Field format here has no length-jump test, so a non-mixed length
                                // jump gives 9 where GetSyubetsuNO gives 33.
                                _syubetuNo = 9;
                                break;
                            #endregion

                            case 2:     //リレー形式
                                #region リレー形式
                                if (this.MN01903.SelectedRound.IsRelayEvent)
                                {
                                    _syubetuNo = 29;
                                }
                                else
                                {
                                    _syubetuNo = 3;
                                }
                                break;
                            #endregion

                            case 3:     //リレーラップ
                                #region リレーラップ
                                if (this.MN01903.SelectedRound.IsRelayEvent)
                                {
                                    _syubetuNo = 28;
                                }
                                #region トラック種目
                                else if (this.MN01903.SelectedRound.IsTrackEvent && this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 2;
                                }
                                #endregion
                                #region トラック混成種目
                                else if (this.MN01903.SelectedRound.IsTrackEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 6;
                                }
                                #endregion

                                #region ＨＪ
                                else if (this.MN01903.SelectedRound.IsJumpOfHeightEvent && this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 8;
                                }
                                #endregion  
                                #region ＨＪ混
                                else if (this.MN01903.SelectedRound.IsJumpOfHeightEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 12;
                                }
                                #endregion                               

                                #region ＴＨ
                                else if (this.MN01903.SelectedRound.IsThrowEvent && this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 8;
                                }
                                #endregion
                                #region ＴＨ混
                                else if (this.MN01903.SelectedRound.IsThrowEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 12;
                                }
                                #endregion                             

                                #region ＨＬ
                                else if (this.MN01903.SelectedRound.IsJumpOfLengthEvent && this.MN01903.SelectedRound.IsMixedEvent == false)
                                {
                                    _syubetuNo = 32;
                                }
                                #endregion
                                #region ＨＬ混
                                else if (this.MN01903.SelectedRound.IsJumpOfLengthEvent && this.MN01903.SelectedRound.IsMixedEvent)
                                {
                                    _syubetuNo = 36;
                                }
                                #endregion

                                #region ロード
                                else if (this.MN01903.SelectedRound.IsRoadRaceEvent)
                                {
                                    if (this.MN01903.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code ||
                                        this.MN01903.SelectedRound.SYUMOKUKUBUN == AthleticEventMap.GetValue("WalkingRace").Code)
                                    {
                                        if (this.MN01903.SelectedRound.IsSelectedLocale)
                                        {
                                            _syubetuNo = 22;
                                        }
                                        else
                                        {
                                            _syubetuNo = 21;
                                        }
                                    }
                                    else if (this.MN01903.SelectedRound.IsSelectedLocale)
                                    {
                                        _syubetuNo = 25;
                                    }
                                    else
                                    {
                                        _syubetuNo = 24;
                                    }
                                }
                                #endregion 

                                break;
                            #endregion

                            case 4:    //電光テスト
                                _syubetuNo = 10;
                                break;

                            case 5:    //ロードレース予選通過状況
                                #region ロードレース予選通過状況
                                if (this.MN01903.SelectedRound.IsRoadRaceEvent)
                                {
                                    _syubetuNo = 26;
                                }
                                else
                                {
                                    _syubetuNo = 30;
                                }
                                break;
                            #endregion


                            case 6: //VideoMessage
                                _syubetuNo = 19;
                                break;

                            default:    //デフォルト
                                break;
                        }
                    }
                    else
                    {
                        _syubetuNo = -1;
                    }
                    #endregion
                    break;
                case 3:
                case 4:
                    _syubetuNo = 18;
                    break;
                case 5:
                    _syubetuNo = 13;
                    break;
                case 6:
                    _syubetuNo = 14;
                    break;
                case 7:
                    _syubetuNo = 17;
                    break;
            }

            return _syubetuNo;
        }

        // Falls back to layout 1 when no layout is selected in the preview parameters.
        private int GetLayoutNo()
        {
            int layoutNo = 1;

            if (previewButtonParameters.Value != null)
            {
                layoutNo = (previewButtonParameters.Value as TLayoutName).LAYOUTNO;
            }

            return layoutNo;
        }

        /// <summary>
        /// レイアウト名を書き換える
        /// </summary>
        private void LayoutSetting()
        {
            // 送る入力値
            if (GetSyubetsuNO() > 0)
            {
                //前回の種別番号保持用
                if (this.m_PreSyubetuNo < 0)
                {
                    // The first positive type seen only primes m_PreSyubetuNo. Nothing is stored
                    // until the type changes.
                    this.m_PreSyubetuNo = GetSyubetsuNO();
                }  


                // On a type change, the layout chosen for the old type is saved under the old
                // number and the new type's saved name, if any, is restored. Example: pick layout
                // A on type 1 and switch to type 7, which saves 1 as A. Pick B, then switch back
                // to 1: this saves 7 as B and restores A.
                if (this.m_PreSyubetuNo != GetSyubetsuNO())
                {
                    //レイアウト保持する前に、入っていたら、一度削除する
                    if (this.m_SyubetuLayout_Set.ContainsKey(this.m_PreSyubetuNo))
                    {
                        // The old entry is removed first because Dictionary.Add throws on a
                        // duplicate key.
                        this.m_SyubetuLayout_Set.Remove(this.m_PreSyubetuNo);
                    }

                    //前回のレイアウトを入力
                    if (previewButtonParameters.Value is TLayoutName)
                    {
                        // If no layout is selected, the old type's entry stays removed, so
                        // switching back restores nothing.
                        this.m_SyubetuLayout_Set.Add(this.m_PreSyubetuNo, (previewButtonParameters.Value as TLayoutName).LAYOUTMEI);
                    }

                    //新しい種別を設定
                    this.m_PreSyubetuNo = GetSyubetsuNO();

                    //後はレイアウトを書き換える。
                    if (this.m_SyubetuLayout_Set.ContainsKey(this.m_PreSyubetuNo))
                    {
                        previewButtonParameters.SetLayoutName(m_SyubetuLayout_Set[this.m_PreSyubetuNo]);
                    }
                }
            }
        }

        #region 情報取得

        // Builds the output file name as time_layout_event_roundgroup; parts that do not apply are
        // empty. For example, at 14:05:09 with an empty layout name, event 100m and round "Final"
        // group 2, this gives "140509__100m_Final2". Characters that are not valid in a file name
        // become '_'.
        private string GetFileNameForRTF()
        {
            string strFileNameForRTF = string.Empty;
            string fileName = string.Empty;
            string nowDateTime = string.Empty;
            string strLayoutName = string.Empty;
            string strKyogiName = string.Empty;
            string strRoundKumiName = string.Empty;
            DateTime nowDate = DateTime.Now;

            // HHmmss is a 24-hour time, so 2:05:09 in the afternoon gives 140509.
            nowDateTime = nowDate.ToString(@"HHmmss");

            strLayoutName = this.GetLayoutNameBySelTab();
            strKyogiName = this.GetKyougiNameBySelTab();
            strRoundKumiName = GetSelectRoundKumiName();

            fileName = string.Format("{0}_{1}_{2}_{3}"
                                     , nowDateTime
                                     , strLayoutName
                                     , strKyogiName
                                     , strRoundKumiName);

            // Replacement runs on the joined name, so invalid characters inside a layout, event or
            // round name also become '_'.
            strFileNameForRTF = this.ReplaceInvalidFileChar(fileName, '_');

            return strFileNameForRTF;
        }

        // On tabs 3 to 6 the name comes from the first selected row of that tab's list.
        // With no selected row the name is empty. Tab 0
        // and any other index return the free-layout label.
        private string GetKyougiNameBySelTab()
        {
            string kyougiName = string.Empty;

            // Tab 1 uses a fixed label for both the layout part and the event part, so a file name
            // there reads, for example, 141500_コンディション_コンディション_.
            if (this.tabControl1.SelectedIndex.Equals(1))
            {
                kyougiName = "コンディション";
            }
            else if (this.tabControl1.SelectedIndex.Equals(2))
            {
                // The results tab uses the round's event name, and only when the result grid has
                // rows.
                if (this.MN01903.ResultDGV.RowCount > 0 && MN01903.SelectedRound != null)
                {
                    kyougiName = this.MN01903.SelectedRound.KYOGIMEI;
                }
            }
            else if (this.tabControl1.SelectedIndex.Equals(3))
            {
                if (this.MN01904.KyogiDGV.Rows.Count > 0 && this.MN01904.KyogiDGV.SelectedRows.Count > 0)
                {
                    kyougiName = "タイムレース集計－" + this.MN01904.KyogiDGV.SelectedRows[0].Cells["kyogi_name"].Value.ToString();
                }
            }
            else if (this.tabControl1.SelectedIndex.Equals(4))
            {
	            if (this.MN01904b.DgvSyukeiList.Rows.Count > 0 && this.MN01904b.DgvSyukeiList.SelectedRows.Count > 0)
	            {
	                // After its prefix, the ad-hoc tab uses the totals number from ClmSyukeiNo,
	                // not a name.
	                kyougiName = "任意タイムレース集計－" + this.MN01904b.DgvSyukeiList.SelectedRows[0].Cells["ClmSyukeiNo"].Value.ToString();
	            }
            }
            else if (this.tabControl1.SelectedIndex.Equals(5))
            {
                if (this.MN01905.KyogiDGV.Rows.Count > 0 && this.MN01905.KyogiDGV.SelectedRows.Count > 0)
                {
                    kyougiName = this.MN01905.KyogiDGV.SelectedRows[0].Cells["kyogi_name"].Value.ToString();
                }
            }
            else if (this.tabControl1.SelectedIndex.Equals(6))
            {
                if (this.MN01906.KyogiDGV.Rows.Count > 0 && this.MN01906.KyogiDGV.SelectedRows.Count > 0)
                {
                    kyougiName = this.MN01906.KyogiDGV.SelectedRows[0].Cells["TaikosenName"].Value.ToString();
                }
            }
            else if (this.tabControl1.SelectedIndex.Equals(7))
            {
                // The schedule tab uses a fixed label whether or not any rows are shown.
                kyougiName = "競技一覧";
            }
            else
            {
                kyougiName = "フリーレイアウト";
            }

            return kyougiName;
        }

        // On tabs 2 to 7 the name is that of the selected preview layout, or empty when none is
        // chosen. On tab 0 it is the name selected in the free-layout panel.
        private string GetLayoutNameBySelTab()
        {
            string strLayoutName = String.Empty;

            if (this.tabControl1.SelectedIndex.Equals(1))
            {
                strLayoutName = "コンディション";
            }
            else if (this.tabControl1.SelectedIndex.Equals(2))
            {
                // Tab 2 also needs grid rows and a round, so an empty result gives an empty layout
                // part even when a layout is selected.
                if (this.MN01903.ResultDGV.RowCount > 0 && MN01903.SelectedRound != null && previewButtonParameters.Value != null)
                {
                    strLayoutName = (previewButtonParameters.Value as TLayoutName).LAYOUTMEI;
                }
            }
            else if (this.tabControl1.SelectedIndex.Equals(3))
            {
                // Tabs 3 to 6 require rows in the tab's list and a selected preview layout.
                // Otherwise the layout part stays empty.
                if (this.MN01904.KyogiDGV.Rows.Count > 0 && this.MN01904.KyogiDGV.SelectedRows != null && previewButtonParameters.Value != null)
                {
                    strLayoutName = (previewButtonParameters.Value as TLayoutName).LAYOUTMEI;
                }
            }
            else if (this.tabControl1.SelectedIndex.Equals(4))
            {
	            if (this.MN01904b.DgvSyukeiList.Rows.Count > 0 && this.MN01904b.DgvSyukeiList.SelectedRows != null && previewButtonParameters.Value != null)
	            {
	                strLayoutName = (previewButtonParameters.Value as TLayoutName).LAYOUTMEI;
	            }
            }
            else if (this.tabControl1.SelectedIndex.Equals(5))
            {
                if (this.MN01905.KyogiDGV.Rows.Count > 0 && this.MN01905.KyogiDGV.SelectedRows != null && previewButtonParameters.Value != null)
                {
                    strLayoutName = (previewButtonParameters.Value as TLayoutName).LAYOUTMEI;
                }
            }
            else if (this.tabControl1.SelectedIndex.Equals(6))
            {
                if (this.MN01906.KyogiDGV.Rows.Count > 0 && this.MN01906.KyogiDGV.SelectedRows != null && previewButtonParameters.Value != null)
                {
                    strLayoutName = (previewButtonParameters.Value as TLayoutName).LAYOUTMEI;
                }
            }
            else if (this.tabControl1.SelectedIndex.Equals(7))
            {
                // The schedule tab needs only a selected layout, not any rows.
                if (previewButtonParameters.Value != null)
                {
                    strLayoutName = (previewButtonParameters.Value as TLayoutName).LAYOUTMEI;
                }
            }
            else
            {
                // Tab 0 and any unmatched index take the name from MN01901's layout selector
                // rather than from the preview list.
                strLayoutName = MN01901.SelLayoutSelectedName;
            }

            return strLayoutName;
        }

        // Only the results tab has a round and group; for example round "Final" with group 2 gives
        // "Final2". Every other tab gives an empty string.
        private string GetSelectRoundKumiName()
        {
            string roundKumiName = string.Empty;

            if (this.tabControl1.SelectedIndex.Equals(2))
            {
                if (this.MN01903.ResultDGV.RowCount > 0 && MN01903.SelectedRound != null)
                {
                    // KUMINO here comes from the round itself, whereas IsKakutei uses
                    // MN01903.PageNo as the group number.
                    roundKumiName = this.MN01903.SelectedRound.ROUNDMEI + this.MN01903.SelectedRound.KUMINO.ToString();
                }
            }

            return roundKumiName;
        }

        // Empty when no valid competition is current.
        private string GetTakaiName()
        {
            string takaimei = string.Empty;

            //大会
            if (CompetitionBundler.Current.IsValid)
            {
                // The title goes into the RTF data as is. Unlike the file name, it is not cleaned
                // of invalid characters.
                takaimei = CompetitionBundler.Current.Title;
            }

            return takaimei;
        }

        // Replaces each character that Path.GetInvalidFileNameChars reports, one pass per
        // character.
        private string ReplaceInvalidFileChar(string strParamSource, char chrParamReplace)
        {
            string strResult = strParamSource;

            // GetInvalidFileNameChars includes the path separators, so the result cannot split
            // into folders.
            char[] invalidFileChars = Path.GetInvalidFileNameChars();

            foreach (char c in invalidFileChars)
            {
                strResult = strResult.Replace(c, chrParamReplace);
            }

            return strResult;
        }

        // Looks up the state of the selected round and group and is true only when its event flag
        // equals the "Completed" code. It needs a selected round, and it reads the first row of
        // the query result.
        internal bool IsKakutei()
        {
            bool isKakutei = false;

            SQL_SEL063a tmpDataTable;
            SQL_SEL063aParameters queryParameters = new SQL_SEL063aParameters();
            // The group number is MN01903.PageNo, not the round's KUMINO.
            queryParameters.TAIKAINO = MN01903.SelectedRound.TAIKAINO;
            queryParameters.KYOGINO = MN01903.SelectedRound.KYOGINO;
            queryParameters.ROUNDNO = MN01903.SelectedRound.ROUNDNO;
            queryParameters.KUMINO = MN01903.PageNo;
            queryParameters.SUBNO = MN01903.SelectedRound.SUBNO;

            tmpDataTable = ResultRegistration.ExecuteSQL_SEL063a(queryParameters);

            // The Completed code is looked up from the EventState code group on each call rather
            // than held as a constant.
            isKakutei = tmpDataTable[0].KYOGIFLG == GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code;

            return isKakutei;
            //Returns
            //―――――――――――
            //false：競技中
            //true ：確定済み
        }

        #endregion
    }

}
